/*
 * Holds one management typology as a serializable record: its origin and service ids and names,
 * its name, and a list of its subtypologies. All properties are plain accessors. Most pair with a
 * named column, but the subtypology list and the multi-selection flag have no column name.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoTipologiaGestionModel
    {
        #region Atributos
        private int _Id = 0;
        private int _IdGrupoServicioProcedencia = 0;
        private string _Nombre = "";
        private int _IdProcedencia = 0;
        private int _IdServicio = 0;
        private string _Procedencia = "";
        private string _Servicio = "";
        /// <summary>
        /// Starts as an empty list, so a new instance can be iterated or added to without a null
        /// check. The setter can still replace it, and data contract deserialization does not run
        /// this initializer, so it then holds whatever the payload carried.
        /// </summary>
        private List<EntEmbargoSubTipologiaGestionModel> _SubTipologiaGestion = new List<EntEmbargoSubTipologiaGestionModel>();
        private bool _Multiseleccion = false;
        #endregion
        #region Constructores
        public EntEmbargoTipologiaGestionModel()
        {
        }
        #endregion
        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id { get { return _Id; } set { _Id = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdGrupoServicioProcedencia")]
        public int IdGrupoServicioProcedencia { get { return _IdGrupoServicioProcedencia; } set { _IdGrupoServicioProcedencia = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdProcedencia")]
        public int IdProcedencia { get { return _IdProcedencia; } set { _IdProcedencia = value; } }
        [DataMember]
        [DataTableColumnAssignation("Procedencia")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }
        /// <summary>
        /// IdServicio and Servicio pair with SERCODIGO and SERDESCRI rather than columns named
        /// after them. Renaming the properties therefore leaves the column pairing unchanged.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SERCODIGO")]
        public int IdServicio { get { return _IdServicio; } set { _IdServicio = value; } }
        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public string Servicio { get { return _Servicio; } set { _Servicio = value; } }
        [DataMember()]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        [DataMember()]
        public List<EntEmbargoSubTipologiaGestionModel> SubTipologiaGestion { get { return _SubTipologiaGestion; } set { _SubTipologiaGestion = value; } }
        #endregion
        /// <summary>
        /// MultiSeleccion is not a DataMember, so data contract serialization leaves it out and it
        /// stays false unless set in code.
        /// </summary>
        public bool MultiSeleccion { get { return _Multiseleccion; } set { _Multiseleccion = value; } }
    }
}
