/*
 * Holds one management subtypology as a serializable record: its id, its parent typology id, its
 * name and a multi-selection flag.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoSubTipologiaGestionModel
    {
        #region Atributos
        private int _Id = 0;
        private int _IdTipologiaGestion = 0;
        private string _Nombre = "";
        private bool _Multiseleccion = false;
        #endregion
        #region Constructores
        public EntEmbargoSubTipologiaGestionModel()
        {
        }
        #endregion
        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id{get { return _Id; } set { _Id = value; }}
        [DataMember]
        [DataTableColumnAssignation("IdTipologiaGestion")]
        public int IdTipologiaGestion{get { return _IdTipologiaGestion; } set { _IdTipologiaGestion = value; }}
        [DataMember()]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre{get { return _Nombre; } set { _Nombre = value; }}
        #endregion
        /// <summary>
        /// MultiSeleccion has no DataMember, so data contract serialization leaves it out, and it
        /// has no column name either. It stays false unless set in code.
        /// </summary>
        public bool MultiSeleccion { get { return _Multiseleccion; } set { _Multiseleccion = value; } }
    }
}
