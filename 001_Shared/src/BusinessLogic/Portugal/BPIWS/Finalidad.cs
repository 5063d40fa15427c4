/*
 * A plain data holder for a purpose: an integer code, a description and three long identifiers. It
 * has no validation and no table mapping, and the long fields start at 0 until they are set.
 */
namespace Shared.BusinessLogic.Portugal.BPIWS
{
    public class Finalidad
    {
        private int _Codigo;
        private string _Descripcion;
        /// <summary>
        /// MinutaFicheroID and QuitacaoFicheroID hold identifiers as plain long values; nothing in
        /// this class checks them or resolves them.
        /// </summary>
        private long _MinutaFicheroID;
        private long _PedidoFinalidad;
        private long _QuitacaoFicheroID;

        public int Codigo
        {
            get => this._Codigo;
            set => this._Codigo = value;
        }

        public string Descripcion
        {
            get => this._Descripcion;
            set => this._Descripcion = value;
        }

        public long MinutaFicheroID
        {
            get => this._MinutaFicheroID;
            set => this._MinutaFicheroID = value;
        }

        public long PedidoFinalidad
        {
            get => this._PedidoFinalidad;
            set => this._PedidoFinalidad = value;
        }

        public long QuitacaoFicheroID
        {
            get => this._QuitacaoFicheroID;
            set => this._QuitacaoFicheroID = value;
        }
    }
}
