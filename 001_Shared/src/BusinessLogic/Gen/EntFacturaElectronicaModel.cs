/*
 * Holds an electronic invoice record as plain typed values: ids, invoice numbers, base amount, VAT
 * percentage, VAT amount, total, dates, issuer and receiver identity and address, a charge-account
 * IBAN, and the Vertical, Empresa and UnidadOperativa strings. Each property wraps one private
 * field. Each carries a DataTableColumnAssignation that names the column it is filled from, and
 * DataMember so it travels through data-contract serialization. A second class holds a reduced
 * sujeto pasivo record. Its composed NombreCompleto and ViaCompleta strings match the aliases that
 * EntSujetoPasivoRequest gives its computed select expressions. Neither class computes, validates
 * or cross-checks anything; values stay exactly as set.
 */
using System;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// [Serializable] makes runtime serializers copy the private fields below, while [DataContract]
    /// limits DataContractSerializer to the [DataMember] properties. A field added without a
    /// matching DataMember property therefore travels only through the first route.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFacturaElectronicaModel : Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Ids default to 0, so nothing in this class tells an Id that was never assigned apart
        /// from one set to 0.
        /// </summary>
        private int _Id = 0;
        private int _IdVertical = 0;
        private int _IdUnidadOperativa = 0;
        private int _IdEmpresa = 0;
        /// <summary>
        /// String fields start as empty strings rather than null, so reading a newly constructed
        /// instance needs no null check. The setters still accept null. DataContractSerializer also
        /// builds objects without running these initializers, so a string missing from the payload
        /// comes back null.
        /// </summary>
        private string _NumeroFactura = "";
        private string _NumeroFacturaBanco = "";
        private int _IdFacturaVertical = 0;
        private int _IdDelegacion = 0;
        /// <summary>
        /// The four amounts are independent decimals: setting ImporteBase to 100 leaves
        /// PorcentajeIVA, ImporteIVA and ImporteTotal at whatever they held, so keeping them
        /// consistent is left to whoever fills the object.
        /// </summary>
        private decimal _ImporteBase = 0;
        private decimal _PorcentajeIVA = 0;
        private decimal _ImporteIVA = 0;
        private decimal _ImporteTotal = 0;
        /// <summary>
        /// DateTime is a value type and can never be null, so DateTime.MinValue is the only marker
        /// a fresh instance carries for a date that has not been set; compare against it before
        /// treating a date as real.
        /// </summary>
        private DateTime _FechaFactura = DateTime.MinValue;
        private DateTime _FechaCreacion = DateTime.MinValue;
        private int _IdUsuarioCreacion = 0;
        private DateTime _FechaVencimiento = DateTime.MinValue;
        private string _UsuarioEmail = "";
        private string _Descripcion = "";
        /// <summary>
        /// Issuer block: NIF, name or company name, two surnames and a postal address as separate
        /// strings, with the country held as an integer id rather than text.
        /// </summary>
        private string _EmisorNIF = "";
        private string _EmisorNombreRazon = "";
        private string _EmisorApellido1 = "";
        private string _EmisorApellido2 = "";
        private string _EmisorDireccion = "";
        private string _EmisorCP = "";
        private string _EmisorPoblacion = "";
        private string _EmisorProvincia = "";
        private int _IdEmisorPais = 0;
        /// <summary>
        /// Receiver block mirrors the issuer block field for field, again with the country as an
        /// integer id.
        /// </summary>
        private string _ReceptorNIF = "";
        private string _ReceptorNombreRazon = "";
        private string _ReceptorApellido1 = "";
        private string _ReceptorApellido2 = "";
        private string _ReceptorDireccion = "";
        private string _ReceptorCP = "";
        private string _ReceptorPoblacion = "";
        private string _ReceptorProvincia = "";
        private int _IdReceptorPais = 0;
        /// <summary>
        /// The IBAN is held as a plain string; no format or check-digit test happens in this class.
        /// </summary>
        private string _IBANCuentaCargo = "";
        /// <summary>
        /// These three strings are stored apart from IdVertical, IdEmpresa and IdUnidadOperativa;
        /// setting one of those ids does not change the matching string.
        /// </summary>
        private string _Vertical = "";
        private string _Empresa = "";
        private string _UnidadOperativa = "";
        #region Constructores
        /// <summary>
        /// IDocumentacion follows GenericModel in EntSujetoPasivoRequest's base list, so it is an
        /// interface, and base() here therefore reaches object; the constructor leaves every field
        /// at its initializer value.
        /// </summary>
        public EntFacturaElectronicaModel()
            : base()
        {
      
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// A property's column mapping is given by the string in its DataTableColumnAssignation,
        /// not by the property name. In this class the two match except for IdEmisorPais and
        /// IdReceptorPais, so check the attribute string, not the property, when matching against a
        /// query's columns.
        /// </summary>
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("IdVertical")]
        [DataMember]
        public int IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        [DataTableColumnAssignation("IdUnidadOperativa")]
        [DataMember]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataTableColumnAssignation("IdEmpresa")]
        [DataMember]
        public int IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        [DataTableColumnAssignation("NumeroFactura")]
        [DataMember]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        [DataTableColumnAssignation("NumeroFacturaBanco")]
        [DataMember]
        public string NumeroFacturaBanco
        {
            get { return _NumeroFacturaBanco; }
            set { _NumeroFacturaBanco = value; }
        }

        [DataTableColumnAssignation("IdFacturaVertical")]
        [DataMember]
        public int IdFacturaVertical
        {
            get { return _IdFacturaVertical; }
            set { _IdFacturaVertical = value; }
        }

        [DataTableColumnAssignation("IdDelegacion")]
        [DataMember]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        /// <summary>
        /// Amounts use decimal, so a value such as 0.1 is stored exactly instead of being
        /// approximated as it would be with double.
        /// </summary>
        [DataTableColumnAssignation("ImporteBase")]
        [DataMember]
        public decimal ImporteBase
        {
            get { return _ImporteBase; }
            set { _ImporteBase = value; }
        }

        [DataTableColumnAssignation("PorcentajeIVA")]
        [DataMember]
        public decimal PorcentajeIVA
        {
            get { return _PorcentajeIVA; }
            set { _PorcentajeIVA = value; }
        }

        [DataTableColumnAssignation("ImporteIVA")]
        [DataMember]
        public decimal ImporteIVA
        {
            get { return _ImporteIVA; }
            set { _ImporteIVA = value; }
        }

        [DataTableColumnAssignation("ImporteTotal")]
        [DataMember]
        public decimal ImporteTotal
        {
            get { return _ImporteTotal; }
            set { _ImporteTotal = value; }
        }

        /// <summary>
        /// FechaFactura, FechaCreacion and FechaVencimiento are unrelated values here; nothing
        /// orders them or derives the due date from the invoice date.
        /// </summary>
        [DataTableColumnAssignation("FechaFactura")]
        [DataMember]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        [DataTableColumnAssignation("FechaCreacion")]
        [DataMember]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        [DataTableColumnAssignation("IdUsuarioCreacion")]
        [DataMember]
        public int IdUsuarioCreacion
        {
            get { return _IdUsuarioCreacion; }
            set { _IdUsuarioCreacion = value; }
        }

        [DataTableColumnAssignation("FechaVencimiento")]
        [DataMember]
        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        [DataTableColumnAssignation("UsuarioEmail")]
        [DataMember]
        public string UsuarioEmail
        {
            get { return _UsuarioEmail; }
            set { _UsuarioEmail = value; }
        }

        [DataTableColumnAssignation("Descripcion")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataTableColumnAssignation("EmisorNIF")]
        [DataMember]
        public string EmisorNIF
        {
            get { return _EmisorNIF; }
            set { _EmisorNIF = value; }
        }

        [DataTableColumnAssignation("EmisorNombreRazon")]
        [DataMember]
        public string EmisorNombreRazon
        {
            get { return _EmisorNombreRazon; }
            set { _EmisorNombreRazon = value; }
        }

        [DataTableColumnAssignation("EmisorApellido1")]
        [DataMember]
        public string EmisorApellido1
        {
            get { return _EmisorApellido1; }
            set { _EmisorApellido1 = value; }
        }

        [DataTableColumnAssignation("EmisorApellido2")]
        [DataMember]
        public string EmisorApellido2
        {
            get { return _EmisorApellido2; }
            set { _EmisorApellido2 = value; }
        }

        [DataTableColumnAssignation("EmisorDireccion")]
        [DataMember]
        public string EmisorDireccion
        {
            get { return _EmisorDireccion; }
            set { _EmisorDireccion = value; }
        }

        [DataTableColumnAssignation("EmisorCP")]
        [DataMember]
        public string EmisorCP
        {
            get { return _EmisorCP; }
            set { _EmisorCP = value; }
        }

        [DataTableColumnAssignation("EmisorPoblacion")]
        [DataMember]
        public string EmisorPoblacion
        {
            get { return _EmisorPoblacion; }
            set { _EmisorPoblacion = value; }
        }

        [DataTableColumnAssignation("EmisorProvincia")]
        [DataMember]
        public string EmisorProvincia
        {
            get { return _EmisorProvincia; }
            set { _EmisorProvincia = value; }
        }

        /// <summary>
        /// Maps to the column EmisorPais: the property carries an Id prefix that the column name
        /// lacks.
        /// </summary>
        [DataTableColumnAssignation("EmisorPais")]
        [DataMember]
        public int IdEmisorPais
        {
            get { return _IdEmisorPais; }
            set { _IdEmisorPais = value; }
        }

        [DataTableColumnAssignation("ReceptorNIF")]
        [DataMember]
        public string ReceptorNIF
        {
            get { return _ReceptorNIF; }
            set { _ReceptorNIF = value; }
        }

        [DataTableColumnAssignation("ReceptorNombreRazon")]
        [DataMember]
        public string ReceptorNombreRazon
        {
            get { return _ReceptorNombreRazon; }
            set { _ReceptorNombreRazon = value; }
        }

        [DataTableColumnAssignation("ReceptorApellido1")]
        [DataMember]
        public string ReceptorApellido1
        {
            get { return _ReceptorApellido1; }
            set { _ReceptorApellido1 = value; }
        }

        [DataTableColumnAssignation("ReceptorApellido2")]
        [DataMember]
        public string ReceptorApellido2
        {
            get { return _ReceptorApellido2; }
            set { _ReceptorApellido2 = value; }
        }

        [DataTableColumnAssignation("ReceptorDireccion")]
        [DataMember]
        public string ReceptorDireccion
        {
            get { return _ReceptorDireccion; }
            set { _ReceptorDireccion = value; }
        }

        [DataTableColumnAssignation("ReceptorCP")]
        [DataMember]
        public string ReceptorCP
        {
            get { return _ReceptorCP; }
            set { _ReceptorCP = value; }
        }

        [DataTableColumnAssignation("ReceptorPoblacion")]
        [DataMember]
        public string ReceptorPoblacion
        {
            get { return _ReceptorPoblacion; }
            set { _ReceptorPoblacion = value; }
        }

        [DataTableColumnAssignation("ReceptorProvincia")]
        [DataMember]
        public string ReceptorProvincia
        {
            get { return _ReceptorProvincia; }
            set { _ReceptorProvincia = value; }
        }

        /// <summary>
        /// Same split as IdEmisorPais: the column is ReceptorPais while the property is
        /// IdReceptorPais.
        /// </summary>
        [DataTableColumnAssignation("ReceptorPais")]
        [DataMember]
        public int IdReceptorPais
        {
            get { return _IdReceptorPais; }
            set { _IdReceptorPais = value; }
        }

        [DataTableColumnAssignation("IBANCuentaCargo")]
        [DataMember]
        public string IBANCuentaCargo
        {
            get { return _IBANCuentaCargo; }
            set { _IBANCuentaCargo = value; }
        }

        [DataTableColumnAssignation("Vertical")]
        [DataMember]
        public string Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        [DataTableColumnAssignation("Empresa")]
        [DataMember]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [DataTableColumnAssignation("UnidadOperativa")]
        [DataMember]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        #endregion
    }
    #region Versiones simplificadas
    #region Version 1.0

    /// <summary>
    /// Reduced sujeto pasivo record: name parts, document number, municipality, street address
    /// parts and the two composed strings. It implements no interface but has the same
    /// [Serializable]/[DataContract] pairing, so the serialization and default-value rules of the
    /// invoice model apply here too.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSujetoPasivoModel
    {
        private int _Id = 0;
        private string _Nombre = "";
        private string _PrimerApellido = "";
        private string _SegundoApellido = "";
        private string _NumeroDocumento = "";
        private int _IdMunicipio = 0;
        private string _NombreMunicipo = "";
        private string _TipoVia = "";
        private string _NombreVia = "";
        private string _Numero = "";
        private string _Escalera = "";
        private string _Planta = "";
        private string _Puerta = "";
        private string _CodigoPostal = "";

        // Estos campos son calculados en el select
        private string _NombreCompleto = "";
        /// <summary>
        /// ViaCompleta receives the street line GetSQL_VIACOMPLETA builds from TipoVia through
        /// Puerta, duplicating the separate address fields; changing NombreVia on an instance does
        /// not update it.
        /// </summary>
        private string _ViaCompleta = "";

        /// <summary>
        /// Does nothing beyond the field initializers; the class derives directly from object.
        /// </summary>
        public EntSujetoPasivoModel()
        {
        }

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("PrimerApellido")]
        [DataMember]
        public string PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }

        [DataTableColumnAssignation("SegundoApellido")]
        [DataMember]
        public string SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }

        [DataTableColumnAssignation("NumeroDocumento")]
        [DataMember]
        public string NumeroDocumento
        {
            get { return _NumeroDocumento; }
            set { _NumeroDocumento = value; }
        }

        [DataTableColumnAssignation("IdMunicipio")]
        [DataMember]
        public int IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        /// <summary>
        /// The property keeps the spelling NombreMunicipo while its attribute names the column
        /// NombreMunicipio, which is also the column EntSujetoPasivoRequest declares, so the
        /// attribute string is what links them.
        /// </summary>
        [DataTableColumnAssignation("NombreMunicipio")]
        [DataMember]
        public string NombreMunicipo
        {
            get { return _NombreMunicipo; }
            set { _NombreMunicipo = value; }
        }

        [DataTableColumnAssignation("TipoVia")]
        [DataMember]
        public string TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }

        [DataTableColumnAssignation("NombreVia")]
        [DataMember]
        public string NombreVia
        {
            get { return _NombreVia; }
            set { _NombreVia = value; }
        }

        [DataTableColumnAssignation("Numero")]
        [DataMember]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [DataTableColumnAssignation("Escalera")]
        [DataMember]
        public string Escalera
        {
            get { return _Escalera; }
            set { _Escalera = value; }
        }

        [DataTableColumnAssignation("Planta")]
        [DataMember]
        public string Planta
        {
            get { return _Planta; }
            set { _Planta = value; }
        }

        [DataTableColumnAssignation("Puerta")]
        [DataMember]
        public string Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }

        [DataTableColumnAssignation("CodigoPostal")]
        [DataMember]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// Filled from the expression EntSujetoPasivoRequest aliases AS NombreCompleto; changing
        /// that alias or this attribute string on its own separates the two.
        /// </summary>
        [DataTableColumnAssignation("NombreCompleto")]
        [DataMember]
        public string NombreCompleto
        {
            get { return _NombreCompleto; }
            set { _NombreCompleto = value; }
        }

        /// <summary>
        /// Filled from the expression aliased AS ViaCompleta; the same pairing rule as
        /// NombreCompleto applies.
        /// </summary>
        [DataTableColumnAssignation("ViaCompleta")]
        [DataMember]
        public string ViaCompleta
        {
            get { return _ViaCompleta; }
            set { _ViaCompleta = value; }
        }
    }
    #endregion
    #endregion
}
