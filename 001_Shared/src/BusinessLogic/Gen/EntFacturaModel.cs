/*
 * Holds one invoice as a plain, serializable data holder. It carries its identifiers, its customer
 * and payment details already resolved to text, its amounts, and three child collections for
 * lines, discounts and suplidos. Every property reads or writes its own backing field with no
 * checks or calculation, so any consistency between values has to be kept by the code that fills
 * the object. Each scalar property is tagged with a column name through
 * DataTableColumnAssignation. The three lists carry no such tag and are filled separately.
 */
namespace Shared.BusinessLogic.Gen
{
    using System;
    using System.Collections.Generic;
    using Generic.Interfaces;
    using Generic.ModeledBusiness;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Both serialization styles apply here. DataContractSerializer writes only the members marked
    /// DataMemberAttribute, while [Serializable] lets field-based formatters write the private
    /// backing fields. Renaming either a property or a field can therefore break previously
    /// serialized data for one path or the other.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFacturaModel : IDocumentacion 
    {
        /// <summary>
        /// Value fields start at 0 and strings at "" rather than null, so a freshly built invoice
        /// reads as all zeros and empty text until it is populated. Setters still accept null
        /// strings and overwrite these defaults.
        /// </summary>
        private int _Id = 0;
        private int _IdUnidadOperativa = 0;
        private int _IdSujetoPasivo = 0;
        private string _Numero = "";
        /// <summary>
        /// DateTime.MinValue is the starting value for every date field here, so an unassigned date
        /// cannot be told apart from one deliberately set to MinValue.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private int _IdCondicionPagoUO = 0;
        private DateTime _FechaVolcadoDynamics = DateTime.MinValue;
        private int _IdEmpresa = 0;

        private string _UnidadOperativa = "";
        private string _SujetoPasivo = "";
        private string _SujetoPasivoNumeroDocumento = "";
        private string _SujetoPasivoDomicilio = "";
        private string _SujetoPasivoPoblacion = "";
        private string _SujetoPasivoCP = "";
        private string _CondicionPagoUO = "";

        private string _CuentaContableClientes = "";
        
        private string _Empresa = "";

        private decimal _BaseImponible = 0;
        private decimal _Impuestos = 0;
        private decimal _Total = 0;

        private decimal _Descuento = 0;

        private string _IBANCobroHonorarios = "";

        private string _NumeroFacturaBanco = "";
        private decimal _Suplido = 0;

        private string _ObservacionesPieFactura = "";
        private DateTime _FechaVencimiento = DateTime.MinValue;
        /// <summary>
        /// Unlike the other numeric fields, this one is nullable, so "no value" (null) stays
        /// distinct from a plazo of 0 days.
        /// </summary>
        private int? _NumeroDiasPlazoVencimiento = null;

        /// <summary>
        /// The lists are created up front, so a new instance can be iterated or added to without a
        /// null check. A setter can still replace them with null or with a list shared with another
        /// object.
        /// </summary>
        private List<EntLineaFacturaModel> _LineasFactura = new List<EntLineaFacturaModel>();
        private List<EntFacturaDescuentoModel> _DescuentosFactura = new List<EntFacturaDescuentoModel>();
        private List<EntFacturaSuplidoModel> _Suplidos = new List<EntFacturaSuplidoModel>();

        private string _DenominacionSocial = "";
        private int _IdSujetoPasivoHistorico = 0;
        private string _CICA = "";
        private DateTime _FechaVolcadoAS400 = DateTime.MinValue;
        private string _NumeroAS400 = "";

        /// <summary>
        /// Does no work: all state comes from the field initializers above, and everything else is
        /// assigned through the setters.
        /// </summary>
        public EntFacturaModel()
        {
        }



        /// <summary>
        /// DataMemberAttribute is given no Name, so the serialized member name is the property name
        /// itself; renaming the property changes the contract.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdSujetoPasivo")]
        public int IdSujetoPasivo
        {
            get { return _IdSujetoPasivo; }
            set { _IdSujetoPasivo = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("Numero")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("Fecha")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdCondicionPagoUO")]
        public int IdCondicionPagoUO
        {
            get { return _IdCondicionPagoUO; }
            set { _IdCondicionPagoUO = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("SujetoPasivo")]
        public string SujetoPasivo
        {
            get { return _SujetoPasivo; }
            set { _SujetoPasivo = value; }
        }

        /// <summary>
        /// The column tag differs from the property name here: the text is tagged as
        /// "NombreCondicionPagoUO", not "CondicionPagoUO".
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("NombreCondicionPagoUO")]
        public string CondicionPagoUO
        {
            get { return _CondicionPagoUO; }
            set { _CondicionPagoUO = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("SujetoPasivoNumeroDocumento")]
        public string SujetoPasivoNumeroDocumento
        {
            get { return _SujetoPasivoNumeroDocumento; }
            set { _SujetoPasivoNumeroDocumento = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("SujetoPasivoDomicilio")]
        public string SujetoPasivoDomicilio
        {
            get { return _SujetoPasivoDomicilio; }
            set { _SujetoPasivoDomicilio = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("SujetoPasivoPoblacion")]
        public string SujetoPasivoPoblacion
        {
            get { return _SujetoPasivoPoblacion; }
            set { _SujetoPasivoPoblacion = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("SujetoPasivoCP")]
        public string SujetoPasivoCP
        {
            get { return _SujetoPasivoCP; }
            set { _SujetoPasivoCP = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("FechaVolcadoDynamics")]
        public DateTime FechaVolcadoDynamics
        {
            get { return _FechaVolcadoDynamics; }
            set { _FechaVolcadoDynamics = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// This list has no column tag, so anything filling the object by column names leaves it as
        /// the empty list from the initializer until it is set explicitly.
        /// </summary>
        [DataMemberAttribute]
        public List<EntLineaFacturaModel> LineasFactura
        {
            get { return _LineasFactura; }
            set { _LineasFactura = value; }
        }

        /// <summary>
        /// Tagged "Numero1" rather than with its own name; the line model tags CuentaContableVentas
        /// with the same "Numero1", so the two are told apart only by which model is being filled.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("Numero1")]
        public string CuentaContableClientes
        {
            get { return _CuentaContableClientes; }
            set { _CuentaContableClientes = value; }
        }

        /// <summary>
        /// BaseImponible, Impuestos, Total and Descuento are independent stored values. Nothing
        /// here derives Total, so setting BaseImponible 100 and Impuestos 21 still leaves Total at
        /// 0 until it is assigned.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("BaseImponible")]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("Impuestos")]
        public decimal Impuestos
        {
            get { return _Impuestos; }
            set { _Impuestos = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("Total")]
        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("Descuento")]
        public decimal Descuento
        {
            get { return _Descuento; }
            set { _Descuento = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("IBANCobroHonorarios")]
        public string IBANCobroHonorarios
        {
            get { return _IBANCobroHonorarios; }
            set { _IBANCobroHonorarios = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("NumeroFacturaBanco")]
        public string NumeroFacturaBanco
        {
            get { return _NumeroFacturaBanco; }
            set { _NumeroFacturaBanco = value; }
        }

        /// <summary>
        /// This single amount is stored separately from the Suplidos list further down; nothing
        /// here sums the list into it.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("Suplido")]
        public decimal Suplido
        {
            get { return _Suplido; }
            set { _Suplido = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("ObservacionesPieFactura")]
        public string ObservacionesPieFactura
        {
            get { return _ObservacionesPieFactura; }
            set { _ObservacionesPieFactura = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("FechaVencimiento")]
        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        /// <summary>
        /// The property name is used as it stands, both in code and as the serialized member name,
        /// while its column tag is "NumeroDias". It reads and writes the nullable plazo field, not
        /// a date.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("NumeroDias")]
        public int? PlazoVencimientoPlazoVencimiento
        {
            get { return _NumeroDiasPlazoVencimiento; }
            set { _NumeroDiasPlazoVencimiento = value; }
        }

        /// <summary>
        /// This list has no column tag, like LineasFactura, and nothing here keeps it in step with
        /// the Descuento amount.
        /// </summary>
        [DataMemberAttribute]
        public List<EntFacturaDescuentoModel> DescuentosFactura
        {
            get { return _DescuentosFactura; }
            set { _DescuentosFactura = value; }
        }

        [DataMemberAttribute]
        public List<EntFacturaSuplidoModel> Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("DenominacionSocial")]
        public string DenominacionSocial
        {
            get { return _DenominacionSocial; }
            set { _DenominacionSocial = value; }
        }

        /// <summary>
        /// Kept apart from IdSujetoPasivo; the two ids are stored independently and nothing here
        /// relates them.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("IdSujetoPasivoHistorico")]
        public int IdSujetoPasivoHistorico
        {
            get { return _IdSujetoPasivoHistorico; }
            set { _IdSujetoPasivoHistorico = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("CICA")]
        public string CICA
        {
            get { return _CICA; }
            set { _CICA = value; }
        }

        /// <summary>
        /// Starts at DateTime.MinValue like FechaVolcadoDynamics, and is stored alongside
        /// NumeroAS400 with no link enforced between the two.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("FechaVolcadoAS400")]
        public DateTime FechaVolcadoAS400
        {
            get { return _FechaVolcadoAS400; }
            set { _FechaVolcadoAS400 = value; }
        }

        [DataMemberAttribute]
        [DataTableColumnAssignation("NumeroAS400")]
        public string NumeroAS400
        {
            get { return _NumeroAS400; }
            set { _NumeroAS400 = value; }
        }
    }
}
