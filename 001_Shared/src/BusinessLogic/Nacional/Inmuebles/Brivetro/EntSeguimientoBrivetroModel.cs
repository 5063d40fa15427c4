/*
 * Holds one follow-up record as a flat data-contract object: 26 read-write properties, each a
 * plain getter and setter over a private backing field, with no validation, no column mapping and
 * no logic tying one member to another. Strings start as empty, dates as DateTime.MinValue and
 * amounts as zero, so a freshly built instance returns no null from a getter until a caller
 * assigns null. Every property carries DataMember, so a DataContractSerializer writes all of them,
 * while the Serializable attribute lets binary formatters copy the private fields instead.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Brivetro
{
    /// <summary>
    /// Both attributes are present and each serializer follows its own: DataContractSerializer
    /// looks at the DataMember properties, while formatters that honour Serializable copy the
    /// underscore fields directly, so renaming a backing field changes that second format.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntSeguimientoBrivetroModel
    {

        /// <summary>
        /// The empty-string default applies only to instances built with new.
        /// DataContractSerializer creates objects without running field initializers, so a string
        /// member missing from the incoming payload comes back null, not empty.
        /// </summary>
        private string _EMD = "";
        [System.Runtime.Serialization.DataMember]
        public string EMD
        {
            get { return _EMD; }
            set { _EMD = value; }
        }

        private string _CodINEPoblacion = "";
        [System.Runtime.Serialization.DataMember]
        public string CodINEPoblacion
        {
            get { return _CodINEPoblacion; }
            set { _CodINEPoblacion = value; }
        }

        private string _Localidad = "";
        [System.Runtime.Serialization.DataMember]
        public string Localidad
        {
            get { return _Localidad; }
            set { _Localidad = value; }
        }

        private string _CodProvincia = "";
        [System.Runtime.Serialization.DataMember]
        public string CodProvincia
        {
            get { return _CodProvincia; }
            set { _CodProvincia = value; }
        }

        private string _Provincia = "";
        [System.Runtime.Serialization.DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        private string _ReferenciaCatastral = "";
        [System.Runtime.Serialization.DataMember]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        private string _CIFPromotor = "";
        [System.Runtime.Serialization.DataMember]
        public string CIFPromotor
        {
            get { return _CIFPromotor; }
            set { _CIFPromotor = value; }
        }

        private string _PropietarioDeudor = "";
        [System.Runtime.Serialization.DataMember]
        public string PropietarioDeudor
        {
            get { return _PropietarioDeudor; }
            set { _PropietarioDeudor = value; }
        }

        private string _Direccion = "";
        [System.Runtime.Serialization.DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        private string _PoblacionRegistral = "";
        [System.Runtime.Serialization.DataMember]
        public string PoblacionRegistral
        {
            get { return _PoblacionRegistral; }
            set { _PoblacionRegistral = value; }
        }

        private string _NumeroRegistro = "";
        [System.Runtime.Serialization.DataMember]
        public string NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        private string _NumeroFinca = "";
         [System.Runtime.Serialization.DataMember]
        public string NumeroFinca
        {
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }

        /// <summary>
        /// DateTime.MinValue is the not-yet-set value for every date here. Callers have to compare
        /// against it, since no nullable type or flag marks a missing date.
        /// </summary>
        private DateTime _FechaEntradaExpediente = DateTime.MinValue;
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaEntradaExpediente
        {
            get { return _FechaEntradaExpediente; }
            set { _FechaEntradaExpediente = value; }
        }

        /// <summary>
        /// Regularizado is a free string rather than a bool, so any text is accepted and nothing
        /// here restricts it to a fixed set of values.
        /// </summary>
        private string _Regularizado = "";
        [System.Runtime.Serialization.DataMember]
        public string Regularizado
        {
            get { return _Regularizado; }
            set { _Regularizado = value; }
        }

        private string _NumeroFactura = "";
        [System.Runtime.Serialization.DataMember]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        private DateTime _FechaFactura = DateTime.MinValue;
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// The 0.00M literal keeps a scale of two, so a new instance formats this amount as 0.00.
        /// An instance deserialized without this member gets default decimal 0 and formats as 0.
        /// </summary>
        private decimal _ImporteAbonadoTotal = 0.00M;
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteAbonadoTotal
        {
            get { return _ImporteAbonadoTotal; }
            set { _ImporteAbonadoTotal = value; }
        }

        private decimal _ImporteAbonadoPrincipal = 0.00M;
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteAbonadoPrincipal
        {
            get { return _ImporteAbonadoPrincipal; }
            set { _ImporteAbonadoPrincipal = value; }
        }

        /// <summary>
        /// The three ImporteAbonado amounts are independent: setting Principal to 100.00 and
        /// Recargos to 20.00 leaves Total at 0.00 until a caller sets it to 120.00 itself.
        /// </summary>
        private decimal _ImporteAbonadoRecargos = 0.00M;
        [System.Runtime.Serialization.DataMember]
        public decimal ImporteAbonadoRecargos
        {
            get { return _ImporteAbonadoRecargos; }
            set { _ImporteAbonadoRecargos = value; }
        }

        private string _ConceptoImpuestoAbonado = "";
        [System.Runtime.Serialization.DataMember]
        public string ConceptoImpuestoAbonado
        {
            get { return _ConceptoImpuestoAbonado; }
            set { _ConceptoImpuestoAbonado = value; }
        }

        private DateTime _PeriodoLiquidacionDesde = DateTime.MinValue;
        [System.Runtime.Serialization.DataMember]
        public DateTime PeriodoLiquidacionDesde
        {
            get { return _PeriodoLiquidacionDesde; }
            set { _PeriodoLiquidacionDesde = value; }
        }

        /// <summary>
        /// Nothing checks that PeriodoLiquidacionHasta falls on or after PeriodoLiquidacionDesde,
        /// so a range with Desde later than Hasta is stored as given.
        /// </summary>
        private DateTime _PeriodoLiquidacionHasta = DateTime.MinValue;
        [System.Runtime.Serialization.DataMember]
        public DateTime PeriodoLiquidacionHasta
        {
            get { return _PeriodoLiquidacionHasta; }
            set { _PeriodoLiquidacionHasta = value; }
        }

        /// <summary>
        /// FechasPagoVoluntario holds a single DateTime, so only one date can be kept per record.
        /// </summary>
        private DateTime _FechasPagoVoluntario = DateTime.MinValue;
        [System.Runtime.Serialization.DataMember]
        public DateTime FechasPagoVoluntario
        {
            get { return _FechasPagoVoluntario; }
            set { _FechasPagoVoluntario = value; }
        }

        /// <summary>
        /// NotaSimple, ConsultaCambioTitularidad and CambioTitularidadProveedor are plain strings
        /// as well. Their content is not parsed or checked here, so any format a caller stores
        /// passes through serialization unchanged.
        /// </summary>
        private string _NotaSimple = "";
        [System.Runtime.Serialization.DataMember]
        public string NotaSimple
        {
            get { return _NotaSimple; }
            set { _NotaSimple = value; }
        }

        private string _ConsultaCambioTitularidad = "";
        [System.Runtime.Serialization.DataMember]
        public string ConsultaCambioTitularidad
        {
            get { return _ConsultaCambioTitularidad; }
            set { _ConsultaCambioTitularidad = value; }
        }

        private string _CambioTitularidadProveedor = "";
        [System.Runtime.Serialization.DataMember]
        public string CambioTitularidadProveedor
        {
            get { return _CambioTitularidadProveedor; }
            set { _CambioTitularidadProveedor = value; }
        }
    }
}
