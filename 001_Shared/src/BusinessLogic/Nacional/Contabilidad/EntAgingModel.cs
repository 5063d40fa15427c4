/*
 * Holds one row of REC* columns, plus the company name column EMPNOMBRE, as typed values, each
 * property tagged with its column string and exposed as a DataMember. The type has [DataContract]
 * but, unlike the abono and cuenta models, no [Serializable], so it travels through
 * DataContractSerializer but not through serializers that require the Serializable attribute.
 * Properties only store values: the fee amounts, provision and status fields are independent, and
 * nothing here sums or checks them. Defaults are empty strings, zero or DateTime.MinValue, so an
 * unmapped column leaves those values in place.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [DataContract]
    public class EntAgingModel
    {
        /// <summary>
        /// Codigo maps to RECCODINT and is the only int identifier besides CodigoExpediente and
        /// CodigoEmpresa.
        /// </summary>
        private int _Codigo = 0;
        private DateTime _FechaGeneracion = DateTime.MinValue;
        private string _Delegacion = "";
        private int _CodigoExpediente = 0;
        private string _NumeroExpediente = "";
        /// <summary>
        /// CodigoProcedencia is decimal here but int on EntCuentaModel and
        /// EntCuentaProcedenciaModel, so matching an aging row to an account by this code needs an
        /// explicit conversion.
        /// </summary>
        private decimal _CodigoProcedencia = 0;
        /// <summary>
        /// These yes-or-no style columns are held as int, so any integer the source supplies is
        /// kept as is rather than reduced to a bool.
        /// </summary>
        private int _IncluidoFacturaAgrupada = 0;
        private int _GestionExterna = 0;
        /// <summary>
        /// Four separate dates default to DateTime.MinValue; a check for a missing date must
        /// compare with MinValue, not null.
        /// </summary>
        private DateTime _FechaExpediente = DateTime.MinValue;
        private DateTime _FechaEscritura = DateTime.MinValue;
        private DateTime _FechaLiquidacion = DateTime.MinValue;
        private string _CodigoOficina = "";
        private string _EstadoExpediente = "";
        /// <summary>
        /// The provision amount and the five fee amounts below are stored independently; no total
        /// is kept, so a caller wanting the sum must add them.
        /// </summary>
        private decimal _ImporteProvisionRecibidaExpediente = 0;
        private string _ObservacionProvision = "";
        private decimal _ImporteNotario = 0;
        private decimal _ImporteHacienda = 0;
        private decimal _ImporteRegistro = 0;
        private decimal _ImporteGestion = 0;
        private decimal _ImporteOtros = 0;
        private string _NumeroFactura = "";
        private int _ReclamacionDeuda = 0;
        private int _CodigoEmpresa = 0;
        private string _NombreCliente = "";
        private int _ExpedienteDotable = 0;
        private string _DescripcionEmpresa = "";

        [DataMember]
        [DataTableColumnAssignation("RECCODINT")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECFECGEN")]
        public DateTime FechaGeneracion { get { return _FechaGeneracion; } set { _FechaGeneracion = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECCODEXP")]
        public int CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECNUMEXP")]
        public string NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECCODPRO")]
        public decimal CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECFACAGR")]
        public int IncluidoFacturaAgrupada { get { return _IncluidoFacturaAgrupada; } set { _IncluidoFacturaAgrupada = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECGESEXT")]
        public int GestionExterna { get { return _GestionExterna; } set { _GestionExterna = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECFECEXP")]
        public DateTime FechaExpediente { get { return _FechaExpediente; } set { _FechaExpediente = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECFECESC")]
        public DateTime FechaEscritura { get { return _FechaEscritura; } set { _FechaEscritura = value; } }

        /// <summary>
        /// The property name and the column string do not follow the same pattern here; the string,
        /// not the name, decides which column is read.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RECFECCER")]
        public DateTime FechaLiquidacion { get { return _FechaLiquidacion; } set { _FechaLiquidacion = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECOFICOD")]
        public string CodigoOficina { get { return _CodigoOficina; } set { _CodigoOficina = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECESTADO")]
        public string EstadoExpediente { get { return _EstadoExpediente; } set { _EstadoExpediente = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECPROREC")]
        public decimal ImporteProvisionRecibidaExpediente { get { return _ImporteProvisionRecibidaExpediente; } set { _ImporteProvisionRecibidaExpediente = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECOBSPRV")]
        public string ObservacionProvision { get { return _ObservacionProvision; } set { _ObservacionProvision = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECNOTARI")]
        public decimal ImporteNotario { get { return _ImporteNotario; } set { _ImporteNotario = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECHACIEN")]
        public decimal ImporteHacienda { get { return _ImporteHacienda; } set { _ImporteHacienda = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECREGIST")]
        public decimal ImporteRegistro { get { return _ImporteRegistro; } set { _ImporteRegistro = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECGESTIO")]
        public decimal ImporteGestion { get { return _ImporteGestion; } set { _ImporteGestion = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECPAGOTR")]
        public decimal ImporteOtros { get { return _ImporteOtros; } set { _ImporteOtros = value; } }

        /// <summary>
        /// Mapped to RECNUMLIQ despite the property name NumeroFactura; renaming the property keeps
        /// the RECNUMLIQ mapping.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RECNUMLIQ")]
        public string NumeroFactura { get { return _NumeroFactura; } set { _NumeroFactura = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECRECDEU")]
        public int ReclamacionDeuda { get { return _ReclamacionDeuda; } set { _ReclamacionDeuda = value; } }    

        [DataMember]
        [DataTableColumnAssignation("RECCODEMP")]
        public int CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }

        [DataMember]
        [DataTableColumnAssignation("RECCLINOM")]
        public string NombreCliente { get { return _NombreCliente; } set { _NombreCliente = value; } }

        /// <summary>
        /// EMPNOMBRE is the only column string outside the REC prefix, so this property is filled
        /// only when the source row also carries that column.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string DescripcionEmpresa { get { return _DescripcionEmpresa; } set { _DescripcionEmpresa = value; } }

        /// <summary>
        /// Declared last although its field precedes _DescripcionEmpresa; DataContractSerializer
        /// orders unnumbered members alphabetically, so moving it changes nothing on the wire.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RECES_DOT")]
        public int ExpedienteDotable { get { return _ExpedienteDotable; } set { _ExpedienteDotable = value; } }
       
    }
}
