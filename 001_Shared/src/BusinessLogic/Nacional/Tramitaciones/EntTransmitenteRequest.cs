/*
 * Describes the same transmitente columns as EntTransmitenteModel, but as Field descriptors on a
 * GenericModel subclass instead of plain values. Each Field is built from a column name, a DbType,
 * the table name "DGTTRANSM", a label and four boolean flags. Each property then adds attributes:
 * StringLengthValidator with a limit, IsNumericValidator on the two decimal columns, Anonymize on
 * the personal-data columns, and IsBranchProperty on Delegacion alone. Every instance creates its
 * own Field objects through these field initializers.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Modelo para EntTransmitente_
    /// </summary> 
    [Serializable]
    [DataContract]
    public class EntTransmitenteRequest : GenericModel
    {
        /// <summary>
        /// Only Delegacion, CodigoInforme600 and Id pass true as the sixth and eighth Field
        /// arguments; every other Field passes false for all four flags.
        /// </summary>
        Field _Delegacion = new Field("TRADELEGA", DbType.String, "DGTTRANSM", "Delegación", false, true, false, true);
        Field _CodigoInforme600 = new Field("TRAINFCOD", DbType.Decimal, "DGTTRANSM", "Código", false, true, false, true);
        /// <summary>
        /// The string columns use DbType.String and the two numeric ones use DbType.Decimal,
        /// matching the string and decimal types of the same columns in EntTransmitenteModel.
        /// </summary>
        Field _CodigoTipoInforme600 = new Field("TRACODINF", DbType.String, "DGTTRANSM", "Código Tipo Informe", false, false, false, false);
        /// <summary>
        /// Id is the only Field whose seventh argument is true, on top of the sixth and eighth
        /// flags it shares with Delegacion and CodigoInforme600.
        /// </summary>
        Field _Id = new Field("TRAID", DbType.Decimal, "DGTTRANSM", "Id", false, true, true, true);
        Field _NifTransmitente = new Field("TRANIF", DbType.String, "DGTTRANSM", "NIF Transmitente", false, false, false, false);
        Field _NombreCompletoTransmitente = new Field("TRANOMBRE", DbType.String, "DGTTRANSM", "Nombre Transmitente", false, false, false, false);
        Field _Apellido1 = new Field("TRAAPELL1", DbType.String, "DGTTRANSM", "Primer Apellido", false, false, false, false);
        Field _Apellido2 = new Field("TRAAPELL2", DbType.String, "DGTTRANSM", "Segundo Apellido", false, false, false, false);
        Field _DomicilioTransmitente = new Field("TRADOMICI", DbType.String, "DGTTRANSM", "Domicilio Transmitente", false, false, false, false);
        Field _DomicilioNumero = new Field("TRADOMNUM", DbType.String, "DGTTRANSM", "Número domicilio", false, false, false, false);
        Field _DomicilioEscalera = new Field("TRADOMESC", DbType.String, "DGTTRANSM", "Escalera", false, false, false, false);
        Field _DomicilioPiso = new Field("TRADOMPIS", DbType.String, "DGTTRANSM", "Piso", false, false, false, false);
        Field _DomicilioPuerta = new Field("TRADOMPOR", DbType.String, "DGTTRANSM", "Puerta", false, false, false, false);
        Field _Telefono = new Field("TRATELEFO", DbType.String, "DGTTRANSM", "Teléfono", false, false, false, false);
        Field _Municipio = new Field("TRAPOBLAC", DbType.String, "DGTTRANSM", "Municipio", false, false, false, false);
        Field _Provincia = new Field("TRAPROVIN", DbType.String, "DGTTRANSM", "Provincia", false, false, false, false);
        Field _CodigoPostal = new Field("TRACODPOS", DbType.String, "DGTTRANSM", "Código Postal", false, false, false, false);
        Field _Participacion = new Field("TRAXPARTI", DbType.String, "DGTTRANSM", "Participación", false, false, false, false);
        Field _SiglaVia = new Field("TRASIGVIA", DbType.String, "DGTTRANSM", "Sigla Via", false, false, false, false);
        Field _CodigoMunicipio = new Field("TRACODMUN", DbType.String, "DGTTRANSM", "Codigo Municipio", false, false, false, false);
        Field _CodigoProvincia = new Field("TRACODPRV", DbType.String, "DGTTRANSM", "Codigo Provincia", false, false, false, false);

        /// <summary>
        /// Leaves each property holding the Field built by its initializer above.
        /// </summary>
        public EntTransmitenteRequest() { }

        #region Declaración columnas BBDD

        /// <summary>
        /// Delegacion is the only property tagged IsBranchProperty, and its StringLengthValidator
        /// limit is 3.
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            // A setter replaces the whole Field object, so the column name, DbType, table and
            // flags built above are lost. Any Field assigned here must carry its own.
            set { _Delegacion = value; }
        }
        /// <summary>
        /// The decimal columns get IsNumericValidator instead of a length limit; Id below is
        /// handled the same way.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoInforme600
        {
            get { return _CodigoInforme600; }
            set { _CodigoInforme600 = value; }
        }

        /// <summary>
        /// CodigoTipoInforme600 is a string column with a limit of 4, and none of its Field flags
        /// is set.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoTipoInforme600
        {
            get { return _CodigoTipoInforme600; }
            set { _CodigoTipoInforme600 = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// NifTransmitente starts the run of five properties marked Anonymize: NIF, full name, both
        /// surnames and street address.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        [Anonymize]
        public Field NifTransmitente
        {
            get { return _NifTransmitente; }
            set { _NifTransmitente = value; }
        }

        /// <summary>
        /// The full name and both surnames share a limit of 150, as does DomicilioTransmitente
        /// below.
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        [Anonymize]
        public Field NombreCompletoTransmitente
        {
            get { return _NombreCompletoTransmitente; }
            set { _NombreCompletoTransmitente = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        [Anonymize]
        public Field Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        [Anonymize]
        public Field Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        [Anonymize]
        public Field DomicilioTransmitente
        {
            get { return _DomicilioTransmitente; }
            set { _DomicilioTransmitente = value; }
        }

        /// <summary>
        /// None of the address details from here on, such as number, staircase, floor and door, is
        /// marked Anonymize, unlike the street address above. The number allows 10 characters and
        /// the other three allow 5.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field DomicilioNumero
        {
            get { return _DomicilioNumero; }
            set { _DomicilioNumero = value; }
        }

        [DataMember]
        [StringLengthValidator(5)]
        public Field DomicilioEscalera
        {
            get { return _DomicilioEscalera; }
            set { _DomicilioEscalera = value; }
        }

        [DataMember]
        [StringLengthValidator(5)]
        public Field DomicilioPiso
        {
            get { return _DomicilioPiso; }
            set { _DomicilioPiso = value; }
        }

        [DataMember]
        [StringLengthValidator(5)]
        public Field DomicilioPuerta
        {
            get { return _DomicilioPuerta; }
            set { _DomicilioPuerta = value; }
        }

        /// <summary>
        /// Telefono is limited to 20 and, unlike the name and street columns, carries no Anonymize
        /// tag.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        /// <summary>
        /// The free-text place names get wide limits, 100 for Municipio and 50 for Provincia.
        /// Compare the code columns at the end, which allow 4 and 2.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// CodigoPostal shares the limit of 5 with the staircase, floor and door columns.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// Participacion and SiglaVia both allow 10 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field Participacion
        {
            get { return _Participacion; }
            set { _Participacion = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        public Field SiglaVia
        {
            get { return _SiglaVia; }
            set { _SiglaVia = value; }
        }

        /// <summary>
        /// CodigoMunicipio allows 4 characters and CodigoProvincia allows 2; nothing here ties
        /// either code to the Municipio or Provincia text.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        #endregion

    }
}
