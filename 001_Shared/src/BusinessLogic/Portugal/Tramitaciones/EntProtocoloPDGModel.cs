/*
 * Holds one record as a plain data object, where each scalar property wraps a private field and
 * carries two attributes: a column name for DataTableColumnAssignation and a DataMember mark. With
 * both, one instance can be filled from a table row and also sent through data contract
 * serialization. No property does any work beyond reading or writing its field, so there is no
 * required call order and nothing is checked on assignment. Defaults of DateTime.MinValue, zero
 * and empty string stand for values that are not set yet.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
    /// <summary>
    /// Serializable lets field-based formatters copy every private field below, while DataContract
    /// limits data contract serialization to the members marked DataMember, so a new member needs
    /// that mark to travel through the latter.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntProtocoloPDGModel
    {
        /// <summary>
        /// These initial values apply only when the object is built with new.
        /// DataContractSerializer creates instances without running field initializers, so a member
        /// missing from the incoming payload stays null or zero rather than the empty string, new
        /// object or empty list set here.
        /// </summary>
        private string _Delegacion = "";
        /// <summary>
        /// Codigo and CodigoExpediente are decimal and default to zero, so an instance whose values
        /// were never assigned reads as zero, not as missing.
        /// </summary>
        private decimal _Codigo = decimal.Zero;
        private decimal _CodigoExpediente = decimal.Zero;
        /// <summary>
        /// Every date field defaults to DateTime.MinValue as its unset marker. Code that shows or
        /// saves these dates has to test against MinValue rather than null, because DateTime is a
        /// value type and cannot be null.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;
        private string _ReferenciaBanco = "";
        private int _CodigoTipoOperacion = 0;
        private DateTime _FechaRecepcionFichaAdjudicacion = DateTime.MinValue;
        private DateTime _FechaPedidoCheques = DateTime.MinValue;
        private DateTime _FechaContactoCliente = DateTime.MinValue;
        private DateTime _FechaRecogidaCheques = DateTime.MinValue;
        private DateTime _FechaRecogidaDocumentacion = DateTime.MinValue;
        private DateTime _FechaLiquidacionIMT = DateTime.MinValue;
        private DateTime _FechaReunionCliente = DateTime.MinValue;
        private DateTime _FechaRecepcionContratos = DateTime.MinValue;
        private DateTime _FechaNotaGastos = DateTime.MinValue;
        private DateTime _FechaRegistroProvisorio = DateTime.MinValue;
        private DateTime _FechaFormalizacionEscritura = DateTime.MinValue;
        private DateTime _FechaRenovacionRegistroProvisorio = DateTime.MinValue;
        private DateTime _FechaRecogidaEscritura = DateTime.MinValue;
        private DateTime _FechaObtencionDocumentacion = DateTime.MinValue;
        private DateTime _FechaEntregaCopiaEscrituraCliente = DateTime.MinValue;
        private DateTime _FechaEnvioDocumentacionDCH = DateTime.MinValue;
        private DateTime _FechaPresentacionConversacion = DateTime.MinValue;
        private DateTime _FechaPedidoDistrate = DateTime.MinValue;
        private DateTime _FechaRegistroDirecto = DateTime.MinValue;
        private DateTime _FechaPrevistaFirma = DateTime.MinValue;
        private DateTime _FechaFinIncidencia = DateTime.MinValue;
        private DateTime _FechaEntregaDistrate = DateTime.MinValue;
        private DateTime _FechaRecogidaDistrate = DateTime.MinValue;
        private DateTime _FechaRecepcionDistrate = DateTime.MinValue;
        /// <summary>
        /// These four are plain ints starting at 0, and their setters take any int value, negative
        /// included, with no range check in this class.
        /// </summary>
        private int _THHConAPB = 0;
        private int _THHForaAPB = 0;
        private int _Leasing = 0;
        private int _CreditoComercial = 0;
        /// <summary>
        /// Stored as decimal, so base-10 fractions stay exact: 0.10m + 0.20m is exactly 0.30m,
        /// which double arithmetic would not give.
        /// </summary>
        private decimal _HonorariosPS = decimal.Zero;
        private DateTime _FechaPagoAbogado = DateTime.MinValue;

        /// <summary>
        /// Starts as an empty object so a newly created model can be read without a null check. It
        /// is a separate field from CodigoTipoOperacion, and assigning one never updates the other.
        /// </summary>
        private EntProtocoloTipoOperacionModel _ProtocoloTipoOperacion = new EntProtocoloTipoOperacionModel();
        /// <summary>
        /// Starts as an empty list so items can be added straight away. The setter stores the
        /// reference it is given, so a list passed in is shared with the caller rather than copied.
        /// </summary>
        private List<EntProtocoloAdvogadoModel> _ProtocoloAdvogado = new List<EntProtocoloAdvogadoModel>();

        /// <summary>
        /// The attribute argument is the column name linked to this property, and the same pairing
        /// of column attribute and DataMember repeats on each scalar property below.
        /// </summary>
        [DataTableColumnAssignation("PRODELEGA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PROCODIGO")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PROCODEXP")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// DateTime keeps both date and time, and the setter stores the value with its Kind
        /// unchanged. Comparing two of these dates uses ticks alone, so values of different Kind
        /// are compared without any conversion.
        /// </summary>
        [DataTableColumnAssignation("PRODATCEE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        /// <summary>
        /// The setter accepts null even though the field starts as an empty string, so a later
        /// Length or Trim call on this property can meet null.
        /// </summary>
        [DataTableColumnAssignation("PRONUMBAN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        /// <summary>
        /// Carries DataMember but no column attribute, so it travels with serialization while no
        /// column name is linked to it here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EntProtocoloTipoOperacionModel ProtocoloTipoOperacion
        {
            get { return _ProtocoloTipoOperacion; }
            set { _ProtocoloTipoOperacion = value; }
        }

        /// <summary>
        /// Like the property above, it has no column attribute. The setter also accepts null, and
        /// reading Count or enumerating a null list throws NullReferenceException.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<EntProtocoloAdvogadoModel> ProtocoloAdvogado
        {
            get { return _ProtocoloAdvogado; }
            set { _ProtocoloAdvogado = value; }
        }

        /// <summary>
        /// This is an int, while Codigo and CodigoExpediente are decimal, so a source value outside
        /// int range cannot be held by this property.
        /// </summary>
        [DataTableColumnAssignation("PROTIPOPE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoTipoOperacion
        {
            get { return _CodigoTipoOperacion; }
            set { _CodigoTipoOperacion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATRFA")]
        public DateTime FechaRecepcionFichaAdjudicacion
        {
            get { return _FechaRecepcionFichaAdjudicacion; }
            set { _FechaRecepcionFichaAdjudicacion = value; }
        }

        [DataTableColumnAssignation("PRODATPCB")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaPedidoCheques
        {
            get { return _FechaPedidoCheques; }
            set { _FechaPedidoCheques = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATCCL")]
        public DateTime FechaContactoCliente
        {
            get { return _FechaContactoCliente; }
            set { _FechaContactoCliente = value; }
        }

        [DataTableColumnAssignation("PRODATLCB")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaRecogidaCheques
        {
            get { return _FechaRecogidaCheques; }
            set { _FechaRecogidaCheques = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATLDB")]
        public DateTime FechaRecogidaDocumentacion
        {
            get { return _FechaRecogidaDocumentacion; }
            set { _FechaRecogidaDocumentacion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATIMT")]
        public DateTime FechaLiquidacionIMT
        {
            get { return _FechaLiquidacionIMT; }
            set { _FechaLiquidacionIMT = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATRCL")]
        public DateTime FechaReunionCliente
        {
            get { return _FechaReunionCliente; }
            set { _FechaReunionCliente = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATRCO")]
        public DateTime FechaRecepcionContratos
        {
            get { return _FechaRecepcionContratos; }
            set { _FechaRecepcionContratos = value; }
        }

        [DataTableColumnAssignation("PRODATNDE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaNotaGastos
        {
            get { return _FechaNotaGastos; }
            set { _FechaNotaGastos = value; }
        }

        [DataTableColumnAssignation("PRODATREP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaRegistroProvisorio
        {
            get { return _FechaRegistroProvisorio; }
            set { _FechaRegistroProvisorio = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATFES")]
        public DateTime FechaFormalizacionEscritura
        {
            get { return _FechaFormalizacionEscritura; }
            set { _FechaFormalizacionEscritura = value; }
        }

        /// <summary>
        /// This date and FechaRegistroProvisorio are independent fields with no ordering enforced.
        /// Either can be filled while the other stays at MinValue, and the renewal date can even be
        /// set earlier than the first.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATRRP")]
        public DateTime FechaRenovacionRegistroProvisorio
        {
            get { return _FechaRenovacionRegistroProvisorio; }
            set { _FechaRenovacionRegistroProvisorio = value; }
        }

        [DataTableColumnAssignation("PRODATLES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaRecogidaEscritura
        {
            get { return _FechaRecogidaEscritura; }
            set { _FechaRecogidaEscritura = value; }
        }

        [DataTableColumnAssignation("PRODATODO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaObtencionDocumentacion
        {
            get { return _FechaObtencionDocumentacion; }
            set { _FechaObtencionDocumentacion = value; }
        }

        [DataTableColumnAssignation("PRODATECC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaEntregaCopiaEscrituraCliente
        {
            get { return _FechaEntregaCopiaEscrituraCliente; }
            set { _FechaEntregaCopiaEscrituraCliente = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATEDD")]
        public DateTime FechaEnvioDocumentacionDCH
        {
            get { return _FechaEnvioDocumentacionDCH; }
            set { _FechaEnvioDocumentacionDCH = value; }
        }

        [DataTableColumnAssignation("PRODATAPC")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaPresentacionConversacion
        {
            get { return _FechaPresentacionConversacion; }
            set { _FechaPresentacionConversacion = value; }
        }

        [DataTableColumnAssignation("PRODATPDI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaPedidoDistrate
        {
            get { return _FechaPedidoDistrate; }
            set { _FechaPedidoDistrate = value; }
        }

        [DataTableColumnAssignation("PRODATRED")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaRegistroDirecto
        {
            get { return _FechaRegistroDirecto; }
            set { _FechaRegistroDirecto = value; }
        }

        /// <summary>
        /// Comparing with DateTime.MinValue is the only way to tell this date is unset. For
        /// example, a default instance has FechaPrevistaFirma equal to DateTime.MinValue, and its
        /// Year reads 1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATAGE")]
        public DateTime FechaPrevistaFirma
        {
            get { return _FechaPrevistaFirma; }
            set { _FechaPrevistaFirma = value; }
        }

        [DataTableColumnAssignation("PRODATICL")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaFinIncidencia
        {
            get { return _FechaFinIncidencia; }
            set { _FechaFinIncidencia = value; }
        }

        [DataTableColumnAssignation("PRODATEDI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaEntregaDistrate
        {
            get { return _FechaEntregaDistrate; }
            set { _FechaEntregaDistrate = value; }
        }

        [DataTableColumnAssignation("PRODATLDI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaRecogidaDistrate
        {
            get { return _FechaRecogidaDistrate; }
            set { _FechaRecogidaDistrate = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATRDI")]
        public DateTime FechaRecepcionDistrate
        {
            get { return _FechaRecepcionDistrate; }
            set { _FechaRecepcionDistrate = value; }
        }

        /// <summary>
        /// The int values here follow the source columns directly. A value of 0 is both the default
        /// and a legitimate stored value, so the two cannot be told apart after loading.
        /// </summary>
        [DataTableColumnAssignation("PROTHHAPB")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int THHConAPB
        {
            get { return _THHConAPB; }
            set { _THHConAPB = value; }
        }

        [DataTableColumnAssignation("PROSODTHH")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int THHForaAPB
        {
            get { return _THHForaAPB; }
            set { _THHForaAPB = value; }
        }

        [DataTableColumnAssignation("PROLEASIN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Leasing
        {
            get { return _Leasing; }
            set { _Leasing = value; }
        }

        [DataTableColumnAssignation("PROCRECOM")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreditoComercial
        {
            get { return _CreditoComercial; }
            set { _CreditoComercial = value; }
        }

        /// <summary>
        /// A default of zero cannot be told apart from an amount that really is zero, and the
        /// setter accepts negative amounts as readily as positive ones.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PROIMPADV")]
        public decimal HonorariosPS
        {
            get { return _HonorariosPS; }
            set { _HonorariosPS = value; }
        }

        /// <summary>
        /// Like every date here, this setter stores DateTime.MinValue as readily as a real date, so
        /// clearing the value means assigning MinValue back.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATPAD")]
        public DateTime FechaPagoAbogado
        {
            get { return _FechaPagoAbogado; }
            set { _FechaPagoAbogado = value; }
        }
    }
}
