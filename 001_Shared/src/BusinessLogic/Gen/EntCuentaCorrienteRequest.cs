/*
 * Describes one row of the CuentaCorriente table as a GenericModel whose columns are Field
 * descriptors. Each Field pairs a Table.Column name, a DbType, a table and a display label.
 * Validation attributes on the public properties declare the rules for each value. The constructor
 * turns on file attachment and auditing. The validity dates are also exposed through
 * IVigenciaRequest, so code working against that interface reaches the same Field objects.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Each public property wraps one Field kept in a private field, and its setter replaces the
    /// whole Field object. Flags that the constructor sets therefore live only on the instances
    /// created here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCuentaCorrienteRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {
        #region Variables

        /// <summary>
        /// Id is the only field passing true for its first three boolean arguments. Descripcion and
        /// the two SufijoSEPA fields pass no booleans at all and take the Field defaults.
        /// </summary>
        private Field _Id = new Field("CuentaCorriente.Id", DbType.Int32, TipoTablaBD.CuentaCorriente, "Id", true, true, true, true);
        private Field _CCC = new Field("CuentaCorriente.CCC", DbType.String, TipoTablaBD.CuentaCorriente, "CCC", false, false, false, true);
        private Field _IBAN = new Field("CuentaCorriente.IBAN", DbType.String, TipoTablaBD.CuentaCorriente, "IBAN", false, false, false, true);
        private Field _BIC = new Field("CuentaCorriente.BIC", DbType.String, TipoTablaBD.CuentaCorriente, "BIC", false, false, false, true);
        private Field _VigenciaDesde = new Field("CuentaCorriente.VigenciaDesde", DbType.DateTime, TipoTablaBD.CuentaCorriente, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("CuentaCorriente.VigenciaHasta", DbType.DateTime, TipoTablaBD.CuentaCorriente, "Vigencia Hasta", false, false);
        private Field _Descripcion = new Field("CuentaCorriente.Descripcion", DbType.String, TipoTablaBD.CuentaCorriente, "Descripción");
        private Field _SufijoSEPASCT = new Field("CuentaCorriente.SufijoSEPASCT", DbType.String, TipoTablaBD.CuentaCorriente, "Sufijo SEPA SCT");
        private Field _SufijoSEPASDD = new Field("CuentaCorriente.SufijoSEPASDD", DbType.String, TipoTablaBD.CuentaCorriente, "Sufijo SEPA SDD");
        private Field _CuentaXRTSCT = new Field("CuentaCorriente.CuentaXRTSCT", DbType.Int16, TipoTablaBD.CuentaCorriente, "Cuenta XRT SCT", false, false, false, true);
        private Field _CuentaXRTSDD = new Field("CuentaCorriente.CuentaXRTSDD", DbType.Int16, TipoTablaBD.CuentaCorriente, "Cuenta XRT SDD", false, false, false, true);
        private Field _IdCuentaXRT = new Field("CuentaCorriente.IdCuentaXRT", DbType.String, TipoTablaBD.CuentaCorriente, "Id Cuenta XRT", false, false, false, false, false, true);
        /// <summary>
        /// Vigente has no table prefix in its name and an empty table argument, so unlike the other
        /// fields it names no CuentaCorriente column. It also carries the TipoSiNo type.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);
        #endregion


        #region Constructores
        public EntCuentaCorrienteRequest() : base()
        {
            // HasFiles and Auditar are set for the model as a whole. Per-column auditing is
            // switched on only for CCC, VigenciaDesde and VigenciaHasta; the other fields keep
            // whatever Auditar value a Field starts with.
            this.HasFiles = true;
            this.Auditar = true;
            this.CCC.Auditar = true;
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;
        }

        #endregion

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// CCC is checked by AccountValidator in addition to being required and capped at 23
        /// characters.
        /// </summary>
        [AccountValidator()]
        [DataMember, RequiredFieldValidator, StringLengthValidator(23)]
        public Field CCC
        {
            get { return _CCC; }
            set { _CCC = value; }
        }

        /// <summary>
        /// IBAN and BIC follow the same required-plus-length pattern, with caps of 24 and 21
        /// characters.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(24)]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        [DataMember, RequiredFieldValidator, StringLengthValidator(21)]
        public Field BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }

        /// <summary>
        /// VigenciaDesde must be present and in a valid date format. VigenciaHasta below has only
        /// the format check, so it may be left empty.
        /// </summary>
        [DataMember, RequiredFieldValidator, DateFormatValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember, DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataMember, StringLengthValidator(200)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember, StringLengthValidator(10)]
        public Field SufijoSEPASCT
        {
            get { return _SufijoSEPASCT; }
            set { _SufijoSEPASCT = value; }
        }

        [DataMember, StringLengthValidator(10)]
        public Field SufijoSEPASDD
        {
            get { return _SufijoSEPASDD; }
            set { _SufijoSEPASDD = value; }
        }

        /// <summary>
        /// Both XRT account values are Int16 columns checked with IsNumericValidator, and neither
        /// of them is required.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field CuentaXRTSCT
        {
            get { return _CuentaXRTSCT; }
            set { _CuentaXRTSCT = value; }
        }

        [DataMember, IsNumericValidator]
        public Field CuentaXRTSDD
        {
            get { return _CuentaXRTSDD; }
            set { _CuentaXRTSDD = value; }
        }

        [DataMember, StringLengthValidator(20)]
        public Field IdCuentaXRT
        {
            get { return _IdCuentaXRT; }
            set { _IdCuentaXRT = value; }
        }

        /// <summary>
        /// These explicit interface members read the property on every call. If VigenciaDesde or
        /// VigenciaHasta is replaced through its setter, the interface returns the new Field.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }

        /// <summary>
        /// Vigente is the only serialized property here, besides Id, with no validator attribute.
        /// </summary>
        [DataMember]
        public Field Vigente
        {
            get => _Vigente;
            set => _Vigente = value;
        }

    }
}
