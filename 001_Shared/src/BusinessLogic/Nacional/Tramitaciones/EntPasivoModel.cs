/*
 * Holds one record as plain values. Each of the 24 properties wraps a private backing field and
 * carries a DataTableColumnAssignation with its PAS-prefixed column name. No property validates,
 * converts or trims anything, so every setter stores exactly what it receives. EntPasivoRequest
 * declares the same 24 column names on its Field objects, so the two types describe one record:
 * here as raw values, there as table-aware fields with checks attached.
 */
using System;

using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// [DataContract] makes DataContractSerializer write only members marked [DataMember], which
    /// here is all 24 properties; [Serializable] lets field-based formatters write the private
    /// backing fields directly.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntPasivoModel
    {

        /// <summary>
        /// This is a decimal, matching the DbType.Decimal that EntPasivoRequest gives PASINFCOD. It
        /// defaults to 0, so an unset code looks the same as a real code of 0.
        /// </summary>
        private decimal _CodigoInforme600 = 0;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASINFCOD")]
        public decimal CodigoInforme600
        {
            get { return _CodigoInforme600; }
            set { _CodigoInforme600 = value; }
        }

        /// <summary>
        /// Strings start as "" rather than null, so a new instance can be concatenated or measured
        /// without null checks, though a setter can still store null. DataContractSerializer does
        /// not run field initializers when it rebuilds an object, so a string member missing from
        /// the payload comes back null, not "".
        /// </summary>
        private string _Delegacion = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private decimal _Id = 0;
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASID")]
        public decimal Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Unlike CodigoInforme600 this code is a string, so leading zeros and non-digit characters
        /// pass through unchanged.
        /// </summary>
        private string _CodificadorInforme600 = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASCODINF")]
        public string CodificadorInforme600
        {
            get { return _CodificadorInforme600; }
            set { _CodificadorInforme600 = value; }
        }

        /// <summary>
        /// NIF and the name fields are plain strings here; the [Anonymize] marker that
        /// EntPasivoRequest puts on them has no counterpart in this class.
        /// </summary>
        private string _NIF = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASNIF")]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        /// <summary>
        /// The full name sits beside Apellido1 and Apellido2 as a separate string; nothing here
        /// builds or splits it, so the three can disagree.
        /// </summary>
        private string _NombreCompletoPasivo = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASNOMBRE")]
        public string NombreCompletoPasivo
        {
            get { return _NombreCompletoPasivo; }
            set { _NombreCompletoPasivo = value; }
        }

        private string _Apellido1 = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASAPELL1")]
        public string Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }

        private string _Apellido2 = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASAPELL2")]
        public string Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }

        private string _Domicilio = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASDOMICI")]
        public string Domicilio
        {
            get { return _Domicilio; }
            set { _Domicilio = value; }
        }

        /// <summary>
        /// The address is spread over Domicilio, NumDomicilio, Escalera, Piso, Puerta and TipoVia,
        /// each bound to its own column.
        /// </summary>
        private string _NumDomicilio = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASDIRNUM")]
        public string NumDomicilio
        {
            get { return _NumDomicilio; }
            set { _NumDomicilio = value; }
        }

        private string _Escalera = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASDIRESC")]
        public string Escalera
        {
            get { return _Escalera; }
            set { _Escalera = value; }
        }

        private string _Piso = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASDIRPIS")]
        public string Piso
        {
            get { return _Piso; }
            set { _Piso = value; }
        }

        private string _Puerta = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASDIRPOR")]
        public string Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }

        private string _Telefono = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASTELEFO")]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        private string _Provincia = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASPROVIN")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Both dates are kept as text and never parsed here, so an empty string means unset and
        /// whatever format the column holds reaches callers as is; Participacion below is text too
        /// and needs an explicit parse before any arithmetic.
        /// </summary>
        private string _FechaNacimiento = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASFECNAC")]
        public string FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }

        private string _CodigoPostal = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASCODPOS")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        private string _Municipio = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASPOBLAC")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        private string _FechaMeritacion = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASFECMER")]
        public string FechaMeritacion
        {
            get { return _FechaMeritacion; }
            set { _FechaMeritacion = value; }
        }

        private string _Participacion = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASXPARTI")]
        public string Participacion
        {
            get { return _Participacion; }
            set { _Participacion = value; }
        }

        /// <summary>
        /// The INE codes are strings so leading zeros are kept: "08" stays "08", where a decimal
        /// would reduce it to 8.
        /// </summary>
        private string _CodigoINEMunicipio = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASCODMUN")]
        public string CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }

        private string _CodigoINEProvincia = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASCODPRV")]
        public string CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        private string _CodigoPais = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASCODPAI")]
        public string CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }

        /// <summary>
        /// When adding a member, give it both [DataMember] and a column attribute, plus a matching
        /// Field in EntPasivoRequest, to keep the two column sets equal.
        /// </summary>
        private string _TipoVia = "";
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PASSIGVIA")]
        public string TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }

    }
}
