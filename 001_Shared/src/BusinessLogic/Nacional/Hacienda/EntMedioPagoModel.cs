/*
 * Holds a Codigo and Descripcion pair tagged with MPACODIGO and MPADESCRI, marked both
 * [Serializable] and [DataContract] so either serializer family can carry it.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable]
    [DataContract()]
    public class EntMedioPagoModel
    {
        #region "Constructors"
        public EntMedioPagoModel()
        { }
        #endregion "Constructors"

        #region "Fields"
        /// <summary>
        /// Defaults of 0 and an empty string hold for constructed instances; a
        /// DataContractSerializer skips them, so a missing member arrives as 0 or null.
        /// </summary>
        private int _Codigo = 0;
        private string _Descripcion = "";
        #endregion "Fields" 

        #region "Properties"
        [DataMember, DataTableColumnAssignation("MPACODIGO")]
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

        [DataMember, DataTableColumnAssignation("MPADESCRI")]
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
