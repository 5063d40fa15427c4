/*
 * Holds one row of an equivalence table as a serializable data contract: a code, an equivalence
 * type, a platform type and two string values. Each property carries a DataTableColumnAssignation
 * column name with the EQU prefix, and each is a plain get/set over its backing field with no
 * checks.
 */
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract, System.SerializableAttribute()]
    public class EntTablaEquivalenciaModel
    {
        #region Campos

        private int _Codigo = 0;
        private int _TipoEquivalencia = 0;
        private int _TipoPlataforma = 0;
        /// <summary>
        /// Both string fields start empty rather than null, and the int fields start at 0, until a
        /// setter assigns something else.
        /// </summary>
        private string _ValorDiagonal = "";
        private string _ValorPlataforma = "";

        #endregion

        #region Propiedades

        [DataMember(), DataTableColumnAssignation("EQUCODIGO")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember(), DataTableColumnAssignation("EQUTIPEQU")]
        public int TipoEquivalencia
        {
            get { return this._TipoEquivalencia; }
            set { this._TipoEquivalencia = value; }
        }

        [DataMember(), DataTableColumnAssignation("EQUTIPPLA")]
        public int TipoPlataforma
        {
            get { return this._TipoPlataforma; }
            set { this._TipoPlataforma = value; }
        }

        [DataMember(), DataTableColumnAssignation("EQUVALDIA")]
        public string ValorDiagonal
        {
            get { return this._ValorDiagonal; }
            set { this._ValorDiagonal = value; }
        }

        [DataMember(), DataTableColumnAssignation("EQUVALPLA")]
        public string ValorPlataforma
        {
            get { return this._ValorPlataforma; }
            set { this._ValorPlataforma = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The parameterless constructor adds nothing, so a new instance holds only the field
        /// initializer defaults.
        /// </summary>
        public EntTablaEquivalenciaModel()
            : base()
        {
        }

        #endregion
    }
}
