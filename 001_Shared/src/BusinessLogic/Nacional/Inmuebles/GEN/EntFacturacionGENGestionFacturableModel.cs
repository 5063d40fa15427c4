/*
 * Holds one billable entry of the GEN billing flow as plain serialisable values, with no column
 * attributes and no logic. Amounts, units and Suplidos each come with a matching invoiced
 * counterpart, while Factura, Abono and Accion are nullable so they can stay absent. IsError and
 * Error keep a per-entry problem report next to the data. Nothing in the class derives or checks
 * any value; it stores only what callers set.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles.GEN
{
    [Serializable]
    [DataContract]
    public class EntFacturacionGENGestionFacturableModel
    {
        #region Constructor

        /// <summary>
        /// Empty constructor, so each member keeps the default given by its initializer.
        /// </summary>
        public EntFacturacionGENGestionFacturableModel()
        {
        }


        #endregion

        #region Atributos y Propiedades


        private int _CodigoGestion = 0;
        [DataMember()]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        private int _CodigoPedido = 0;
        [DataMember()]
        public int CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        private string _Pedido = "";
        [DataMember()]
        public string Pedido
        {
            get { return _Pedido; }
            set { _Pedido = value; }
        }

        private int _CodigoCliente = 0;
        [DataMember()]
        public int CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }

        private string _NIFCliente = "";
        [DataMember()]
        public string NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }

        private string _NombreCliente = "";
        [DataMember()]
        public string NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }

        /// <summary>
        /// Importe, Unidades and Suplidos each have an invoiced twin (ImporteFacturado,
        /// UnidadesFacturadas, SuplidosFacturado). All six start at 0 and none is computed from
        /// another, so an Importe of 200 next to an ImporteFacturado of 150 passes without any
        /// check.
        /// </summary>
        private decimal _Importe = 0;
        [DataMember()]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        private string _Concepto = "";
        [DataMember()]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        private decimal _Unidades = 0;
        [DataMember()]
        public decimal Unidades
        {
            get { return _Unidades; }
            set { _Unidades = value; }
        }

        private string _Finca = "";
        [DataMember()]
        public string Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }

        /// <summary>
        /// Null by default, so an unset value stays distinct from 0; Abono and Accion follow the
        /// same pattern.
        /// </summary>
        private int? _Factura = null;
        [DataMember()]
        public int? Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }

        private decimal _ImporteFacturado = 0;
        [DataMember()]
        public decimal ImporteFacturado
        {
            get { return _ImporteFacturado; }
            set { _ImporteFacturado = value; }
        }

        private decimal _UnidadesFacturadas = 0;
        [DataMember()]
        public decimal UnidadesFacturadas
        {
            get { return _UnidadesFacturadas; }
            set { _UnidadesFacturadas = value; }
        }

        private int? _Abono = null;
        [DataMember()]
        public int? Abono
        {
            get { return _Abono; }
            set { _Abono = value; }
        }

        private int? _Accion = null;
        [DataMember()]
        public int? Accion
        {
            get { return _Accion; }
            set { _Accion = value; }
        }

        private string _NumeroPropuesta = "";
        [DataMember()]
        public string NumeroPropuesta
        {
            get { return _NumeroPropuesta; }
            set { _NumeroPropuesta = value; }
        }

        private string _Referencia = "";
        [DataMember()]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        /// <summary>
        /// IsError and Error are set independently; assigning an Error text does not change
        /// IsError.
        /// </summary>
        private bool _IsError = false;
        [DataMember()]
        public bool IsError
        {
            get { return _IsError; }
            set { _IsError = value; }
        }

        private string _Error = "";
        [DataMember()]
        public string Error
        {
            get { return _Error; }
            set { _Error = value; }
        }


        /// <summary>
        /// Nullable but initialised to 0, so a new instance returns 0, not null; null appears only
        /// if a caller assigns it. CodigoProcedencia below behaves the same way.
        /// </summary>
        private int? _CodigoServicio = 0;
        [DataMember()]
        public int? CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }


        private int? _CodigoProcedencia = 0;
        [DataMember()]
        public int? CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private string _EMD = "";
        [DataMember()]
        public string EMD
        {
            get { return _EMD; }
            set { _EMD = value; }
        }

        /// <summary>
        /// Starts as null while every other string here starts empty, so readers must handle null
        /// for this one.
        /// </summary>
        private string _NumeroPropuestaAutomatica = null;
        [DataMember()]
        public string NumeroPropuestaAutomatica
        {
            get { return _NumeroPropuestaAutomatica; }
            set { _NumeroPropuestaAutomatica = value; }
        }

        /// <summary>
        /// Null until set; nothing here keeps it in step with NumeroPropuestaAutomatica.
        /// </summary>
        private DateTime? _FechaPropuestaAutomatica = null;
        [DataMember()]
        public DateTime? FechaPropuestaAutomatica
        {
            get { return _FechaPropuestaAutomatica; }
            set { _FechaPropuestaAutomatica = value; }
        }

        /// <summary>
        /// Non-nullable, unlike CodigoServicio and CodigoProcedencia, so it cannot hold null and
        /// reads 0 until set.
        /// </summary>
        private int _CodigoInmueble = 0;
        [DataMember()]
        public int CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }

        private decimal _Suplidos = 0;
        [DataMember()]
        public decimal Suplidos
        {
            get { return _Suplidos; }
            set { _Suplidos = value; }
        }

        private decimal _SuplidosFacturado = 0;
        [DataMember()]
        public decimal SuplidosFacturado
        {
            get { return _SuplidosFacturado; }
            set { _SuplidosFacturado = value; }
        }

        #endregion

    }

  
}
