/*
 * Holds one territorial record of a company as a serializable data shape: private fields with
 * defaults, each exposed by a DataMember property that also names a result column through
 * DataTableColumnAssignation. Delegaciones is the exception, since it has no column name and is
 * filled separately.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntTerritorialModel : IDocumentacion
    {
        #region Variables
        /// <summary>
        /// Has no initializer, so Delegaciones returns null until a list is assigned; callers must
        /// check before iterating it.
        /// </summary>
        private List<EntDelegacionModel> _Delgaciones;             
        private int _Id = 0;
		private int _IdEmpresa = 0;
		private string _Nombre = "";
		/// <summary>
		/// FechaBaja is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Reads the Empresa column, which EntTerritorialRequest produces by aliasing
        /// Empresa.Nombre, so it carries the company's name, not its id.
        /// </summary>
        private string _Empresa = "";
        #endregion


        #region Builders        
        public EntTerritorialModel()        
        { 
        }
        #endregion
        

        #region Propiedades
        [DataMember, DataTableColumnAssignation("Id")] 
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
        [DataMember, DataTableColumnAssignation("IdEmpresa")] 
		public int IdEmpresa
		{
			get { return _IdEmpresa; }
			set { _IdEmpresa = value; }
		}
        [DataMember, DataTableColumnAssignation("Nombre")] 
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
        [DataMember, DataTableColumnAssignation("Empresa")] 
		public string Empresa
		{
			get { return _Empresa; }
			set { _Empresa = value; }
		}
        [DataMember, DataTableColumnAssignation("FechaBaja")] 
		public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

        /// <summary>
        /// Carries DataMember only, with no column name, so it travels through serialization but is
        /// not filled from a row by that attribute.
        /// </summary>
        [DataMember]
        public List<EntDelegacionModel> Delegaciones
        {
            get { return _Delgaciones; }
            set { _Delgaciones = value; }
        }

        #endregion
    }
}
