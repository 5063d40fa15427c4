/*
 * Holds the data of one invoice as a plain property bag: header strings such as Factura, NIF and
 * Direccion, two dates, a tax rate and amount, a list of EntModeloFacturaLinea lines, two enum
 * states, and the Folio, Hoja, Tomo and Inscripcion strings. Every property reads and writes its
 * backing field directly, with no validation and no computed values, so whatever a caller sets is
 * exactly what gets serialized. The class is marked both [Serializable] and [DataContract], so it
 * can go through field-based binary serialization and through DataContractSerializer, where every
 * public property here is a [DataMember].
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos.Inmuebles;


namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable()]
    [DataContract()]
    public class EntModeloFacturaModel
    {
        /// <summary>
        /// Strings default to "" rather than null, so a newly built object can be read without null
        /// checks. Under DataContractSerializer those initializers do not run, so a string missing
        /// from the incoming data comes back null instead.
        /// </summary>
        private string _Factura = "";

        [DataMember()]
        public string Factura
        {
            get { return _Factura; }

            set { _Factura = value; }
        }

        private string _NumeroExpediente = "";

        [DataMember()]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }

            set { _NumeroExpediente = value; }
        }
        private string _NumeroPedido = "";

        [DataMember()]
        public string NumeroPedido
        {
            get { return _NumeroPedido; }

            set { _NumeroPedido = value; }
        }
        /// <summary>
        /// DateTime is not nullable, so an unset Fecha reads as DateTime.MinValue, and comparing
        /// with that value is the only way to spot a missing date. FechaVencimiento follows the
        /// same rule.
        /// </summary>
        private DateTime _Fecha = System.DateTime.MinValue;

        [DataMember()]
        public DateTime Fecha
        {
            get { return _Fecha; }

            set { _Fecha = value; }
        }

        private string _RefCliente = "";

        [DataMember()]
        public string RefCliente
        {
            get { return _RefCliente; }

            set { _RefCliente = value; }
        }

        private string _Nombre = "";

        [DataMember()]
        public string Nombre
        {
            get { return _Nombre; }

            set { _Nombre = value; }
        }
        private string _NIF = "";

        [DataMember()]
        public string NIF
        {
            get { return _NIF; }

            set { _NIF = value; }
        }
        private string _Direccion = "";

        [DataMember()]
        public string Direccion
        {
            get { return _Direccion; }

            set { _Direccion = value; }
        }
        private string _Poblacion = "";

        [DataMember()]
        public string Poblacion
        {
            get { return _Poblacion; }

            set { _Poblacion = value; }
        }
        private string _CP = "";

        [DataMember()]
        public string CP
        {
            get { return _CP; }

            set { _CP = value; }
        }
        /// <summary>
        /// The rate and the amount are stored independently, and nothing in this class derives
        /// ImporteIVAFactura from PorcentajeIVA. Setting the rate to 21, for example, leaves the
        /// amount unchanged, so the two agree only if the caller keeps them in step.
        /// </summary>
        private decimal _PorcentajeIVA = 0;

        [DataMember()]
        public Decimal PorcentajeIVA
        {
            get { return _PorcentajeIVA; }

            set { _PorcentajeIVA = value; }
        }

        private decimal _ImporteIVAFactura = 0;

        [DataMember()]
        public Decimal ImporteIVAFactura
        {
            get { return _ImporteIVAFactura; }

            set { _ImporteIVAFactura = value; }
        }

        private string _CuentaIngreso = "";

        [DataMember()]
        public string CuentaIngreso
        {
            get { return _CuentaIngreso; }

            set { _CuentaIngreso = value; }
        }
        private string _Entidad = "";

        [DataMember()]
        public string Entidad
        {
            get { return _Entidad; }

            set { _Entidad = value; }
        }

        private string _LineaFactura = "";

        [DataMember()]
        public string LineaFactura
        {
            get { return _LineaFactura; }

            set { _LineaFactura = value; }
        }
        /// <summary>
        /// CodigoProcedencia and Procedencia are separate fields with no link kept between the code
        /// and the text, so changing one does not update the other.
        /// </summary>
        private int _CodigoProcedencia = 0;

        [DataMember()]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }

            set { _CodigoProcedencia = value; }
        }
        private string _Procedencia = "";

        [DataMember()]
        public string Procedencia
        {
            get { return _Procedencia; }

            set { _Procedencia = value; }
        }

        private string _PeriodoFacturacion = "";

        [DataMember()]
        public string PeriodoFacturacion
        {
            get { return _PeriodoFacturacion; }

            set { _PeriodoFacturacion = value; }
        }
        private string _GrupoServicio = "";

        [DataMember()]
        public string GrupoServicio
        {
            get { return _GrupoServicio; }

            set { _GrupoServicio = value; }
        }
        private string _ExpedienteBanco = "";

        [DataMember()]
        public string ExpedienteBanco
        {
            get { return _ExpedienteBanco; }

            set { _ExpedienteBanco = value; }
        }
        private bool _OcultarCantidad = false;

        [DataMember()]
        public bool OcultarCantidad
        {
            get { return _OcultarCantidad; }

            set { _OcultarCantidad = value; }
        }
        /// <summary>
        /// New instances start as TipoLineaPropuesta.Factura and
        /// TipoEstadoFacturaInmueble.Facturado unless a caller sets otherwise. With
        /// DataContractSerializer, a missing member falls back to the enum type's default value
        /// rather than to these initializers.
        /// </summary>
        private TipoLineaPropuesta _TipoLinea = TipoLineaPropuesta.Factura;

        [DataMember()]
        public TipoLineaPropuesta TipoLinea
        {
            get { return _TipoLinea; }

            set { _TipoLinea = value; }
        }

        private TipoEstadoFacturaInmueble _Estado = TipoEstadoFacturaInmueble.Facturado;

        [DataMember()]
        public TipoEstadoFacturaInmueble Estado
        {
            get { return _Estado; }

            set { _Estado = value; }
        }
        /// <summary>
        /// The list starts empty, and the getter returns that same instance, so callers add lines
        /// to it in place. The setter stores whatever it is given, including null, which then
        /// replaces the empty default.
        /// </summary>
        private List<EntModeloFacturaLinea> _Lineas = new List<EntModeloFacturaLinea>();

        [DataMember()]
        public List<EntModeloFacturaLinea> Lineas
        {
            get { return _Lineas; }

            set { _Lineas = value; }
        }
        private string _Folio = "";

        [DataMember()]
        public string Folio
        {
            get { return _Folio; }

            set { _Folio = value; }
        }
        private string _Hoja = "";

        [DataMember()]
        public string Hoja
        {
            get { return _Hoja; }

            set { _Hoja = value; }
        }
        private string _Tomo = "";

        [DataMember()]
        public string Tomo
        {
            get { return _Tomo; }

            set { _Tomo = value; }
        }
        private string _Inscripcion = "";

        [DataMember()]
        public string Inscripcion
        {
            get { return _Inscripcion; }

            set { _Inscripcion = value; }
        }
        private string _Empresa = "";

        [DataMember()]
        public string Empresa
        {
            get { return _Empresa; }

            set { _Empresa = value; }
        }

        private string _Sociedad = "";

        [DataMember()]
        public string Sociedad
        {
            get { return _Sociedad; }

            set { _Sociedad = value; }
        }

        /// <summary>
        /// The IBAN is kept as a plain string, and this class runs no format or checksum check on
        /// it.
        /// </summary>
        private string _IBANCobroHonorarios = "";

        [DataMember()]
        public string IBANCobroHonorarios
        {
            get { return _IBANCobroHonorarios; }

            set { _IBANCobroHonorarios = value; }
        }

        /// <summary>
        /// NumeroFacturaBanco sits beside Factura as a separate string, and the class keeps no
        /// relation between the two numbers.
        /// </summary>
        private string _NumeroFacturaBanco = "";

        [DataMember()]
        public string NumeroFacturaBanco
        {
            get { return _NumeroFacturaBanco; }

            set { _NumeroFacturaBanco = value; }
        }
        private DateTime _FechaVencimiento = System.DateTime.MinValue;

        [DataMember()]
        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }

            set { _FechaVencimiento = value; }
        }
    };
}
