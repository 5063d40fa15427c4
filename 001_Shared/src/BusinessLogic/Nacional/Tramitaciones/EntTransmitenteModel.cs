/*
 * Holds one transmitente row as plain values. Each property wraps a private backing field and
 * carries two tags: a column name through DataTableColumnAssignation, and DataMember for data
 * contract serialization. The two decimals start at 0 and every string starts empty, so a new
 * instance reads no nulls. The setters store whatever they are given, null included, with no
 * checks. The column names match those used by EntTransmitenteRequest, so both types describe the
 * same columns, this one as values and that one as Field descriptors.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Modelo para EntTransmitente_
    /// </summary> 
    [Serializable]
    [DataContract]
    public class EntTransmitenteModel
    {
        /// <summary>
        /// Decimal backing fields default to 0, so a reader cannot tell an instance that was never
        /// filled from one whose column held 0.
        /// </summary>
        decimal _CodigoInforme600 = 0;
        decimal _Id = 0;
        /// <summary>
        /// String backing fields default to the empty string rather than null, and a new instance
        /// reports that until a setter runs.
        /// </summary>
        string _Delegacion = "";
        string _NifTransmitente = "";
        string _NombreCompletoTransmitente = "";
        string _Apellido1 = "";
        string _Apellido2 = "";
        string _DomicilioTransmitente = "";
        string _DomicilioNumero = "";
        string _DomicilioEscalera = "";
        string _DomicilioPiso = "";
        string _DomicilioPuerta = "";
        string _Telefono = "";
        string _Municipio = "";
        string _Provincia = "";
        string _CodigoPostal = "";
        string _Participacion = "";
        string _CodigoTipoInforme600 = "";
        string _SiglaVia = "";
        string _CodigoMunicipio = "";
        string _CodigoProvincia = "";

        /// <summary>
        /// Leaves every backing field at the default given in its declaration; nothing else is set
        /// up here.
        /// </summary>
        public EntTransmitenteModel() { }

        #region Declaración columnas BBDD

        /// <summary>
        /// The string given to DataTableColumnAssignation is the column this property is paired
        /// with. Renaming the property keeps the string, while editing the string moves the pairing
        /// to another column.
        /// </summary>
        [DataTableColumnAssignation("TRAINFCOD")]
        [DataMember]
        public decimal CodigoInforme600
        {
            get { return _CodigoInforme600; }
            set { _CodigoInforme600 = value; }
        }

        /// <summary>
        /// TRACODINF is the column that the request type limits with StringLengthValidator(4).
        /// </summary>
        [DataTableColumnAssignation("TRACODINF")]
        [DataMember]
        public string CodigoTipoInforme600
        {
            get { return _CodigoTipoInforme600; }
            set { _CodigoTipoInforme600 = value; }
        }

        /// <summary>
        /// In EntTransmitenteRequest, TRAID is the only Field whose seventh constructor argument is
        /// true.
        /// </summary>
        [DataTableColumnAssignation("TRAID")]
        [DataMember]
        public decimal Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Delegacion is the property the request type marks with IsBranchProperty.
        /// </summary>
        [DataTableColumnAssignation("TRADELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// The NIF, full name, both surnames and street address are the columns the request type
        /// marks with Anonymize.
        /// </summary>
        [DataTableColumnAssignation("TRANIF")]
        [DataMember]
        public string NifTransmitente
        {
            get { return _NifTransmitente; }
            set { _NifTransmitente = value; }
        }

        [DataTableColumnAssignation("TRANOMBRE")]
        [DataMember]
        public string NombreCompletoTransmitente
        {
            get { return _NombreCompletoTransmitente; }
            set { _NombreCompletoTransmitente = value; }
        }

        [DataTableColumnAssignation("TRAAPELL1")]
        [DataMember]
        public string Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }

        [DataTableColumnAssignation("TRAAPELL2")]
        [DataMember]
        public string Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }

        [DataTableColumnAssignation("TRADOMICI")]
        [DataMember]
        public string DomicilioTransmitente
        {
            get { return _DomicilioTransmitente; }
            set { _DomicilioTransmitente = value; }
        }

        /// <summary>
        /// The number, staircase, floor and door are kept as strings rather than numbers, so
        /// leading zeros and non-digit content are stored exactly as given.
        /// </summary>
        [DataTableColumnAssignation("TRADOMNUM")]
        [DataMember]
        public string DomicilioNumero
        {
            get { return _DomicilioNumero; }
            set { _DomicilioNumero = value; }
        }

        [DataTableColumnAssignation("TRADOMESC")]
        [DataMember]
        public string DomicilioEscalera
        {
            get { return _DomicilioEscalera; }
            set { _DomicilioEscalera = value; }
        }

        [DataTableColumnAssignation("TRADOMPIS")]
        [DataMember]
        public string DomicilioPiso
        {
            get { return _DomicilioPiso; }
            set { _DomicilioPiso = value; }
        }

        [DataTableColumnAssignation("TRADOMPOR")]
        [DataMember]
        public string DomicilioPuerta
        {
            get { return _DomicilioPuerta; }
            set { _DomicilioPuerta = value; }
        }

        [DataTableColumnAssignation("TRATELEFO")]
        [DataMember]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataTableColumnAssignation("TRAPOBLAC")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataTableColumnAssignation("TRAPROVIN")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataTableColumnAssignation("TRACODPOS")]
        [DataMember]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// Participacion is a string, not a decimal, so any numeric reading of it is left to the
        /// caller.
        /// </summary>
        [DataTableColumnAssignation("TRAXPARTI")]
        [DataMember]
        public string Participacion
        {
            get { return _Participacion; }
            set { _Participacion = value; }
        }

        [DataTableColumnAssignation("TRASIGVIA")]
        [DataMember]
        public string SiglaVia
        {
            get { return _SiglaVia; }
            set { _SiglaVia = value; }
        }

        /// <summary>
        /// These code columns sit beside the free-text Municipio and Provincia; the setters do
        /// nothing to keep the code and the text consistent.
        /// </summary>
        [DataTableColumnAssignation("TRACODMUN")]
        [DataMember]
        public string CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        [DataTableColumnAssignation("TRACODPRV")]
        [DataMember]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        #endregion

    }
}
