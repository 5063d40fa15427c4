/*
 * Holds a zona de registro as plain values. Id, Nombre and FechaBaja are tagged with the
 * data-table columns they map from. Registros, a list of EntRegistroZonaRegistroModel items, and
 * the MultiSeleccion flag have no column assignation.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntZonaRegistroModel : Generic.Interfaces.IDocumentacion 
    {
        private Int32 _Id = 0;
        private String _Nombre = ""; 
        private DateTime _FechaBaja = DateTime.MinValue; 
        /// <summary>
        /// Registros starts as an empty list rather than null and stays so until a setter replaces
        /// it.
        /// </summary>
        private List<EntRegistroZonaRegistroModel> _Registros = new List<EntRegistroZonaRegistroModel>(); 
        /// <summary>
        /// MultiSeleccion defaults to false and has no counterpart in EntZonaRegistroRequest.
        /// </summary>
        private Boolean _MultiSeleccion = false;

        public EntZonaRegistroModel()
        {
        }

        #region Getters y Setters

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public Int32 Id
        {
            get { return _Id; }
            set { _Id = value; } 
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; } 
        }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; } 
        }

        [DataMember]
        public List<EntRegistroZonaRegistroModel> Registros
        {
            get { return _Registros; }
            set { _Registros = value; }
        }

        [DataMember]
        public Boolean MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

        #endregion



    }
}
