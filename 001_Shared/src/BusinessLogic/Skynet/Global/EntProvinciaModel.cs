/*
 * Holds one province as a serializable shape. It carries its own columns, the autonomous community
 * name and country id brought in through EntProvinciaRequest's join, a list of synonyms, and a
 * MultiSeleccion flag. Most properties name a result column; Sinonimos and MultiSeleccion do not,
 * so they are set outside the row mapping.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable, DataContract]
    public class EntProvinciaModel : IDocumentacion
    {
        #region Variables
        private int _Id = 0;
        /// <summary>
        /// A non-nullable int defaulting to 0, so a province always carries some community id
        /// value, with 0 when unset.
        /// </summary>
        private int _IdComunidadAutonoma = 0;
        private string _Nombre = "";
        /// <summary>
        /// CodigoINE and PrefijoTelefonico are strings, so leading zeros in codes or prefixes are
        /// kept as given.
        /// </summary>
        private string _CodigoINE = "";
        private string _PrefijoTelefonico = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _ComunidadAutonoma = "";
        /// <summary>
        /// Filled from the IdPais column, which EntProvinciaRequest selects from the joined
        /// ComunidadAutonoma table. The country therefore comes from the province's community.
        /// </summary>
        private int _IdPais = 0;
        /// <summary>
        /// Starts empty, so Sinonimos returns a list unless null is assigned.
        /// </summary>
        private List<EntProvinciaSinonimoModel> _Sinonimos = new List<EntProvinciaSinonimoModel>();
        private bool _MultiSeleccion = false;

        #endregion


        #region Builders        
        public EntProvinciaModel()        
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
        [DataMember, DataTableColumnAssignation("IdComunidadAutonoma")] 
		public int IdComunidadAutonoma
		{
			get { return _IdComunidadAutonoma; }
			set { _IdComunidadAutonoma = value; }
		}
        [DataMember, DataTableColumnAssignation("FechaBaja")] 
		public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
        [DataMember, DataTableColumnAssignation("Nombre")] 
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
        [DataMember, DataTableColumnAssignation("CodigoINE")] 
		public string CodigoINE
		{
			get { return _CodigoINE; }
			set { _CodigoINE = value; }
		}
        [DataMember, DataTableColumnAssignation("PrefijoTelefonico")] 
		public string PrefijoTelefonico
		{
			get { return _PrefijoTelefonico; }
			set { _PrefijoTelefonico = value; }
		}
        [DataMember, DataTableColumnAssignation("ComunidadAutonoma")] 
		public string ComunidadAutonoma
		{
			get { return _ComunidadAutonoma; }
			set { _ComunidadAutonoma = value; }
		}
        /// <summary>
        /// Not mapped to any column, so it stays false unless set in code, though it is still
        /// serialized.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
        [DataMember]
        public List<EntProvinciaSinonimoModel> Sinonimos
        {
            get { return _Sinonimos; }
            set { _Sinonimos = value; }
        }
        /// <summary>
        /// Non-nullable, so a row without a joined community value would leave this at 0.
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdPais")]
        public int IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }
        #endregion
    }
}
