/*
 * Describes the query and validation metadata for the client-account audit table. Each Field names
 * a column or an aliased expression, a DbType, the table TipoTablaBD.auDGTEXPEDI_EXPCLICTA and a
 * display label, and the attributes on each property attach validators. The column names and
 * aliases match the DataTableColumnAssignation names on EntAuditoriaCuentaClienteModel, so
 * changing one side without the other breaks that pairing. Five fields set FilterOrder from 1 to
 * 5, in this order: Delegacion, OccuranceDate, NumeroExpediente, CuentaClienteOld,
 * CuentaClienteNew. The class derives from GenericModel and is both Serializable and DataContract,
 * so the Field objects themselves are the data members.
 */
using System;
using System.Runtime.Serialization;
using Generic;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntAuditoriaCuentaClienteRequest : GenericModel
    {
        /// <summary>
        /// typeof(TipoDelegacion) is passed only to this field, which also has FilterOrder 1 and
        /// the IsBranchProperty attribute on its property.
        /// </summary>
        private Field _Delegacion = new Field("EXPDELEGA", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Delegación", false, true, false, true, typeof(TipoDelegacion)) { FilterOrder = 1 };
        /// <summary>
        /// Int32 here matches the int CodigoExpediente on the model. Unlike the other key fields,
        /// this one sets no FilterOrder.
        /// </summary>
        private Field _CodigoExpediente = new Field("EXPCODINT", System.Data.DbType.Int32, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Código Expediente", false, true, false, true, false, false);
        private Field _NumeroExpediente = new Field("EXPNUMEXP", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Número Expediente", false, true, false, true) { FilterOrder = 3 };
        private Field _CuentaClienteOld = new Field("EXPCLICTA_OLD", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Cuenta Cliente Old", false, true, false, false) { FilterOrder = 4 };
        private Field _CuentaClienteNew = new Field("EXPCLICTA_NEW", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Cuenta Cliente New", false, true, false, false) { FilterOrder = 5 };
        private Field _InsertUpdate = new Field("INSERTUPDATE", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Insert Update", false, false, false, false, false, false);
        private Field _LastCommand = new Field("LASTCOMMAND", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Last Command", false, false, false, false, false, false);
        /// <summary>
        /// Each of these fields reads like a SQL select item: a bracketed name followed by AS and
        /// an alias. Here [USER_NAME] AS USERNAME gives the USERNAME column that the model's
        /// UserName property is mapped to. The fields through HostName follow the same pattern,
        /// with [USER] aliased to USUARIO.
        /// </summary>
        private Field _UserName = new Field("[USER_NAME] AS USERNAME", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "User Name", false, false, false, false, false, false);
        private Field _SUserName = new Field("[SUSER_NAME] AS SUSERNAME", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "S User Name", false, false, false, false, false, false);
        private Field _CurrentUser = new Field("[CURRENT_USER] AS CURRENTUSER", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Current User", false, false, false, false, false, false);
        private Field _SystemUser = new Field("[SYSTEM_USER] AS SYSTEMUSER", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "System User", false, false, false, false, false, false);
        private Field _SessionUser = new Field("[SESSION_USER] AS SESSIONUSER", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Session User", false, false, false, false, false, false);
        private Field _User = new Field("[USER] AS USUARIO", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "User", false, false, false, false, false, false);
        private Field _ApplicationName = new Field("[APPLICATION_NAME] AS APPLICATIONNAME", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Application Name", false, false, false, false, false, false);
        private Field _HostName = new Field("[HOST_NAME] AS HOSTNAME", System.Data.DbType.String, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Host Name", false, false, false, false, false, false);
        /// <summary>
        /// FilterOrder 2 places the date between Delegacion (1) and NumeroExpediente (3), even
        /// though it is declared last.
        /// </summary>
        private Field _OccuranceDate = new Field("OCCURANCE_DATE", System.Data.DbType.DateTime, TipoTablaBD.auDGTEXPEDI_EXPCLICTA, "Occurance Date", false, false, false, true) { FilterOrder = 2 };

        public EntAuditoriaCuentaClienteRequest()
            : base()
        {
        }

        /// <summary>
        /// Three attributes constrain the branch code: a required validator, a string length
        /// validator of 3, and IsBranchProperty.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [StringLengthValidator(3)]
        [IsBranchProperty]
        [DataMember]
        public Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }
        /// <summary>
        /// Carries both a numeric and a required validator, and the Field behind it is typed Int32.
        /// </summary>
        [IsNumericValidator]
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        public Field CodigoExpediente
        {
            get { return this._CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }
        /// <summary>
        /// Required, like Delegacion and CodigoExpediente. No other property in this class carries
        /// RequiredFieldValidator.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.StringLengthValidator(20)]
        [DataMember]
        public Field NumeroExpediente
        {
            get { return this._NumeroExpediente; }
            set { this._NumeroExpediente = value; }
        }
        /// <summary>
        /// The old and new account values carry the same length validator of 30.
        /// </summary>
        [StringLengthValidator(30)]
        [DataMember]
        public Field CuentaClienteOld
        {
            get { return this._CuentaClienteOld; }
            set { this._CuentaClienteOld = value; }
        }
        [StringLengthValidator(30)]
        [DataMember]
        public Field CuentaClienteNew
        {
            get { return this._CuentaClienteNew; }
            set { this._CuentaClienteNew = value; }
        }
        /// <summary>
        /// The date has DateFormatValidator instead of a length validator, which matches the
        /// DbType.DateTime of its field.
        /// </summary>
        [Generic.Validation.DateFormatValidator]
        [DataMember]
        public Field OccuranceDate
        {
            get { return this._OccuranceDate; }
            set { this._OccuranceDate = value; }
        }
        /// <summary>
        /// Every property from here through HostName has a length validator of 256, while
        /// InsertUpdate has 30.
        /// </summary>
        [Generic.Validation.StringLengthValidator(256)]
        [DataMember]
        public Field UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; }
        }
        [StringLengthValidator(256)]
        [DataMember]
        public Field SUserName
        {
            get { return this._SUserName; }
            set { this._SUserName = value; }
        }
        [Generic.Validation.StringLengthValidator(256)]
        [DataMember]
        public Field CurrentUser
        {
            get { return this._CurrentUser; }
            set { this._CurrentUser = value; }
        }
        [StringLengthValidator(256)]
        [DataMember]
        public Field SystemUser
        {
            get { return this._SystemUser; }
            set { this._SystemUser = value; }
        }
        [Generic.Validation.StringLengthValidator(256)]
        [DataMember]
        public Field SessionUser
        {
            get { return this._SessionUser; }
            set { this._SessionUser = value; }
        }
        [Generic.Validation.StringLengthValidator(256)]
        [DataMember]
        public Field User
        {
            get { return this._User; }
            set { this._User = value; }
        }
        [Generic.Validation.StringLengthValidator(256)]
        [DataMember]
        public Field ApplicationName
        {
            get { return this._ApplicationName; }
            set { this._ApplicationName = value; }
        }
        [Generic.Validation.StringLengthValidator(256)]
        [DataMember]
        public Field HostName
        {
            get { return this._HostName; }
            set { this._HostName = value; }
        }
        [Generic.Validation.StringLengthValidator(30)]
        [DataMember]
        public Field InsertUpdate
        {
          get { return this._InsertUpdate; }
          set { this._InsertUpdate = value; }
        }
        /// <summary>
        /// LastCommand is the only property with DataMember and no validator attribute, so no
        /// length is checked on it through an attribute.
        /// </summary>
        [DataMember]
        public Field LastCommand
        {
          get { return this._LastCommand; }
          set { this._LastCommand = value; }
        }
    }
}
