/*
 * Holds one ImpuestoInterviniente row as plain serializable values. Each property is a DataMember
 * and is filled from the result column named in its DataTableColumnAssignation attribute. Numeric
 * keys sit beside text strings for document type, street type and municipality, and the address
 * block has the same fields as EntImpuestoBienModel. Non-nullable ints default to 0, nullable ones
 * to null, and every string defaults to empty text instead of null.
 */
namespace Shared.BusinessLogic.Soa
{
    using System;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;

    /// <summary>
    /// Class EntImpuestoIntervinienteModel.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntImpuestoIntervinienteModel
    {   
        /// <summary>
        /// Key of the row; reads 0 until a column value is assigned.
        /// </summary>
        private int _Id = 0;
        
        /// <summary>
        /// Link to the Impuesto row, stored as a non-nullable int, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        private int _IdImpuesto = 0;
        
        /// <summary>
        /// TipoInterviniente is a bare int with no text string beside it, unlike the document-type,
        /// street-type and municipality keys below.
        /// </summary>
        private int _TipoInterviniente = 0;
        
        /// <summary>
        /// Nullable decimal, so a missing share stays null instead of reading as 0; a stored 0 and
        /// no value are separate states.
        /// </summary>
        private decimal? _PorcentajeParticipacion = null;
        
        private string _Nombre = "";
        
        private string _Apellido1_Razon = "";
        
        private string _Apellido2 = "";
        
        /// <summary>
        /// Non-nullable document-type key, paired with the TipoDocumento text below. Unlike
        /// IdTipoVia and IdMunicipio, it cannot be null and starts at 0.
        /// </summary>
        private int _IdTipoDocumento = 0;
        
        private string _DocumentoIdentificativo = "";
        
        /// <summary>
        /// Address block: a nullable street-type key, then text parts that default to empty strings
        /// and map to the same column names as in EntImpuestoBienModel.
        /// </summary>
        private int? _IdTipoVia = null;
        
        private string _NombreVia = "";
        
        private string _Numero = "";
        
        private string _Escalera = "";
        
        private string _Piso = "";
        
        private string _Puerta = "";
        
        private string _CodigoPostal = "";
        
        /// <summary>
        /// Nullable municipality key; the Municipio string below holds its text when a value is
        /// loaded.
        /// </summary>
        private int? _IdMunicipio = null;
        
        /// <summary>
        /// Text strings that go with IdTipoDocumento, IdTipoVia and IdMunicipio. They are read from
        /// columns named TipoDocumento, TipoVia and Municipio and stay as empty text until
        /// assigned.
        /// </summary>
        private string _TipoDocumento = "";
        
        private string _TipoVia = "";
        
        private string _Municipio = "";
        
        public EntImpuestoIntervinienteModel()
        {   
        }
        
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { this._Id = value; }
        }
        
        /// <summary>
        /// Gets or sets IdImpuesto
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdImpuesto")]
        public int IdImpuesto
        {
            get { return _IdImpuesto; }
            set { this._IdImpuesto = value; }
        }
        
        /// <summary>
        /// Gets or sets TipoInterviniente
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoInterviniente")]
        public int TipoInterviniente
        {
            get { return _TipoInterviniente; }
            set { this._TipoInterviniente = value; }
        }
        
        /// <summary>
        /// Gets or sets PorcentajeParticipacion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PorcentajeParticipacion")]
        public decimal? PorcentajeParticipacion
        {
            get { return _PorcentajeParticipacion; }
            set { this._PorcentajeParticipacion = value; }
        }
        
        /// <summary>
        /// Gets or sets Nombre
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { this._Nombre = value; }
        }
        
        /// <summary>
        /// Gets or sets Apellido1_Razon
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Apellido1_Razon")]
        public string Apellido1_Razon
        {
            get { return _Apellido1_Razon; }
            set { this._Apellido1_Razon = value; }
        }
        
        /// <summary>
        /// Gets or sets Apellido2
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Apellido2")]
        public string Apellido2
        {
            get { return _Apellido2; }
            set { this._Apellido2 = value; }
        }
        
        /// <summary>
        /// Gets or sets IdTipoDocumento
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoDocumento")]
        public int IdTipoDocumento
        {
            get { return _IdTipoDocumento; }
            set { this._IdTipoDocumento = value; }
        }
        
        /// <summary>
        /// Gets or sets DocumentoIdentificativo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DocumentoIdentificativo")]
        public string DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { this._DocumentoIdentificativo = value; }
        }
        
        /// <summary>
        /// Gets or sets IdTipoVia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoVia")]
        public int? IdTipoVia
        {
            get { return _IdTipoVia; }
            set { this._IdTipoVia = value; }
        }
        
        /// <summary>
        /// Gets or sets NombreVia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreVia")]
        public string NombreVia
        {
            get { return _NombreVia; }
            set { this._NombreVia = value; }
        }
        
        /// <summary>
        /// Gets or sets Numero
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Numero")]
        public string Numero
        {
            get { return _Numero; }
            set { this._Numero = value; }
        }
        
        /// <summary>
        /// Gets or sets Escalera
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Escalera")]
        public string Escalera
        {
            get { return _Escalera; }
            set { this._Escalera = value; }
        }
        
        /// <summary>
        /// Gets or sets Piso
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Piso")]
        public string Piso
        {
            get { return _Piso; }
            set { this._Piso = value; }
        }
        
        /// <summary>
        /// Gets or sets Puerta
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Puerta")]
        public string Puerta
        {
            get { return _Puerta; }
            set { this._Puerta = value; }
        }
        
        /// <summary>
        /// Gets or sets CodigoPostal
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoPostal")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { this._CodigoPostal = value; }
        }
        
        /// <summary>
        /// Gets or sets IdMunicipio
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdMunicipio")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set { this._IdMunicipio = value; }
        }
        
        /// <summary>
        /// Gets or sets TipoDocumento
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoDocumento")]
        public string TipoDocumento
        {
            get { return _TipoDocumento; }
            set { this._TipoDocumento = value; }
        }
        
        /// <summary>
        /// Gets or sets TipoVia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoVia")]
        public string TipoVia
        {
            get { return _TipoVia; }
            set { this._TipoVia = value; }
        }
        
        /// <summary>
        /// Gets or sets Municipio
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { this._Municipio = value; }
        }
    }
}
