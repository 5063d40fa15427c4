/*
 * Holds one cobro record as a plain data object: a flat set of identifiers, dates, an amount and
 * text fields, plus a list of EntCobroHistoricoModel entries. Each scalar property is a get/set
 * pair over a private backing field. Each scalar property also carries two attributes: DataMember,
 * for DataContract serialization, and DataTableColumnAssignation, which is given a column name
 * string. Every column name matches its property name except Delegacion, which is tagged
 * NombreDelegacion. No setter checks, converts or links values, so properties can be assigned in
 * any order with the same result.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Serializable covers the private fields themselves. DataContract limits contract
    /// serialization to members marked DataMember, and every public property here carries that
    /// mark, Historico included.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCobroModel
    {
        /// <summary>
        /// Backing fields start from non-null defaults, so a new object reads as zeros, empty
        /// strings and DateTime.MinValue. The setters do not keep that rule: a null string assigned
        /// through a property is stored as it is.
        /// </summary>
        private int _Id = 0;
        private int _IdVertical = 0;
        private int _IdUnidadOperativa = 0;
        /// <summary>
        /// These movement ids are strings, unlike the int ids around them, so their unset value is
        /// an empty string rather than 0.
        /// </summary>
        private string _IdMovimientoVertical = "";
        private string _IdMovimientoCliente = "";
        private int _IdDelegacion = 0;
        private string _IdExpediente = "";
        private string _IdOperacion = "";
        /// <summary>
        /// DateTime cannot be null, so DateTime.MinValue is what an unassigned date reads as. A
        /// date that really equals MinValue cannot be told apart from one that was never set.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private DateTime _FechaPrevista = DateTime.MinValue;
        private int _IdEstado = 0;
        private int _IdTipoMovimiento = 0;
        private int _IdSubtipoMovimiento = 0;
        private int _IdMetodoCobro = 0;
        /// <summary>
        /// Importe is a decimal, so base-10 fractions such as 0.10 are held exactly. Its default of
        /// 0 is also a valid amount, so the field alone does not show whether it was set.
        /// </summary>
        private decimal _Importe = 0;
        private string _Concepto = "";
        private string _Mandato = "";
        private int _IdCuentaContableOrigen = 0;
        private int _IdClienteFacturacion = 0;
        private int _IdTipoObjeto = 0;
        private int _IdObjeto = 0;
        private string _Nombre = "";
        private string _DocumentoIdentificativo = "";
        private string _IBAN = "";
        private int _IdCuentaContableDestino = 0;
        private string _FicheroSEPA = "";
        /// <summary>
        /// This is the only nullable field. Null here is distinct from 0, and it stays null through
        /// serialization instead of becoming a number.
        /// </summary>
        private int? _IdMovimientoPagoRelacionado = null;
        /// <summary>
        /// This date follows the same MinValue convention as Fecha and FechaPrevista.
        /// </summary>
        private DateTime _FechaVolcadoDynamics = DateTime.MinValue;
        /// <summary>
        /// Most fields from here on hold display text for ids declared above, such as Vertical for
        /// IdVertical and MetodoCobro for IdMetodoCobro. Nothing in the class keeps a text in step
        /// with its id, so changing an id leaves the old text in place until it is reassigned.
        /// </summary>
        private string _Cliente = "";
        private string _Vertical = "";
        private string _UnidadOperativa = "";
        private string _Delegacion = "";
        private string _TipoMovimiento = "";
        private string _SubtipoMovimiento = "";
        private string _MetodoCobro = "";
        private string _CuentaContableOrigen = "";
        private string _TipoObjeto = "";
        private string _CuentaContableDestino = "";
        private string _ClienteFacturacion = "";
        private string _Objeto = "";
        private string _TipoMovimientoAbreviatura = "";
        private string _SubtipoMovimientoAbreviatura = "";
        /// <summary>
        /// The history list is created eagerly, so Historico reads as an empty list, never null, on
        /// a new object. The setter stores whatever reference it is given, which can be null or a
        /// list also held elsewhere.
        /// </summary>
        private List<EntCobroHistoricoModel> _Historico = new List<EntCobroHistoricoModel>();
        
        /// <summary>
        /// The constructor adds nothing. The field initializers above are the whole starting state.
        /// </summary>
        public EntCobroModel()
        {
        }

        /// <summary>
        /// ID:[Id]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        { 
            // Like every scalar property in the class, Id is a plain pass-through. No range check
            // is made, so 0 or negative ids are stored unchanged.
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// ID:[IdVertical]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdVertical")]
        public int IdVertical
        { 
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }        
        /// <summary>
        /// ID:[IdUnidadOperativa]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        { 
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }        
        /// <summary>
        /// ID:[IdMovimientoVertical]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdMovimientoVertical")]
        public string IdMovimientoVertical
        {
            get { return _IdMovimientoVertical; }
            set { _IdMovimientoVertical = value; }
        }        
        /// <summary>
        /// ID:[IdMovimientoCliente]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdMovimientoCliente")]
        public string IdMovimientoCliente
        {
            get { return _IdMovimientoCliente; }
            set { _IdMovimientoCliente = value; }
        }        
        /// <summary>
        /// ID:[IdDelegacion]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdDelegacion")]
        public int IdDelegacion
        { 
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }        
        /// <summary>
        /// ID:[IdExpediente]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdExpediente")]
        public string IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }        
        /// <summary>
        /// ID:[IdOperacion]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdOperacion")]
        public string IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }        
        /// <summary>
        /// ID:[Fecha]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Fecha")]
        public DateTime Fecha
        {
            // Fecha and FechaPrevista are independent fields. The class enforces no order between
            // them and no rule that either is set.
            get { return _Fecha; }
            set { _Fecha = value; }
        }        
        /// <summary>
        /// ID:[FechaPrevista]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaPrevista")]
        public DateTime FechaPrevista
        {
            get { return _FechaPrevista; }
            set { _FechaPrevista = value; }
        }        
        /// <summary>
        /// ID:[IdEstado]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdEstado")]
        public int IdEstado
        { 
            // IdEstado is a bare int. No set of allowed values is checked here.
            get { return _IdEstado; }
            set { _IdEstado = value; }
        }        
        /// <summary>
        /// ID:[IdTipoMovimiento]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdTipoMovimiento")]
        public int IdTipoMovimiento
        { 
            get { return _IdTipoMovimiento; }
            set { _IdTipoMovimiento = value; }
        }        
        /// <summary>
        /// ID:[IdSubtipoMovimiento]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdSubtipoMovimiento")]
        public int IdSubtipoMovimiento
        { 
            get { return _IdSubtipoMovimiento; }
            set { _IdSubtipoMovimiento = value; }
        }        
        /// <summary>
        /// ID:[IdMetodoCobro]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdMetodoCobro")]
        public int IdMetodoCobro
        { 
            get { return _IdMetodoCobro; }
            set { _IdMetodoCobro = value; }
        }        
        /// <summary>
        /// ID:[Importe]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Importe")]
        public decimal Importe
        { 
            // Importe accepts any decimal, including zero and negative values. Sign and rounding
            // are left to the caller that sets it.
            get { return _Importe; }
            set { _Importe = value; }
        }        
        /// <summary>
        /// ID:[Concepto]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Concepto")]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }        
        /// <summary>
        /// ID:[Mandato]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Mandato")]
        public string Mandato
        {
            // Mandato is kept as the raw string given, with no trimming or format check.
            get { return _Mandato; }
            set { _Mandato = value; }
        }        
        /// <summary>
        /// ID:[IdCuentaContableOrigen]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdCuentaContableOrigen")]
        public int IdCuentaContableOrigen
        { 
            get { return _IdCuentaContableOrigen; }
            set { _IdCuentaContableOrigen = value; }
        }        
        /// <summary>
        /// ID:[IdClienteFacturacion]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdClienteFacturacion")]
        public int IdClienteFacturacion
        { 
            get { return _IdClienteFacturacion; }
            set { _IdClienteFacturacion = value; }
        }        
        /// <summary>
        /// ID:[IdTipoObjeto]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdTipoObjeto")]
        public int IdTipoObjeto
        { 
            get { return _IdTipoObjeto; }
            set { _IdTipoObjeto = value; }
        }        
        /// <summary>
        /// ID:[IdObjeto]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdObjeto")]
        public int IdObjeto
        { 
            get { return _IdObjeto; }
            set { _IdObjeto = value; }
        }        
        /// <summary>
        /// ID:[Nombre]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }        
        /// <summary>
        /// ID:[DocumentoIdentificativo]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("DocumentoIdentificativo")]
        public string DocumentoIdentificativo
        {
            get { return _DocumentoIdentificativo; }
            set { _DocumentoIdentificativo = value; }
        }        
        /// <summary>
        /// ID:[IBAN]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IBAN")]
        public string IBAN
        {
            // IBAN is stored exactly as assigned. No length, checksum, spacing or case
            // normalization is applied in this class.
            get { return _IBAN; }
            set { _IBAN = value; }
        }        
        /// <summary>
        /// ID:[IdCuentaContableDestino]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdCuentaContableDestino")]
        public int IdCuentaContableDestino
        { 
            get { return _IdCuentaContableDestino; }
            set { _IdCuentaContableDestino = value; }
        }        
        /// <summary>
        /// ID:[FicheroSEPA]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FicheroSEPA")]
        public string FicheroSEPA
        {
            // FicheroSEPA is free text here. The class does not check that it names an existing
            // file or that it is non-empty.
            get { return _FicheroSEPA; }
            set { _FicheroSEPA = value; }
        }        
        /// <summary>
        /// ID:[IdMovimientoPagoRelacionado]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdMovimientoPagoRelacionado")]
        public int? IdMovimientoPagoRelacionado
        { 
            // Check HasValue before reading Value. Reading Value while the field is null throws
            // InvalidOperationException.
            get { return _IdMovimientoPagoRelacionado; }
            set { _IdMovimientoPagoRelacionado = value; }
        }
        /// <summary>
        /// ID:[Vertical]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Vertical")]
        public string Vertical
        { 
            get { return _Vertical; }
            set { _Vertical = value; }
        }        
        /// <summary>
        /// ID:[UnidadOperativa]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        { 
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }        
        /// <summary>
        /// ID:[NombreDelegacion]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NombreDelegacion")]
        public string Delegacion
        { 
            // The property is named Delegacion, but the column string passed to
            // DataTableColumnAssignation is NombreDelegacion. Any lookup by column name must use
            // NombreDelegacion, and renaming the property does not change that string.
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }        
        /// <summary>
        /// ID:[TipoMovimiento]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TipoMovimiento")]
        public string TipoMovimiento
        {
            // TipoMovimiento is text set beside IdTipoMovimiento. The two are assigned separately
            // and may disagree if only one is updated.
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }        
        /// <summary>
        /// ID:[SubtipoMovimiento]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("SubtipoMovimiento")]
        public string SubtipoMovimiento
        {
            get { return _SubtipoMovimiento; }
            set { _SubtipoMovimiento = value; }
        }        
        /// <summary>
        /// ID:[MetodoCobro]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("MetodoCobro")]
        public string MetodoCobro
        {
            get { return _MetodoCobro; }
            set { _MetodoCobro = value; }
        }        
        /// <summary>
        /// ID:[CuentaContableOrigen]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CuentaContableOrigen")]
        public string CuentaContableOrigen
        {
            // CuentaContableOrigen and CuentaContableDestino are text fields next to their int
            // ids. Origin and destination can hold the same value, because no comparison is made.
            get { return _CuentaContableOrigen; }
            set { _CuentaContableOrigen = value; }
        }        
        /// <summary>
        /// ID:[TipoObjeto]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TipoObjeto")]
        public string TipoObjeto
        {
            get { return _TipoObjeto; }
            set { _TipoObjeto = value; }
        }        
        /// <summary>
        /// ID:[CuentaContableDestino]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CuentaContableDestino")]
        public string CuentaContableDestino
        {
            get { return _CuentaContableDestino; }
            set { _CuentaContableDestino = value; }
        }        
        /// <summary>
        /// ID:[ClienteFacturacion]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("ClienteFacturacion")]
        public string ClienteFacturacion
        {
            get { return _ClienteFacturacion; }
            set { _ClienteFacturacion = value; }
        }        
        /// <summary>
        /// ID:[Objeto]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Objeto")]
        public string Objeto
        {
            get { return _Objeto; }
            set { _Objeto = value; }
        }        
        /// <summary>
        /// ID:[FechaVolcadoDynamics]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaVolcadoDynamics")]
        public DateTime FechaVolcadoDynamics
        {
            // The property order in the class differs from the field order above. Order has no
            // effect on behavior, because each property touches only its own field.
            get { return _FechaVolcadoDynamics; }
            set { _FechaVolcadoDynamics = value; }
        }        
        /// <summary>
        /// ID:[TipoMovimientoAbreviatura]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TipoMovimientoAbreviatura")]
        public string TipoMovimientoAbreviatura
        {
            // The abbreviation fields have no int id of their own. They sit beside TipoMovimiento
            // and SubtipoMovimiento, and an empty string is their unset value.
            get { return _TipoMovimientoAbreviatura; }
            set { _TipoMovimientoAbreviatura = value; }
        }        
        /// <summary>
        /// ID:[SubtipoMovimientoAbreviatura]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("SubtipoMovimientoAbreviatura")]
        public string SubtipoMovimientoAbreviatura
        {
            get { return _SubtipoMovimientoAbreviatura; }
            set { _SubtipoMovimientoAbreviatura = value; }
        }        
        /// <summary>
        /// ID:[Cliente]
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Cliente")]
        public string Cliente
        {
            // Cliente has no matching id field in this class, unlike ClienteFacturacion, which
            // pairs with IdClienteFacturacion.
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        
		/// <summary>
		/// Historico is marked DataMember but, unlike every other property, has no
		/// DataTableColumnAssignation, so no column name is attached to it. It is filled only by
		/// assigning a list or adding to the one returned.
		/// </summary>
		[DataMember()]
        public List<EntCobroHistoricoModel> Historico
        {
            // The getter returns the live list, not a copy. Entries added or removed through it
            // change this object's history directly.
            get { return _Historico; }
            // Assigning replaces the whole list reference. Any entries in the previous list are no
            // longer reachable from this object.
            set { _Historico = value; }
        }
    }
}
