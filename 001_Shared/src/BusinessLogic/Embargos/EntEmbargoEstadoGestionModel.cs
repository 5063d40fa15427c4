/*
 * Holds one management state (Estado Gestion) of an embargo as plain values. Each mapped property
 * pairs a DataMember, for contract serialization, with a DataTableColumnAssignation naming the
 * result column that fills it. Besides its own Id and Nombre, it carries the procedencia and
 * servicio ids and descriptions, three integer flags and a list of sub-state models. No member
 * does more than store and return a value.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Embargos
{
    /// <summary>
    /// Model Entitie that represents the Embargo Estado Gestion
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntEmbargoEstadoGestionModel
    {
        #region Variables
        /// <summary>
        /// These initial values (zero, empty string, empty list) stay in place for any property
        /// that no column assigns, so readers get 0 or "" rather than null.
        /// </summary>
        private int _Id = 0;
        private int _IdProcedencia = 0;
        private int _IdServicio = 0;
        private string _Nombre = "";
        private int _PorDefecto = 0;
        private int _ValorFacturado = 0;
        private int _RequiereFechaFin = 0;        
        private string _Procedencia = "";
        private string _Servicio = "";
        private List<EntEmbargoSubEstadoGestionModel> _SubEstadoGestion = new List<EntEmbargoSubEstadoGestionModel>();
        private bool _Multiseleccion = false;
        #endregion

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdProcedencia")]
        public int IdProcedencia
        {
            get { return _IdProcedencia; }
            set { _IdProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Procedencia")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }        
        
        [DataMember]
        [DataTableColumnAssignation("IdServicio")]
        public int IdServicio
        {
            get { return _IdServicio; }
            set { _IdServicio = value; }
        }

        /// <summary>
        /// The column read is SERDESCRI, the DGTINMSER description column that
        /// EntEmbargoEstadoGestionRequest selects, not a column called Servicio.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }                

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PorDefecto")]
        public int PorDefecto 
        { 
            get { return this._PorDefecto; } 
            set { this._PorDefecto = value; } 
        }

        [DataMember]
        [DataTableColumnAssignation("ValorFacturado")]
        public int ValorFacturado 
        { 
            get { return this._ValorFacturado; } 
            set { this._ValorFacturado = value; } 
        }

        [DataMember]
        [DataTableColumnAssignation("RequiereFechaFin")]
        public int RequiereFechaFin 
        { 
            get { return this._RequiereFechaFin; } 
            set { this._RequiereFechaFin = value; } 
        }


        

        /// <summary>
        /// It has no column attribute, so it is not filled from a named column; it starts as an
        /// empty list and keeps whatever list is assigned.
        /// </summary>
        [DataMember]
        public List<EntEmbargoSubEstadoGestionModel> SubEstadoGestion
        {
            get { return _SubEstadoGestion; }
            set { _SubEstadoGestion = value; }
        }

        /// <summary>
        /// It has neither DataMember nor a column attribute, so it is outside the data contract and
        /// stays false unless code sets it.
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }
        #endregion

    }
}
