/*
 * Holds a Codigo and Descripcion pair tagged with TIICODIGO and TIIDESCRI, each property a
 * [DataMember]; unlike EntMedioPagoModel, it is not marked [Serializable].
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [DataContract()]
    public class EntTipoIngresosIndebidosModel
    {
        #region "Constructors"
        public EntTipoIngresosIndebidosModel()
        { }
        #endregion "Constructors"

        #region "Fields"
        /// <summary>
        /// Defaults hold for constructed objects only; DataContractSerializer skips field
        /// initializers, so an absent Descripcion deserializes as null.
        /// </summary>
        private int _Codigo = 0;
        private string _Descripcion = "";
        #endregion "Fields" 

        #region "Properties"
        [DataMember, DataTableColumnAssignation("TIICODIGO")]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember, DataTableColumnAssignation("TIIDESCRI")]
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }
        #endregion "Properties"
    }
}
