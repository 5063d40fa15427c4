/*
 * Holds one row of expediente data (delegation, identifiers, three dates, client name and six
 * amounts) as a data-contract object, plus two flags, Seleccionado and MultiSeleccion, that ride
 * along with the row. Every value lives in a private field with a fixed default, and each property
 * only reads or writes that field, so nothing is validated or derived. Each property except the
 * two flags is tagged with a DataTableColumnAssignation name. The flags have no tag but are still
 * serialized.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.DraveTro
{
    /// <summary>
    /// Only members marked DataMember are written by the DataContractSerializer, so a new property
    /// must carry that attribute to be included. This class has no [Serializable], unlike the
    /// Popular and ValsaNix models.
    /// </summary>
    [DataContract]
    public class EntExpedientesIncluirLoteCCModel
    {
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private string _Expediente = "";
        private string _ExpedienteBanco = "";
        private int _CodigoProcedencia = 0;
        /// <summary>
        /// DateTime cannot be null, so all three dates start at DateTime.MinValue when no value is
        /// set. Code that needs to detect a missing date must compare against DateTime.MinValue.
        /// </summary>
        private DateTime _FechaExpediente = DateTime.MinValue;
        private DateTime _FechaEscritura = DateTime.MinValue;
        private DateTime _FechaLiquidacion = DateTime.MinValue;
        private string _Cliente = "";
        /// <summary>
        /// Amounts start at zero, so an unfilled row reports 0 rather than an absent value.
        /// Honorarios and IVAHonorarios are tagged with FAC-prefixed names below, while the other
        /// amounts use EXP-prefixed or plain names.
        /// </summary>
        private decimal _ProvisionBanco = 0;
        private decimal _GastosAdministracion = 0;
        private decimal _Honorarios = 0;
        private decimal _IVAHonorarios = 0;
        private decimal _TotalPagos = 0;
        private decimal _TotalCobros = 0;
        private string _NumeroFactura = "";
        /// <summary>
        /// Rehabilitado is an int, not a bool, and the class puts no range on it, so any integer
        /// assigned is kept as is.
        /// </summary>
        private int _Rehabilitado = 0;
        private bool _Seleccionado = false;
        private bool _MultiSeleccion = false;


        /// <summary>
        /// The constructor does nothing because the field initializers above already give each
        /// instance its defaults.
        /// </summary>
        public EntExpedientesIncluirLoteCCModel()
        {

        }
        #region Propiedades
        /// <summary>
        /// The order of attributes inside the brackets has no effect in C#, so the mixed order used
        /// below changes nothing.
        /// </summary>
        [DataMember, DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataTableColumnAssignation("EXPCODINT"), DataMember]
        public int CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
        [DataTableColumnAssignation("EXPNUMEXP"), DataMember]
        public string Expediente { get { return _Expediente; } set { _Expediente = value; } }
        [DataMember, DataTableColumnAssignation("EXPNUMBAN")]
        public string ExpedienteBanco { get { return _ExpedienteBanco; } set { _ExpedienteBanco = value; } }
        [DataMember, DataTableColumnAssignation("EXPPROCOD")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        [DataTableColumnAssignation("EXPFECEXP"), DataMember]
        public DateTime FechaExpediente { get { return _FechaExpediente; } set { _FechaExpediente = value; } }
        [DataTableColumnAssignation("EXPFECESC"), DataMember]
        public DateTime FechaEscritura { get { return _FechaEscritura; } set { _FechaEscritura = value; } }
        [DataMember, DataTableColumnAssignation("EXPFECLIQ")]
        public DateTime FechaLiquidacion { get { return _FechaLiquidacion; } set { _FechaLiquidacion = value; } }
        [DataMember, DataTableColumnAssignation("EXPCLINOM")]
        public string Cliente { get { return _Cliente; } set { _Cliente = value; } }
        [DataTableColumnAssignation("EXPPROBAN"), DataMember]
        public decimal ProvisionBanco { get { return _ProvisionBanco; } set { _ProvisionBanco = value; } }
        [DataMember, DataTableColumnAssignation("EXPGASADM")]
        public decimal GastosAdministracion { get { return _GastosAdministracion; } set { _GastosAdministracion = value; } }
        [DataMember, DataTableColumnAssignation("FACBASE")]
        public decimal Honorarios { get { return _Honorarios; } set { _Honorarios = value; } }
        [DataMember, DataTableColumnAssignation("FACIVA")]
        public decimal IVAHonorarios { get { return _IVAHonorarios; } set { _IVAHonorarios = value; } }
        [DataMember, DataTableColumnAssignation("SUMAPAGOS")]
        public decimal TotalPagos { get { return _TotalPagos; } set { _TotalPagos = value; } }
        [DataTableColumnAssignation("COBROS"), DataMember]
        public decimal TotalCobros { get { return _TotalCobros; } set { _TotalCobros = value; } }
        [DataMember, DataTableColumnAssignation("EXPNUMLIQ")]
        public string NumeroFactura { get { return _NumeroFactura; } set { _NumeroFactura = value; } }
        [DataMember, DataTableColumnAssignation("REHABILITADO")]
        public int Rehabilitado { get { return _Rehabilitado; } set { _Rehabilitado = value; } }
        /// <summary>
        /// Seleccionado and MultiSeleccion have no column tag, so they stay false unless code sets
        /// them.
        /// </summary>
        [DataMember]
        public bool Seleccionado { get { return _Seleccionado; } set { _Seleccionado = value; } }
        [DataMember]
        public bool MultiSeleccion { get { return _MultiSeleccion; } set { _MultiSeleccion = value; } }
        #endregion Propiedades


    }
}
