/*
 * Holds one payment-line row for export: delegation, payment and line ids, case, bank charges,
 * protocol, number, concept and its reference, amount and registry data, plus an Ok flag and an
 * Error text. Each value sits in a private field behind a plain get/set property. All properties
 * are DataMembers; all but Ok and Error name a column through DataTableColumnAssignation.
 */
namespace Shared.BusinessLogic.Robotizacion.Cosmos
{
    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// DataContractSerializer follows [DataContract] and writes only DataMember properties;
    /// [Serializable] serves formatters that copy private fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntExportacionPagosModel
    {
        #region Constructores
        public EntExportacionPagosModel()
        {
        }
        #endregion

        #region Campos
        /// <summary>
        /// The "" and 0 defaults hold only for instances made with new. DataContractSerializer
        /// skips initializers, so absent strings come back null.
        /// </summary>
        private string _Delegacion="";
        private int _IdPago=0;
        private int _IdLineaPago=0;
        private string _Expediente="";
        /// <summary>
        /// GastosBanco is an int, so it holds whole numbers only, starting at 0.
        /// </summary>
        private int _GastosBanco=0;
        private string _Protocolo="";
        private string _NumCosmos="";
        private string _Concepto="";
        private string _ReferenciaConcepto="";
        /// <summary>
        /// decimal stores base-10 values exactly, so 0.1m + 0.2m equals 0.3m, with none of the
        /// rounding a double would give.
        /// </summary>
        private decimal _Importe = 0;
        private bool _Ok = false;
        private string _Error = "";
        private string _Registro = "";
        /// <summary>
        /// NumRegistro is a string here, whereas the notary model uses int? NumeroRegistro; values
        /// moving between the two need conversion.
        /// </summary>
        private string _NumRegistro = "";
#endregion

        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdPago")]
        public int IdPago
        {
            get { return _IdPago; }
            set { _IdPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdLineaPago")]
        public int IdLineaPago
        {
            get { return _IdLineaPago; }
            set { _IdLineaPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Expediente")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GastosBanco")]
        public int GastosBanco
        {
            get { return _GastosBanco; }
            set { _GastosBanco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Protocolo")]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumCosmos")]
        public string NumCosmos
        {
            get { return _NumCosmos; }
            set { _NumCosmos = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Concepto")]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        /// <summary>
        /// The column name RefConcepto differs from the property name, so renaming the property
        /// does not change the column it names.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RefConcepto")]
        public string ReferenciaConcepto
        {
            get { return _ReferenciaConcepto; }
            set { _ReferenciaConcepto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Registro")]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumRegistro")]
        public string NumRegistro
        {
            get { return _NumRegistro; }
            set { _NumRegistro = value; }
        }

        /// <summary>
        /// Ok and Error name no column but still serialize as DataMembers.
        /// </summary>
        [DataMember]
        public bool Ok
        {
            get { return _Ok; }
            set { _Ok = value; }
        }

        [DataMember]
        public string Error
        {
            get { return _Error; }
            set { _Error = value; }
        }
        #endregion
    }
}
