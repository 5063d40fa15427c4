/*
 * Receives one row of audit data for a client-account change. Each property has a
 * DataTableColumnAssignation naming its column. Those names match the columns or aliases in
 * EntAuditoriaCuentaClienteRequest, for example USERNAME for the field declared as [USER_NAME] AS
 * USERNAME, so a rename on one side must be made on the other. CuentaClienteOld and
 * CuentaClienteNew sit alongside the file identifiers and the user, application and host values.
 * Strings default to empty, CodigoExpediente to 0 and OccuranceDate to DateTime.MinValue. The
 * class is marked both Serializable and DataContract, so its DataMember properties take part in
 * data contract serialization.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntAuditoriaCuentaClienteModel
    {
        private string _Delegacion = "";
        /// <summary>
        /// Stays 0 until filled. The request declares the matching EXPCODINT field as Int32, which
        /// fits this int.
        /// </summary>
        private int _CodigoExpediente = 0;
        private string _NumeroExpediente = "";
        private string _CuentaClienteOld = "";
        private string _CuentaClienteNew = "";
        private string _InsertUpdate = "";
        private string _LastCommand = "";
        private string _UserName = "";
        private string _SUserName = "";
        private string _CurrentUser = "";
        private string _SystemUser = "";
        private string _SessionUser = "";
        private string _User = "";
        private string _ApplicationName = "";
        private string _HostName = "";
        /// <summary>
        /// DateTime.MinValue is the value until a date is assigned, so the check OccuranceDate ==
        /// DateTime.MinValue identifies an instance whose date was never set.
        /// </summary>
        private DateTime _OccuranceDate = DateTime.MinValue;

        public EntAuditoriaCuentaClienteModel()
            : base()
        {
        }

        [DataTableColumnAssignation("EXPDELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }
        [DataTableColumnAssignation("EXPCODINT")]
        [DataMember]
        public int CodigoExpediente
        {
            get { return this._CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }
        [DataTableColumnAssignation("EXPNUMEXP")]
        [DataMember]
        public string NumeroExpediente
        {
            get { return this._NumeroExpediente; }
            set { this._NumeroExpediente = value; }
        }
        /// <summary>
        /// Old and New map to separate columns, EXPCLICTA_OLD and EXPCLICTA_NEW, and either can be
        /// empty independently of the other.
        /// </summary>
        [DataTableColumnAssignation("EXPCLICTA_OLD")]
        [DataMember]
        public string CuentaClienteOld
        {
            get { return this._CuentaClienteOld; }
            set { this._CuentaClienteOld = value; }
        }
        [DataTableColumnAssignation("EXPCLICTA_NEW")]
        [DataMember]
        public string CuentaClienteNew
        {
            get { return this._CuentaClienteNew; }
            set { this._CuentaClienteNew = value; }
        }
        /// <summary>
        /// The column name is spelled OCCURANCE_DATE and must match the request's field name
        /// character for character.
        /// </summary>
        [DataTableColumnAssignation("OCCURANCE_DATE")]
        [DataMember]
        public DateTime OccuranceDate
        {
            get { return this._OccuranceDate; }
            set { this._OccuranceDate = value; }
        }
        [DataTableColumnAssignation("USERNAME")]
        [DataMember]
        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; }
        }
        [DataTableColumnAssignation("SUSERNAME")]
        [DataMember]
        public string SUserName
        {
            get { return this._SUserName; }
            set { this._SUserName = value; }
        }
        [DataTableColumnAssignation("CURRENTUSER")]
        [DataMember]
        public string CurrentUser
        {
            get { return this._CurrentUser; }
            set { this._CurrentUser = value; }
        }
        [DataTableColumnAssignation("SYSTEMUSER")]
        [DataMember]
        public string SystemUser
        {
            get { return this._SystemUser; }
            set { this._SystemUser = value; }
        }
        [DataTableColumnAssignation("SESSIONUSER")]
        [DataMember]
        public string SessionUser
        {
            get { return this._SessionUser; }
            set { this._SessionUser = value; }
        }
        /// <summary>
        /// Mapped to USUARIO rather than USER, because the request aliases [USER] to that name.
        /// Renaming either side breaks the match.
        /// </summary>
        [DataTableColumnAssignation("USUARIO")]
        [DataMember]
        public string User
        {
            get { return this._User; }
            set { this._User = value; }
        }
        [DataTableColumnAssignation("APPLICATIONNAME")]
        [DataMember]
        public string ApplicationName
        {
            get { return this._ApplicationName; }
            set { this._ApplicationName = value; }
        }
        [DataTableColumnAssignation("HOSTNAME")]
        [DataMember]
        public string HostName
        {
            get { return this._HostName; }
            set { this._HostName = value; }
        }
        [DataTableColumnAssignation("INSERTUPDATE")]
        [DataMember]
        public string InsertUpdate
        {
          get { return this._InsertUpdate; }
          set { this._InsertUpdate = value; }
        }
        [DataTableColumnAssignation("LASTCOMMAND")]
        [DataMember]
        public string LastCommand
        {
          get { return this._LastCommand; }
          set { this._LastCommand = value; }
        }
    }
}
