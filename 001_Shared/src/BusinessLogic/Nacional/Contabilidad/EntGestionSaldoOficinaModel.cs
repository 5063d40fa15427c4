/*
 * Two row types for office balance management. EntGestionSaldoOficinaModel is a data-contract
 * object with one property per SAL-prefixed column. It holds a case's identifiers, dates, state
 * and client, plus separate amount fields for the Cobros, Pagos, Facturas and Abonos figures,
 * their Agrupado counterparts and SaldoNavision. GestionSaldoOficinaAuxiliar is a smaller
 * Delegacion, CodigoExpediente and Importe triple mapped to the DELEGACION, EXPEDIENTE and IMPORTE
 * columns. Both only store values and no property is computed from another, so any total or
 * balance must be worked out before it is assigned.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Identifiers (Codigo, CodigoExpediente, CodigoProcedencia, CodigoEmpresa) are int, while
    /// every amount is decimal. Defaults are 0, "" and DateTime.MinValue, so FechaGeneracion,
    /// FechaApertura and FechaFirma read as DateTime.MinValue until assigned.
    /// </summary>
    [DataContract]
    public class EntGestionSaldoOficinaModel
    {
        #region Private Properties

       private   int _Codigo=0;
       private   DateTime _FechaGeneracion=DateTime.MinValue;
       private   string _Delegacion="";
       private   int _CodigoExpediente=0;
       private   string _NumeroExpediente="";
       private   int _CodigoProcedencia=0;
       private   DateTime _FechaApertura=DateTime.MinValue;
       private   DateTime _FechaFirma=DateTime.MinValue;
       private   string _Estado="";
       private   string _Cliente="";
       private   int _CodigoEmpresa=0;
       /// <summary>
       /// Cobros are split into a positive and a negative field rather than one signed figure.
       /// Nothing here checks the sign of what is stored in either, so the split is kept only by
       /// whoever assigns them.
       /// </summary>
       private   decimal _ImporteCobrosPositivo=0;
       private   decimal _ImporteCobrosNegativo=0;
       /// <summary>
       /// One field per kind of payment named in the property; their sum is not stored anywhere in
       /// this class.
       /// </summary>
       private   decimal _ImportePagosNotario=0;
       private   decimal _ImportePagosHacienda=0;
       private   decimal _ImportePagosRegistro=0;
       private   decimal _ImportePagosOtros=0;
       private   decimal _ImporteFacturas=0;
       private   decimal _ImporteAbonos=0;
       private   string _Observacion="";
       private   string _Oficina="";
       /// <summary>
       /// Each Agrupado field pairs with an ungrouped one above (Facturas, Abonos, positive and
       /// negative Cobros) and is kept separately, so the two figures for the same row can differ.
       /// </summary>
       private   decimal _ImporteFacturasAgrupadas=0;
       private   decimal _ImporteAbonosAgrupados=0;
       private   decimal _ImporteCobrosPositivoAgrupado=0;
       private   decimal _ImporteCobrosNegativoAgrupado=0;
       /// <summary>
       /// SaldoNavision is stored as delivered and is not derived from the amount fields, so
       /// nothing stops it from disagreeing with them.
       /// </summary>
       private   decimal _SaldoNavision=0;
        #endregion Private Properties
    
        #region Public Properties


        [DataTableColumnAssignation("SALCODINT")]
        [DataMember]
        public  int Codigo
        {
            get { return   _Codigo; }
            set { _Codigo = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALFECGEN")]
        public  DateTime FechaGeneracion
        {
            get { return   _FechaGeneracion; }
            set { _FechaGeneracion = value; }
        }
    
        [DataTableColumnAssignation("SALDELEGA")]
        [DataMember]
        public  string Delegacion
        {
            get { return   _Delegacion; }
            set { _Delegacion = value; }
        }
    
        [DataTableColumnAssignation("SALCODEXP")]
        [DataMember]
        public  int CodigoExpediente
        {
            get { return   _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
    
        [DataTableColumnAssignation("SALNUMEXP")]
        [DataMember]
        public  string NumeroExpediente
        {
            get { return   _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
    
        [DataTableColumnAssignation("SALCODPRO")]
        [DataMember]
        public  int CodigoProcedencia
        {
            get { return   _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
    
        [DataTableColumnAssignation("SALFECEXP")]
        [DataMember]
        public  DateTime FechaApertura
        {
            get { return   _FechaApertura; }
            set { _FechaApertura = value; }
        }
    
        [DataTableColumnAssignation("SALFECFIR")]
        [DataMember]
        public  DateTime FechaFirma
        {
            get { return   _FechaFirma; }
            set { _FechaFirma = value; }
        }
    
        [DataTableColumnAssignation("SALESTADO")]
        [DataMember]
        public  string Estado
        {
            get { return   _Estado; }
            set { _Estado = value; }
        }
    
        [DataTableColumnAssignation("SALNOMCLI")]
        [DataMember]
        public  string Cliente
        {
            get { return   _Cliente; }
            set { _Cliente = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALCODEMP")]
        public  int CodigoEmpresa
        {
            get { return   _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALCOBPOS")]
        public  decimal ImporteCobrosPositivo
        {
            get { return   _ImporteCobrosPositivo; }
            set { _ImporteCobrosPositivo = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALCOBNEG")]
        public  decimal ImporteCobrosNegativo
        {
            get { return   _ImporteCobrosNegativo; }
            set { _ImporteCobrosNegativo = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALPAGNOT")]
        public  decimal ImportePagosNotario
        {
            get { return   _ImportePagosNotario; }
            set { _ImportePagosNotario = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALPAGHAC")]
        public  decimal ImportePagosHacienda
        {
            get { return   _ImportePagosHacienda; }
            set { _ImportePagosHacienda = value; }
        }
    
        [DataTableColumnAssignation("SALPAGREG")]
        [DataMember]
        public  decimal ImportePagosRegistro
        {
            get { return   _ImportePagosRegistro; }
            set { _ImportePagosRegistro = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALPAGOTR")]
        public  decimal ImportePagosOtros
        {
            get { return   _ImportePagosOtros; }
            set { _ImportePagosOtros = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALIMPFAC")]
        public  decimal ImporteFacturas
        {
            get { return   _ImporteFacturas; }
            set { _ImporteFacturas = value; }
        }
    
        [DataTableColumnAssignation("SALIMPABO")]
        [DataMember]
        public  decimal ImporteAbonos
        {
            get { return   _ImporteAbonos; }
            set { _ImporteAbonos = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALOBSERV")]
        public  string Observacion
        {
            get { return   _Observacion; }
            set { _Observacion = value; }
        }
    
        [DataTableColumnAssignation("SALOFICIN")]
        [DataMember]
        public  string Oficina
        {
            get { return   _Oficina; }
            set { _Oficina = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALIMPFAG")]
        public  decimal ImporteFacturasAgrupadas
        {
            get { return   _ImporteFacturasAgrupadas; }
            set { _ImporteFacturasAgrupadas = value; }
        }
    
        [DataTableColumnAssignation("SALIMPABG")]
        [DataMember]
        public  decimal ImporteAbonosAgrupados
        {
            get { return   _ImporteAbonosAgrupados; }
            set { _ImporteAbonosAgrupados = value; }
        }
    
        [DataTableColumnAssignation("SALCOBPAG")]
        [DataMember]
        public  decimal ImporteCobrosPositivoAgrupado
        {
            get { return   _ImporteCobrosPositivoAgrupado; }
            set { _ImporteCobrosPositivoAgrupado = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("SALCOBNAG")]
        public  decimal ImporteCobrosNegativoAgrupado
        {
            get { return   _ImporteCobrosNegativoAgrupado; }
            set { _ImporteCobrosNegativoAgrupado = value; }
        }
    
        [DataTableColumnAssignation("SALNAVISI")]
        [DataMember]
        public  decimal SaldoNavision
        {
            get { return   _SaldoNavision; }
            set { _SaldoNavision = value; }
        }
    
        #endregion 
    
    }


    /// <summary>
    /// Carries only column-mapping attributes, with no DataContract or DataMember. It shares the
    /// Delegacion and CodigoExpediente names and types with EntGestionSaldoOficinaModel, but maps
    /// them to different column names.
    /// </summary>
    public class GestionSaldoOficinaAuxiliar
    {
        /// <summary>
        /// Leaves Delegacion as "" and the numbers as 0, the state the field initializers give.
        /// </summary>
        public GestionSaldoOficinaAuxiliar()
        {
        }

        /// <summary>
        /// Field initializers run before this body, so the arguments replace the defaults
        /// unchecked. A null pDelegacion stays null, and zero or negative amounts are kept.
        /// Example: ("ABC", 15, -20.5m) yields Delegacion "ABC", CodigoExpediente 15, Importe
        /// -20.5.
        /// </summary>
        public GestionSaldoOficinaAuxiliar(string pDelegacion, int pCodigoExpediente, decimal pImporte)
        {
            this._Delegacion = pDelegacion;
            this._CodigoExpediente = pCodigoExpediente;
            this._Importe = pImporte;
        }
        #region Private Properties

        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private decimal _Importe = 0;
        #endregion Private Properties

        #region Public Properties


        [DataTableColumnAssignation("DELEGACION")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("EXPEDIENTE")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// A single signed decimal here, unlike the model's separate positive and negative Cobros
        /// fields.
        /// </summary>
        [DataTableColumnAssignation("IMPORTE")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        #endregion
    }
}
