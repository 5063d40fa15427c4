/*
 * Describes the same 24 PAS-prefixed columns as EntPasivoModel, but as a GenericModel whose
 * properties are Field objects. Each Field is built with a column name, a DbType, the table name
 * DGTPASIVO and a display caption. Attributes on the properties attach checks such as
 * StringLengthValidator, IsNumericValidator and DateFormatValidator, and also mark the anonymized
 * columns and the one branch property. Because the field initializers create new Field objects for
 * every instance, two requests share a Field only when a setter assigns the same one to both.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// DataContractSerializer does not run these field initializers during deserialization, so any
    /// Field absent from the incoming payload is null on the rebuilt object rather than a fresh
    /// Field.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntPasivoRequest : GenericModel
    {

        /// <summary>
        /// Delegacion is the only property tagged IsBranchProperty, and its StringLengthValidator
        /// length is 3. This and the next three Fields pass four explicit booleans, while the other
        /// twenty use the four-argument constructor.
        /// </summary>
        private Field _Delegacion = new Field("PASDELEGA", DbType.String, "DGTPASIVO", "Delegacion", false, true, false, true);
        [DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoInforme600 and Id are the two DbType.Decimal Fields, matching the decimal
        /// properties of EntPasivoModel, and both carry IsNumericValidator.
        /// </summary>
        private Field _CodigoInforme600 = new Field("PASINFCOD", DbType.Decimal, "DGTPASIVO", "Código", false, true, false, true);
        [DataMember]
        [IsNumericValidator]
        public Field CodigoInforme600
        {
            get { return _CodigoInforme600; }
            set { _CodigoInforme600 = value; }
        }

        /// <summary>
        /// Id passes true as its third boolean where Delegacion, CodigoInforme600 and
        /// CodificadorInforme600 pass false; that is the only difference among the four explicit
        /// flag sets.
        /// </summary>
        private Field _Id = new Field("PASID", DbType.Decimal, "DGTPASIVO", "Id", false, true, true, true);
        [DataMember]
        [IsNumericValidator]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Declared as DbType.String while tagged IsNumericValidator, so the value travels as text,
        /// and a text column keeps leading zeros such as those in "0042".
        /// </summary>
        private Field _CodificadorInforme600 = new Field("PASCODINF", DbType.String, "DGTPASIVO", "Código Inf", false, true, false, true);
        [DataMember]
        [IsNumericValidator]
        public Field CodificadorInforme600
        {
            get { return _CodificadorInforme600; }
            set { _CodificadorInforme600 = value; }
        }

        /// <summary>
        /// Six properties carry [Anonymize]: NIF, NombreCompletoPasivo, both surnames, Domicilio
        /// and Telefono. The remaining address parts, the dates and the location codes do not.
        /// </summary>
        private Field _NIF = new Field("PASNIF", DbType.String, "DGTPASIVO", "NIF Sujeto Pasivo");
        [DataMember]
        [Anonymize]
        [StringLengthValidator(20)]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        /// <summary>
        /// The full name and each surname share a StringLengthValidator length of 150, the same as
        /// Domicilio.
        /// </summary>
        private Field _NombreCompletoPasivo = new Field("PASNOMBRE", DbType.String, "DGTPASIVO", "Nombre y Apellidos o Razón Social");
        [DataMember]
        [Anonymize]
        [StringLengthValidator(150)]
        public Field NombreCompletoPasivo
        {
            get { return _NombreCompletoPasivo; }
            set { _NombreCompletoPasivo = value; }
        }

        private Field _Apellido1 = new Field("PASAPELL1", DbType.String, "DGTPASIVO", "Primer Apellido");
        [DataMember]
        [Anonymize]
        [StringLengthValidator(150)]
        public Field Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }

        private Field _Apellido2 = new Field("PASAPELL2", DbType.String, "DGTPASIVO", "Segundo Apellido");
        [DataMember]
        [Anonymize]
        [StringLengthValidator(150)]
        public Field Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }

        private Field _Domicilio = new Field("PASDOMICI", DbType.String, "DGTPASIVO", "Dirección Sujeto Pasivo");
        [DataMember]
        [Anonymize]
        [StringLengthValidator(150)]
        public Field Domicilio
        {
            get { return _Domicilio; }
            set { _Domicilio = value; }
        }

        /// <summary>
        /// NumDomicilio, Escalera, Piso and Puerta each get a length of 10 and no [Anonymize],
        /// unlike Domicilio above them.
        /// </summary>
        private Field _NumDomicilio = new Field("PASDIRNUM", DbType.String, "DGTPASIVO", "Número");
        [DataMember]
        [StringLengthValidator(10)]
        public Field NumDomicilio
        {
            get { return _NumDomicilio; }
            set { _NumDomicilio = value; }
        }

        private Field _Escalera = new Field("PASDIRESC", DbType.String, "DGTPASIVO", "Escalera");
        [DataMember]
        [StringLengthValidator(10)]
        public Field Escalera
        {
            get { return _Escalera; }
            set { _Escalera = value; }
        }

        private Field _Piso = new Field("PASDIRPIS", DbType.String, "DGTPASIVO", "Piso");
        [DataMember]
        [StringLengthValidator(10)]
        public Field Piso
        {
            get { return _Piso; }
            set { _Piso = value; }
        }

        private Field _Puerta = new Field("PASDIRPOR", DbType.String, "DGTPASIVO", "Puerta");
        [DataMember]
        [StringLengthValidator(10)]
        public Field Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }

        /// <summary>
        /// Telefono is text with a length of 25, so separators and a leading plus sign can be
        /// stored as entered.
        /// </summary>
        private Field _Telefono = new Field("PASTELEFO", DbType.String, "DGTPASIVO", "Teléfono");
        [DataMember]
        [Anonymize]
        [StringLengthValidator(25)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        private Field _Municipio = new Field("PASPOBLAC", DbType.String, "DGTPASIVO", "Municipio");
        [DataMember]
        [StringLengthValidator(100)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        private Field _Provincia = new Field("PASPROVIN", DbType.String, "DGTPASIVO", "Provincia");
        [DataMember]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Postal code is text with a length of 5, so a value like "08001" keeps its leading zero,
        /// which a numeric DbType would drop.
        /// </summary>
        private Field _CodigoPostal = new Field("PASCODPOS", DbType.String, "DGTPASIVO", "Código Postal");
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// FechaNacimiento is the only property given DateFormatValidator, and its column type is
        /// still DbType.String.
        /// </summary>
        private Field _FechaNacimiento = new Field("PASFECNAC", DbType.String, "DGTPASIVO", "Fecha de Nacimiento");
        [DataMember]
        [DateFormatValidator]
        public Field FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }

        /// <summary>
        /// FechaMeritacion carries only a StringLengthValidator of 10 characters, the same length
        /// as Participacion below.
        /// </summary>
        private Field _FechaMeritacion = new Field("PASFECMER", DbType.String, "DGTPASIVO", "Fecha de Meritación");
        [DataMember]
        [StringLengthValidator(10)]
        public Field FechaMeritacion
        {
            get { return _FechaMeritacion; }
            set { _FechaMeritacion = value; }
        }

        private Field _Participacion = new Field("PASXPARTI", DbType.String, "DGTPASIVO", "Participación");
        [DataMember]
        [StringLengthValidator(10)]
        public Field Participacion
        {
            get { return _Participacion; }
            set { _Participacion = value; }
        }

        /// <summary>
        /// The INE codes are held as strings with lengths 4 for municipality and 2 for province, so
        /// leading zeros survive.
        /// </summary>
        private Field _CodigoINEMunicipio = new Field("PASCODMUN", DbType.String, "DGTPASIVO", "Código INE Municipio");
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }

        private Field _CodigoINEProvincia = new Field("PASCODPRV", DbType.String, "DGTPASIVO", "Código INE Provincia");
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        /// <summary>
        /// CodigoPais uses a length of 5, the same as CodigoPostal.
        /// </summary>
        private Field _CodigoPais = new Field("PASCODPAI", DbType.String, "DGTPASIVO", "Código Pais");
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }

        /// <summary>
        /// TipoVia takes the same length of 10 as the short address parts above.
        /// </summary>
        private Field _TipoVia = new Field("PASSIGVIA", DbType.String, "DGTPASIVO", "Tipo Via");
        [DataMember]
        [StringLengthValidator(10)]
        public Field TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }

    }
}
