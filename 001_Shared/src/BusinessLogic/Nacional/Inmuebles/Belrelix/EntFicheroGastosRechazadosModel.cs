/*
 * Holds one expense record as plain get/set properties over private backing fields, with no
 * validation, conversion or logic between them. The record has identifiers, classification codes,
 * a run of dates, amounts each paired with a separate sign string, connection numbers and
 * authorization data. Every property is a DataMember of a DataContract class, so its property name
 * is what the data-contract serializer writes. Four members start from class constants rather than
 * zero or empty values: the currency code, the two Infocam codes and the client number.
 */
using System;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    /// <summary>
    /// Both attributes are present. DataContractSerializer follows the DataContract rules when a
    /// type has them, so it writes only the DataMember properties. Formatters driven by
    /// [Serializable] write the private fields instead, which makes the field names part of that
    /// format.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntFicheroGastosRechazadosModel
    {
        #region Constantes

        /// <summary>
        /// Used only as the initializer of _CodigoDeUnidadMonetaria. Changing it changes the
        /// starting currency code of newly built instances, not of instances that already exist or
        /// were deserialized.
        /// </summary>
        private const int ConstCodigoMonedaEuro = 281;
        /// <summary>
        /// The L suffix is required because the literal is larger than int.MaxValue. It seeds
        /// _NumeroDeClienteParaInterca.
        /// </summary>
        private const long ConstNumeroClienteInterca = 2317554093900L;
        /// <summary>
        /// Kept as strings, not numbers, so these two codes are copied verbatim into every new
        /// record until a caller overwrites them.
        /// </summary>
        private const string ConstCodigoAplicacionInfocam = "168";
        private const string ConstCodigoSubaplicacionInfocam = "GA";

        #endregion

        #region Declaraciones

        /// <summary>
        /// Each property below reads and writes exactly one of these fields. No state is shared or
        /// derived, so setting one property never changes another.
        /// </summary>
        private long _IdentificadorActivoEspecial = 0;
        private int _CodigoGrupoDeGasto = 0;
        private int _TipoDeConceptoDeGasto = 0;
        private int _SubtipoDeGasto = 0;
        /// <summary>
        /// String fields start as empty strings, but the setters accept null. An instance can
        /// therefore hold null after a caller assigns it.
        /// </summary>
        private String _PeriodicidadPago = "";
        /// <summary>
        /// Unassigned dates stay at DateTime.MinValue. Because default(DateTime) is also MinValue,
        /// a date never set and one explicitly set to MinValue cannot be told apart.
        /// </summary>
        private DateTime _FechaDelDevengo = DateTime.MinValue;
        private DateTime _FechaFinPeriodo = DateTime.MinValue;
        private DateTime _FechaDelPago = DateTime.MinValue;
        private DateTime _FechaLimiteDelPago = DateTime.MinValue;
        private int _CodigoSituacionDelGasto = 0;
        private DateTime _FechaDeEstadoEstimadoImporte = DateTime.MinValue;
        private DateTime _FechaDeEstadoConocidoImporte = DateTime.MinValue;
        private DateTime _FechaDeEstadoAutorizadoImporte = DateTime.MinValue;
        private DateTime _FechaDeEstadoPagadoDelImporte = DateTime.MinValue;
        /// <summary>
        /// The sign of each amount is held in the string field that follows it, and nothing in this
        /// class combines the two. Whether the double itself is ever negative is decided by
        /// whatever code fills the record.
        /// </summary>
        private double _ImporteDelGasto = 0;
        private String _SignoDeImporteRealGasto = "";
        /// <summary>
        /// The surcharge, late-interest, costs and other-increment amounts follow the same
        /// amount-then-sign pairing. The discount and tax amounts have no sign field of their own.
        /// </summary>
        private double _RecargoEnImporteDelGasto = 0;
        private String _SignoDeRecargoReal = "";
        private double _ImporteDemoraDelGasto = 0;
        private String _SignoDeInteresesDemoraReal = "";
        private double _ImporteCostas = 0;
        private String _SignoDeImporteCostasReal = "";
        private double _ImporteOtrosIncrementos = 0;
        private String _SignoDeOtrosIncrementosReal = "";
        private double _ImporteDescuentoGastos = 0;
        /// <summary>
        /// Starts from ConstCodigoMonedaEuro rather than 0, so a record built in code carries that
        /// currency code even if no caller sets it.
        /// </summary>
        private int _CodigoDeUnidadMonetaria = ConstCodigoMonedaEuro;
        private double _ImporteImpuestosDelGasto = 0;
        private int _CodigoDeTipoDeImpuesto = 0;
        private int _TipoDeNegociado = 0;
        /// <summary>
        /// Entity, issuing office and connection number are separate numbers and are never combined
        /// or cross-checked here. The connection number is a long while the other two are ints.
        /// </summary>
        private int _CodigoEntidadConexion = 0;
        private int _OficinaEmisionConexion = 0;
        private long _NumeroDeConexion = 0;
        /// <summary>
        /// A string rather than a numeric type, so the text, including any leading zeros, is kept
        /// exactly as given.
        /// </summary>
        private String _NumeroDeProvisionDeFondos = "";
        private DateTime _FechaDeAnulacionDelGasto = DateTime.MinValue;
        private int _CodigoMotivoNoAutorizacion = 0;
        private String _IndicadorDeAutorizacionDeGasto = "";
        private DateTime _FechaDeAutorizacionDeLaFactura = DateTime.MinValue;
        /// <summary>
        /// Numeric codes such as this are plain ints with no enum or range check. The setters
        /// accept any int, including 0 and negatives.
        /// </summary>
        private int _TipoDeError = 0;
        private DateTime _FechaPagoNoReal = DateTime.MinValue;
        private DateTime _FechaDePagoAlProveedor = DateTime.MinValue;
        /// <summary>
        /// Present in this model but not in EntFicheroProvisionesAutorizadasModel, which otherwise
        /// declares the same members from IdentificadorActivoEspecial to FechaDePagoAlProveedor.
        /// </summary>
        private DateTime _FechaEntradaAplicacion = DateTime.MinValue;
        /// <summary>
        /// These three start from the class constants, so a freshly constructed record already
        /// carries the application, sub-application and client values. They are ordinary settable
        /// members and can be overwritten per record.
        /// </summary>
        private String _CodigoAplicacionInfocam = ConstCodigoAplicacionInfocam;
        private String _CodigoSubaplicacionInfocam = ConstCodigoSubaplicacionInfocam;
        private long _NumeroDeClienteParaInterca = ConstNumeroClienteInterca;

        #endregion

        #region Propiedades

        /// <summary>
        /// Each property is a straight pass-through to its backing field. DataMember has no Name
        /// here, so the property name is the serialized element name, and renaming a property
        /// changes the contract.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long IdentificadorActivoEspecial
        {
            get
            {
                return _IdentificadorActivoEspecial;
            }
            set
            {
                _IdentificadorActivoEspecial = value;
            }
        }

        /// <summary>
        /// No DataMember sets an Order. DataContractSerializer therefore writes members
        /// alphabetically, not in the order they are declared.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int CodigoGrupoDeGasto
        {
            get
            {
                return _CodigoGrupoDeGasto;
            }
            set
            {
                _CodigoGrupoDeGasto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int TipoDeConceptoDeGasto
        {
            get
            {
                return _TipoDeConceptoDeGasto;
            }
            set
            {
                _TipoDeConceptoDeGasto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int SubtipoDeGasto
        {
            get
            {
                return _SubtipoDeGasto;
            }
            set
            {
                _SubtipoDeGasto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String PeriodicidadPago
        {
            get
            {
                return _PeriodicidadPago;
            }
            set
            {
                _PeriodicidadPago = value;
            }
        }

        /// <summary>
        /// The setter stores the DateTime unchanged, including its DateTimeKind. No conversion to
        /// local or UTC time happens here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDelDevengo
        {
            get
            {
                return _FechaDelDevengo;
            }
            set
            {
                _FechaDelDevengo = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaFinPeriodo
        {
            get
            {
                return _FechaFinPeriodo;
            }
            set
            {
                _FechaFinPeriodo = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDelPago
        {
            get
            {
                return _FechaDelPago;
            }
            set
            {
                _FechaDelPago = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaLimiteDelPago
        {
            get
            {
                return _FechaLimiteDelPago;
            }
            set
            {
                _FechaLimiteDelPago = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int CodigoSituacionDelGasto
        {
            get
            {
                return _CodigoSituacionDelGasto;
            }
            set
            {
                _CodigoSituacionDelGasto = value;
            }
        }

        /// <summary>
        /// The four state dates are independent members. The class never checks their order against
        /// each other or against CodigoSituacionDelGasto.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDeEstadoEstimadoImporte
        {
            get
            {
                return _FechaDeEstadoEstimadoImporte;
            }
            set
            {
                _FechaDeEstadoEstimadoImporte = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDeEstadoConocidoImporte
        {
            get
            {
                return _FechaDeEstadoConocidoImporte;
            }
            set
            {
                _FechaDeEstadoConocidoImporte = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDeEstadoAutorizadoImporte
        {
            get
            {
                return _FechaDeEstadoAutorizadoImporte;
            }
            set
            {
                _FechaDeEstadoAutorizadoImporte = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDeEstadoPagadoDelImporte
        {
            get
            {
                return _FechaDeEstadoPagadoDelImporte;
            }
            set
            {
                _FechaDeEstadoPagadoDelImporte = value;
            }
        }

        /// <summary>
        /// The setter stores any double, including NaN, infinities and negative values, without
        /// checks.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public double ImporteDelGasto
        {
            get
            {
                return _ImporteDelGasto;
            }
            set
            {
                _ImporteDelGasto = value;
            }
        }

        /// <summary>
        /// The sign text is free-form. No check limits it to one character or to particular
        /// symbols.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String SignoDeImporteRealGasto
        {
            get
            {
                return _SignoDeImporteRealGasto;
            }
            set
            {
                _SignoDeImporteRealGasto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public double RecargoEnImporteDelGasto
        {
            get
            {
                return _RecargoEnImporteDelGasto;
            }
            set
            {
                _RecargoEnImporteDelGasto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String SignoDeRecargoReal
        {
            get
            {
                return _SignoDeRecargoReal;
            }
            set
            {
                _SignoDeRecargoReal = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public double ImporteDemoraDelGasto
        {
            get
            {
                return _ImporteDemoraDelGasto;
            }
            set
            {
                _ImporteDemoraDelGasto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String SignoDeInteresesDemoraReal
        {
            get
            {
                return _SignoDeInteresesDemoraReal;
            }
            set
            {
                _SignoDeInteresesDemoraReal = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public double ImporteCostas
        {
            get
            {
                return _ImporteCostas;
            }
            set
            {
                _ImporteCostas = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String SignoDeImporteCostasReal
        {
            get
            {
                return _SignoDeImporteCostasReal;
            }
            set
            {
                _SignoDeImporteCostasReal = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public double ImporteOtrosIncrementos
        {
            get
            {
                return _ImporteOtrosIncrementos;
            }
            set
            {
                _ImporteOtrosIncrementos = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String SignoDeOtrosIncrementosReal
        {
            get
            {
                return _SignoDeOtrosIncrementosReal;
            }
            set
            {
                _SignoDeOtrosIncrementosReal = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public double ImporteDescuentoGastos
        {
            get
            {
                return _ImporteDescuentoGastos;
            }
            set
            {
                _ImporteDescuentoGastos = value;
            }
        }

        /// <summary>
        /// DataContractSerializer does not run field initializers when it creates an instance. If
        /// this member is missing from the incoming data, the property reads 0, not
        /// ConstCodigoMonedaEuro. Likewise the Infocam codes come back null and the client number
        /// comes back 0.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int CodigoDeUnidadMonetaria
        {
            get
            {
                return _CodigoDeUnidadMonetaria;
            }
            set
            {
                _CodigoDeUnidadMonetaria = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public double ImporteImpuestosDelGasto
        {
            get
            {
                return _ImporteImpuestosDelGasto;
            }
            set
            {
                _ImporteImpuestosDelGasto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int CodigoDeTipoDeImpuesto
        {
            get
            {
                return _CodigoDeTipoDeImpuesto;
            }
            set
            {
                _CodigoDeTipoDeImpuesto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int TipoDeNegociado
        {
            get
            {
                return _TipoDeNegociado;
            }
            set
            {
                _TipoDeNegociado = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int CodigoEntidadConexion
        {
            get
            {
                return _CodigoEntidadConexion;
            }
            set
            {
                _CodigoEntidadConexion = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int OficinaEmisionConexion
        {
            get
            {
                return _OficinaEmisionConexion;
            }
            set
            {
                _OficinaEmisionConexion = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public long NumeroDeConexion
        {
            get
            {
                return _NumeroDeConexion;
            }
            set
            {
                _NumeroDeConexion = value;
            }
        }

        /// <summary>
        /// Stored as given. An empty string is the starting value and is indistinguishable from a
        /// provision number explicitly set to empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String NumeroDeProvisionDeFondos
        {
            get
            {
                return _NumeroDeProvisionDeFondos;
            }
            set
            {
                _NumeroDeProvisionDeFondos = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDeAnulacionDelGasto
        {
            get
            {
                return _FechaDeAnulacionDelGasto;
            }
            set
            {
                _FechaDeAnulacionDelGasto = value;
            }
        }

        /// <summary>
        /// The non-authorization reason code and IndicadorDeAutorizacionDeGasto are stored
        /// separately, and nothing here ties one to the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int CodigoMotivoNoAutorizacion
        {
            get
            {
                return _CodigoMotivoNoAutorizacion;
            }
            set
            {
                _CodigoMotivoNoAutorizacion = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String IndicadorDeAutorizacionDeGasto
        {
            get
            {
                return _IndicadorDeAutorizacionDeGasto;
            }
            set
            {
                _IndicadorDeAutorizacionDeGasto = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDeAutorizacionDeLaFactura
        {
            get
            {
                return _FechaDeAutorizacionDeLaFactura;
            }
            set
            {
                _FechaDeAutorizacionDeLaFactura = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int TipoDeError
        {
            get
            {
                return _TipoDeError;
            }
            set
            {
                _TipoDeError = value;
            }
        }

        /// <summary>
        /// Like every date here, this reads DateTime.MinValue until assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaPagoNoReal
        {
            get
            {
                return _FechaPagoNoReal;
            }
            set
            {
                _FechaPagoNoReal = value;
            }
        }
        
        [System.Runtime.Serialization.DataMember]
        public DateTime FechaDePagoAlProveedor
        {
            get
            {
                return _FechaDePagoAlProveedor;
            }
            set
            {
                _FechaDePagoAlProveedor = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public DateTime FechaEntradaAplicacion
        {
            get
            {
                return _FechaEntradaAplicacion;
            }
            set
            {
                _FechaEntradaAplicacion = value;
            }
        }

        /// <summary>
        /// Null or empty values are accepted. Once overwritten, the constant default is lost for
        /// that instance because nothing restores it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public String CodigoAplicacionInfocam
        {
            get
            {
                return _CodigoAplicacionInfocam;
            }
            set
            {
                _CodigoAplicacionInfocam = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public String CodigoSubaplicacionInfocam
        {
            get
            {
                return _CodigoSubaplicacionInfocam;
            }
            set
            {
                _CodigoSubaplicacionInfocam = value;
            }
        }

        /// <summary>
        /// Declared long to match ConstNumeroClienteInterca. An int property could not hold that
        /// default.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long NumeroDeClienteParaInterca
        {
            get
            {
                return _NumeroDeClienteParaInterca;
            }
            set
            {
                _NumeroDeClienteParaInterca = value;
            }
        }

        #endregion

    }

}
