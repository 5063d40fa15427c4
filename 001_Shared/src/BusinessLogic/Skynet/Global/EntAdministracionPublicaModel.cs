/*
 * Holds one public administration record as a serializable shape. It carries its own columns, plus
 * display values taken from related data: the type name, address, person, superior body,
 * municipality, province and autonomous community. It also holds three child lists. Most
 * properties name a result column through DataTableColumnAssignation, and several of those names
 * differ from the property name. Optional links are nullable ints, while Id and
 * IdTipoAdministracionPublica default to 0.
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
    public class EntAdministracionPublicaModel : IDocumentacion
    {
        #region Variables
        private int _Id = 0;
		private int _IdTipoAdministracionPublica = 0;
		private string _Nombre = "";
        /// <summary>
        /// IdDireccion, IdPersona, IdAdministracionPublica and the three location ids are int?, so
        /// an absent link stays null instead of being confused with id 0.
        /// </summary>
        private int? _IdDireccion = null;
        private string _CodigoReferencia = "";
        private int? _IdPersona = null;
		private string _Telefono = "";
		private string _Fax = "";
		private string _Email = "";
		/// <summary>
		/// FechaBaja is not nullable, so an unset value reads as DateTime.MinValue.
		/// </summary>
		private DateTime _FechaBaja = DateTime.MinValue;
        private int? _IdAdministracionPublica = null;
        private string _TipoAdministracionPublica = "";
        private string _Direccion = "";
        private string _Persona = "";
        private string _CIFPersona = "";
        private string _OrganoSuperior = "";
        private int? _IdMunicipio = null;
        private int? _IdProvincia = null;
        private int? _IdComunidadAutonoma = null;
        private string _Municipio = "";
        private string _Provincia = "";
        private string _ComunidadAutonoma = "";
        /// <summary>
        /// All three lists start empty, so their getters return a list unless a caller assigns
        /// null.
        /// </summary>
        private List<EntAdministracionPublicaCuentaCorrienteModel> _CuentasCorrientes = new List<EntAdministracionPublicaCuentaCorrienteModel>();
        private List<EntContactoModel> _Contactos = new List<EntContactoModel>();
        private List<EntAdministracionPublicaAmbitoCompetencialModel> _Ambitos = new List<EntAdministracionPublicaAmbitoCompetencialModel>();

        #endregion


        #region Builders        
        public EntAdministracionPublicaModel()        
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
        [DataMember, DataTableColumnAssignation("IdTipoAdministracionPublica")] 
		public int IdTipoAdministracionPublica
		{
			get { return _IdTipoAdministracionPublica; }
			set { _IdTipoAdministracionPublica = value; }
		}
        [DataMember, DataTableColumnAssignation("Nombre")] 
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
        [DataMember, DataTableColumnAssignation("IdDireccion")] 
		public int? IdDireccion
		{
			get { return _IdDireccion; }
			set { _IdDireccion = value; }
		}
        [DataMember, DataTableColumnAssignation("IdPersona")] 
		public int? IdPersona
		{
			get { return _IdPersona; }
			set { _IdPersona = value; }
		}
        [DataMember, DataTableColumnAssignation("Telefono")] 
		public string Telefono
		{
			get { return _Telefono; }
			set { _Telefono = value; }
		}
        [DataMember, DataTableColumnAssignation("Fax")] 
		public string Fax
		{
			get { return _Fax; }
			set { _Fax = value; }
		}
        [DataMember, DataTableColumnAssignation("Email")] 
		public string Email
		{
			get { return _Email; }
			set { _Email = value; }
		}
        [DataMember, DataTableColumnAssignation("FechaBaja")] 
		public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
        /// <summary>
        /// Reads from the column TPNombre, not TipoAdministracionPublica, so the query that feeds
        /// this model must expose the type's name under that alias.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TPNombre")] 
		public string TipoAdministracionPublica
		{
			get { return _TipoAdministracionPublica; }
			set { _TipoAdministracionPublica = value; }
		}
        [DataMember, DataTableColumnAssignation("Direccion")] 
		public string Direccion
		{
			get { return _Direccion; }
			set { _Direccion = value; }
		}
        [DataMember, DataTableColumnAssignation("Persona")] 
		public string Persona
		{
			get { return _Persona; }
			set { _Persona = value; }
		}
        /// <summary>
        /// Read from its own CIFPersona column, separate from the Persona display text above it.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CIFPersona")]
        public string CIFPersona
        {
            get { return _CIFPersona; }
            set { _CIFPersona = value; }
        }
        [DataMember, DataTableColumnAssignation("CodigoReferencia")] 
		public string CodigoReferencia
		{
			get { return _CodigoReferencia; }
			set { _CodigoReferencia = value; }
		}
        /// <summary>
        /// Nullable, so a record with no value in this column keeps null here.
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdAdministracionPublica")] 
		public int? IdAdministracionPublica
		{
			get { return _IdAdministracionPublica; }
			set { _IdAdministracionPublica = value; }
		}
        /// <summary>
        /// The property is OrganoSuperior but the column it reads is DelegacionTerritorial.
        /// Renaming either side alone breaks the mapping.
        /// </summary>
        [DataMember, DataTableColumnAssignation("DelegacionTerritorial")] 
		public string OrganoSuperior
		{
			get { return _OrganoSuperior; }
			set { _OrganoSuperior = value; }
		}

        /// <summary>
        /// CuentasCorrientes, Contactos and Ambitos carry DataMember only, so they are serialized
        /// but not filled from a row by column name.
        /// </summary>
        [DataMember]
        public List<EntAdministracionPublicaCuentaCorrienteModel> CuentasCorrientes
        {
            get { return _CuentasCorrientes; }
            set { _CuentasCorrientes = value; }
        }
        [DataMember]
        public List<EntContactoModel> Contactos
        {
            get { return _Contactos; }
            set { _Contactos = value; }
        }
        [DataMember]
        public List<EntAdministracionPublicaAmbitoCompetencialModel> Ambitos
        {
            get { return _Ambitos; }
            set { _Ambitos = value; }
        }
        /// <summary>
        /// The three location ids are nullable, so an administration can lack a municipality,
        /// province or community link.
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdMunicipio")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        [DataMember, DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        [DataMember, DataTableColumnAssignation("IdComunidadAutonoma")]
        public int? IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        [DataMember, DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember, DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Unlike Municipio and Provincia, this property has no DataTableColumnAssignation. Its
        /// value comes only from direct assignment, and otherwise it stays "".
        /// </summary>
        [DataMember]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        #endregion
    }
}
