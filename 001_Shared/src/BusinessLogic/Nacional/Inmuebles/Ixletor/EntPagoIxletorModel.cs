/*
 * Holds one property payment record: case and property identifiers, location, dates for award,
 * request, payment and deadlines, several decimal amounts, and integer flags and codes. Each value
 * sits in a private field behind a plain get/set property with no checks, so any value is stored
 * as given, null strings included. [DataMember] exposes each property to DataContractSerializer,
 * [Serializable] lets field-based serializers copy the private fields, and each
 * DataTableColumnAssignation carries the column name paired with its property. Nothing in the
 * class computes, totals or cross-checks values, so date order and amount sums are left to whoever
 * fills or reads it.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Ixletor
{
    [DataContract()]
    [Serializable]
    public class EntPagoIxletorModel
    {
        /// <summary>
        /// Starts at 0, so an instance that was never filled reports code 0. The property that
        /// exposes it is declared near the end and is paired with column SUPCODIGO.
        /// </summary>
        private int _CodigoPago = 0;
        private string _Servicio = string.Empty;
        private string _Cliente = string.Empty;
        private string _Promocion = string.Empty;
        private string _Expediente = string.Empty;
        private string _IdInmueble = string.Empty;
        private string _Provincia = string.Empty;
        private string _ReferenciaCatastral = string.Empty;
        /// <summary>
        /// DateTime is a value type, so this and every other date field starts at DateTime.MinValue
        /// instead of null. A date that was never assigned therefore reads as MinValue, and code
        /// that reads it has to test for that value to tell "unset" from a real date.
        /// </summary>
        private DateTime _FechaRealizacion = DateTime.MinValue;
        private string _EstadoGestion = string.Empty;
        /// <summary>
        /// Like the other int flags and codes below, this starts at 0 and accepts any integer,
        /// since the setter has no range check.
        /// </summary>
        private int _AlCorriente = 0;
        private string _TipoAdjudicacion = string.Empty;
        private DateTime _FechaAdjudicacion = DateTime.MinValue;
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private DateTime _FechaPago = DateTime.MinValue;
        private string _Organismo = string.Empty;
        private decimal _Importe = 0;
        private decimal _Recargo = 0;
        private int _PeriodicidadPago = 0;
        private string _DatosAdministrador = string.Empty;
        private string _Beneficiario = string.Empty;
        private DateTime _FechaFin = DateTime.MinValue;
        private DateTime _FechaSolicitudCartaPago = DateTime.MinValue;
        private DateTime _FechaRecepcionCartaPago = DateTime.MinValue;
        private decimal _ImportePrincipal = 0;
        private decimal _Intereses = 0;
        /// <summary>
        /// This is the only nullable member. It starts as null, so an unset AsumePago can be told
        /// apart from 0, which the plain int fields around it cannot do.
        /// </summary>
        private int? _AsumePago = null;
        private string _NombrePromocion = string.Empty;
        private string _Municipio = string.Empty;
        private string _Vendedor = string.Empty;
        private string _NumeroFinca = string.Empty;
        private string _ComunidadAutonoma = string.Empty;
        private DateTime _FechaResolucion = DateTime.MinValue;
        private DateTime _FechaVencimiento = DateTime.MinValue;
        private decimal _CuotaIVA = 0;
        private string _MotivoRecargo = string.Empty;
        private int _ComunidadConstituida = 0;
        private int _CodigoComunidad = 0;
        private int _ConsitucionComunidadPropietarios = 0;

        /// <summary>
        /// The constructor is empty, so the defaults come from the field initializers.
        /// DataContractSerializer builds objects without running constructors or field
        /// initializers, so after deserialization a string member missing from the data is null,
        /// not string.Empty.
        /// </summary>
        public EntPagoIxletorModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("Servicio")]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Cliente")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Promocion")]
        public string Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Expediente")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdInmueble")]
        public string IdInmueble
        {
            get { return _IdInmueble; }
            set { _IdInmueble = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// The column name does not match the property name: FechaRealizacion is paired with
        /// INGFECREA. Renaming the property leaves the pairing intact, but the attribute string has
        /// to change if the column is renamed.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECREA")]
        public DateTime FechaRealizacion
        {
            get { return _FechaRealizacion; }
            set { _FechaRealizacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ReferenciaCatastral")]
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EstadoGestion")]
        public string EstadoGestion
        {
            get { return _EstadoGestion; }
            set { _EstadoGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("AlCorriente")]
        public int AlCorriente
        {
            get { return _AlCorriente; }
            set { _AlCorriente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TipoAdjudicacion")]
        public string TipoAdjudicacion
        {
            get { return _TipoAdjudicacion; }
            set { _TipoAdjudicacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaAdjudicacion")]
        public DateTime FechaAdjudicacion
        {
            get { return _FechaAdjudicacion; }
            set { _FechaAdjudicacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaSolicitud")]
        public DateTime FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaPago")]
        public DateTime FechaPago
        {
            get { return _FechaPago; }
            set { _FechaPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Organismo")]
        public string Organismo
        {
            get { return _Organismo; }
            set { _Organismo = value; }
        }

        /// <summary>
        /// Importe is paired with SUPIMPORT rather than a column of its own name. It is a decimal,
        /// so the amount is kept without binary rounding.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPIMPORT")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// Recargo is paired with SUPRECARG, which shares the SUP prefix with SUPIMPORT and
        /// SUPCODIGO. MotivoRecargo further down is a separate text field and is not tied to this
        /// amount.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPRECARG")]
        public decimal Recargo
        {
            get { return _Recargo; }
            set { _Recargo = value; }
        }

        /// <summary>
        /// Here the property is PeriodicidadPago but the column is "Periodicidad". The value is a
        /// bare int starting at 0, and the class gives its numbers no meaning.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Periodicidad")]
        public int PeriodicidadPago
        {
            get { return _PeriodicidadPago; }
            set { _PeriodicidadPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("DatosAdministrador")]
        public string DatosAdministrador
        {
            get { return _DatosAdministrador; }
            set { _DatosAdministrador = value; }
        }

        /// <summary>
        /// FechaFin is paired with INGFECFIN, which shares its INGFEC prefix with
        /// FechaRealizacion's column. Nothing here checks that it falls after that date.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INGFECFIN")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        /// <summary>
        /// The property for the first declared field is paired with SUPCODIGO. Because it is a
        /// non-nullable int, a missing code shows up as 0.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("SUPCODIGO")]
        public int CodigoPago
        {
            get { return _CodigoPago; }
            set { _CodigoPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaSolicitudCartaPago")]
        public DateTime FechaSolicitudCartaPago
        {
            get { return _FechaSolicitudCartaPago; }
            set { _FechaSolicitudCartaPago = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaRecepcionCartaPago")]
        public DateTime FechaRecepcionCartaPago
        {
            get { return _FechaRecepcionCartaPago; }
            set { _FechaRecepcionCartaPago = value; }
        }

        /// <summary>
        /// ImportePrincipal, Intereses and CuotaIVA are stored separately from Importe and Recargo.
        /// No property adds them up or checks them against one another.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ImportePrincipal")]
        public decimal ImportePrincipal
        {
            get { return _ImportePrincipal; }
            set { _ImportePrincipal = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Intereses")]
        public decimal Intereses
        {
            get { return _Intereses; }
            set { _Intereses = value; }
        }

        /// <summary>
        /// A null AsumePago survives serialization as null. Code that reads it needs to handle
        /// HasValue being false as well as any integer.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("AsumePago")]
        public int? AsumePago
        {
            get { return _AsumePago; }
            set { _AsumePago = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombrePromocion")]
        public string NombrePromocion
        {
            get { return _NombrePromocion; }
            set { _NombrePromocion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Vendedor")]
        public string Vendedor
        {
            get { return _Vendedor; }
            set { _Vendedor = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NumeroFinca")]
        public string NumeroFinca
        {
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaResolucion")]
        public DateTime FechaResolucion
        {
            get { return _FechaResolucion; }
            set { _FechaResolucion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("FechaVencimiento")]
        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CuotaIVA")]
        public decimal CuotaIVA
        {
            get { return _CuotaIVA; }
            set { _CuotaIVA = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("MotivoRecargo")]
        public string MotivoRecargo
        {
            get { return _MotivoRecargo; }
            set { _MotivoRecargo = value; }
        }
        /// <summary>
        /// ComunidadConstituida, CodigoComunidad and ConsitucionComunidadPropietarios are three
        /// independent ints, each starting at 0. Nothing here links them, for example by requiring
        /// a code when one of the flags is set.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ComunidadConstituida")]
        public int ComunidadConstituida
        {
            get { return _ComunidadConstituida; }
            set { _ComunidadConstituida = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CodigoComunidad")]
        public int CodigoComunidad
        {
            get { return _CodigoComunidad; }
            set { _CodigoComunidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("ConsitucionComunidadPropietarios")]
        public int ConsitucionComunidadPropietarios
        {
            get { return _ConsitucionComunidadPropietarios; }
            set { _ConsitucionComunidadPropietarios = value; }
        }
    }
}
