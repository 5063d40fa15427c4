/*
 * Carries one expense record with the same identifiers, classification codes, dates, signed
 * amounts, connection numbers and authorization data as EntFicheroGastosRechazadosModel. These are
 * plain get/set properties over private fields with no logic between them. Its leading members
 * differ: it adds NumeroSecuencialFicheroLogico and starts NumeroDeClienteParaInterca at 0 instead
 * of from a constant. It has no Infocam codes and no FechaEntradaAplicacion. The currency code is
 * its only member seeded from a constant.
 */
using System;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
    /// <summary>
    /// With DataContract present, DataContractSerializer writes only the DataMember properties.
    /// [Serializable] formatters write the private fields, so renaming a field breaks that format
    /// even when the property keeps its name.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntFicheroProvisionesAutorizadasModel
    {

        #region Constantes

        /// <summary>
        /// This class has its own copy of the currency default, separate from the same-named
        /// constant in EntFicheroGastosRechazadosModel. Changing one does not change the other.
        /// </summary>
        private const int ConstCodigoMonedaEuro = 281;

        #endregion

        #region Declaraciones

        /// <summary>
        /// Starts at 0, so unlike EntFicheroGastosRechazadosModel a new instance has no client
        /// number until a caller assigns one. An explicit 0 looks the same as an unset value.
        /// </summary>
        private long _NumeroDeClienteParaInterca = 0;  
        /// <summary>
        /// Present only in this model. Being an int, it cannot exceed 2,147,483,647, and nothing
        /// here assigns or increments it.
        /// </summary>
        private int _NumeroSecuencialFicheroLogico = 0; 
        /// <summary>
        /// From here down, names and types match the corresponding fields in
        /// EntFicheroGastosRechazadosModel, so data can be copied member by member. The two classes
        /// share no base type or interface, so the compiler does not keep them aligned.
        /// </summary>
        private long _IdentificadorActivoEspecial = 0;  
        private int _CodigoGrupoDeGasto = 0; 
        private int _TipoDeConceptoDeGasto = 0;  
        private int _SubtipoDeGasto = 0;  
        /// <summary>
        /// Strings start empty, but the setters accept null, so readers cannot rely on a non-null
        /// value.
        /// </summary>
        private String _PeriodicidadPago = ""; 
        /// <summary>
        /// Dates default to DateTime.MinValue, which equals default(DateTime). "Never set" and an
        /// explicit MinValue look the same.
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
        /// Each amount's sign is a separate string. This class never applies the sign to the double
        /// or checks that the two agree.
        /// </summary>
        private double _ImporteDelGasto = 0; 
        private String _SignoDeImporteRealGasto = ""; 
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
        /// The only member seeded from a constant. DataContractSerializer bypasses field
        /// initializers, so after deserialization this reads 0 if the member was missing from the
        /// payload.
        /// </summary>
        private int _CodigoDeUnidadMonetaria = ConstCodigoMonedaEuro; 
        private double _ImporteImpuestosDelGasto = 0;  
        private int _CodigoDeTipoDeImpuesto = 0;  
        private int _TipoDeNegociado = 0;  
        private int _CodigoEntidadConexion = 0;  
        private int _OficinaEmisionConexion = 0;  
        /// <summary>
        /// The connection number is a long while entity and office are ints. Copying it into an int
        /// needs an explicit cast, which would truncate large values.
        /// </summary>
        private long _NumeroDeConexion = 0;
        private String _NumeroDeProvisionDeFondos = ""; 
        private DateTime _FechaDeAnulacionDelGasto = DateTime.MinValue; 
        private int _CodigoMotivoNoAutorizacion = 0;  
        private String _IndicadorDeAutorizacionDeGasto = "";  
        private DateTime _FechaDeAutorizacionDeLaFactura = DateTime.MinValue; 
        /// <summary>
        /// Plain int with no range or enum check. The meaning of 0 versus other values is not
        /// defined by this class.
        /// </summary>
        private int _TipoDeError = 0; 
        private DateTime _FechaPagoNoReal = DateTime.MinValue; 
        private DateTime _FechaDePagoAlProveedor = DateTime.MinValue;

        #endregion

        #region Propiedades

        /// <summary>
        /// Each property returns and stores its backing field unchanged. DataMember has no Name, so
        /// the property name becomes the serialized element name and renaming any property changes
        /// the contract.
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

        /// <summary>
        /// Any int is accepted, including 0 and negatives. No ordering or uniqueness of sequence
        /// numbers is enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int NumeroSecuencialFicheroLogico
        {
            get
            {
                return _NumeroSecuencialFicheroLogico;
            }
            set
            {
                _NumeroSecuencialFicheroLogico = value;
            }
        }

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
        /// The setter keeps the assigned DateTime as is, including its DateTimeKind.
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
        /// The setter accepts any double, including NaN and negative values, with no rounding.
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
        /// Starts from ConstCodigoMonedaEuro for instances built with new. A deserialized instance
        /// lacking this member gets 0 instead.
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
        /// Held as text, so leading zeros and non-digit characters are preserved.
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

        /// <summary>
        /// Free-form string, independent of CodigoMotivoNoAutorizacion. Nothing here keeps the two
        /// consistent.
        /// </summary>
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

        /// <summary>
        /// No DataMember sets an Order, so DataContractSerializer writes members alphabetically.
        /// Its position as the last declared member has no effect on the serialized order.
        /// </summary>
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

        #endregion

    }

}
