/*
 * Carries folder data mapped by DataTableColumnAssignation from CAR-prefixed columns, plus a type
 * description from CODDES_01. The fields default to 0 or an empty string, so unmapped or missing
 * columns leave those values in place.
 */
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntCarpetaModel
    {
        #region Variables
        private int _Codigo = 0;
        private string _Descripcion = "";
        /// <summary>
        /// This is a second description, held separately from Descripcion and read from column
        /// CARLISNOM.
        /// </summary>
        private string _DescripcionLisboa = "";
        private string _CodigoTipoCarpeta = "";
        /// <summary>
        /// MostrarWeb is stored as an int from CARMOSWEB, not as a bool, so any comparison must use
        /// the numeric value.
        /// </summary>
        private int _MostrarWeb = 0;
        private string _TipoCarpeta = "";
        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("CARCODINT")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CARDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CARLISNOM")]
        public string DescripcionLisboa
        {
            get { return _DescripcionLisboa; }
            set { _DescripcionLisboa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CARTIPCOD")]
        public string CodigoTipoCarpeta
        {
            get { return _CodigoTipoCarpeta; }
            set { _CodigoTipoCarpeta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CARMOSWEB")]
        public int MostrarWeb
        {
            get { return _MostrarWeb; }
            set { _MostrarWeb = value; }
        }

        /// <summary>
        /// Unlike the other properties, this one reads CODDES_01 rather than a CAR column. It holds
        /// the description text alongside the code stored in CodigoTipoCarpeta.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CODDES_01")]
        public string TipoCarpeta
        {
            get { return _TipoCarpeta; }
            set { _TipoCarpeta = value; }
        }
        #endregion
    }
}
