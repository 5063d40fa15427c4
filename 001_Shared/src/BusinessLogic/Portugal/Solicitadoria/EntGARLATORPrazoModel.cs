/*
 * Plain data carrier for one GARLATOR Prazo row, bound through DataTableColumnAssignation to
 * PRA-prefixed columns. It holds a code, a phase code, a description, the Prazo value and a
 * service type.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [DataContract]
    public class EntGARLATORPrazoModel
    {
        #region Constructores

        public EntGARLATORPrazoModel()
            : base()
        { }

        #endregion

        #region Atributos BBDD

        private int _Codigo = 0;

        private string _CodigoFase = "";

        private string _Descripcion = "";

        private int _Prazo = 0;

        private int _TipoServicio = 0;

        #endregion

        #region Propiedades GET SET

        [DataMember]
        [DataTableColumnAssignation("PRACODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRACODFAS")]
        public string CodigoFase
        {
            get { return _CodigoFase; }
            set { _CodigoFase = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRADESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Prazo maps to PRADIAPRA and is an int starting at 0. CodigoFase is a string, as is
        /// CodigoFase in EntGARLATORHistoricoPedidoModel.
        /// </summary>
        [DataTableColumnAssignation("PRADIAPRA")]
        [DataMember]
        public int Prazo
        {
            get { return _Prazo; }
            set { _Prazo = value; }
        }

        [DataTableColumnAssignation("PRATIPSER")]
        [DataMember]
        public int TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }
        #endregion
    }
}
