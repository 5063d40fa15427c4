/*
 * Holds one record of Liquidacion data as a set of independent property values, with no behaviour
 * beyond storing and returning what is set. Every public property wraps a private backing field
 * that starts at 0, an empty string or DateTime.MinValue. Each property carries DataMember and a
 * DataTableColumnAssignation string, so the same object serves data-contract serialization and the
 * Generic.ModeledBusiness attribute. No property computes another. Totals, bases and rates are
 * filled by outside code in whatever order it likes, and nothing here checks that they agree.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.BusinessLogic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Two serialization paths apply. DataContractSerializer writes only the DataMember properties,
    /// under the property names; with no Order given, it emits them in alphabetical order rather
    /// than declaration order, so renaming a property changes the wire name. Serializable lets
    /// field-based formatters such as BinaryFormatter write the private backing fields instead, so
    /// renaming a field such as _Codigo breaks those payloads even when the property name stays.
    /// </summary>
    [Serializable, DataContractAttribute()]
    public class EntLiquidacionModel
    {
        /// <summary>
        /// The only constructor; the field initializers below run as part of it.
        /// DataContractSerializer does not call constructors or field initializers when it rebuilds
        /// an instance, so deserialized objects get only the values present in the payload plus the
        /// runtime's zero defaults.
        /// </summary>
        public EntLiquidacionModel() { }

        /// <summary>
        /// Starts at 0, the same as the int default, so the class cannot tell a record whose Codigo
        /// was never set from one whose Codigo was set to 0.
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// Codigo de la Liquidacion
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            // Stores any int as given, including negatives; no range check or change notification
            // happens here, and the same holds for every setter in the class.
            set { _Codigo = value; }
        }

        /// <summary>
        /// Holds CodigoPresupuesto as a bare int; nothing in this class loads or checks a matching
        /// record, so a value with no counterpart is kept as is.
        /// </summary>
        private int _CodigoPresupuesto = 0;
        /// <summary>
        /// Presupuesto
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCODPRE")]
        public int CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        /// <summary>
        /// Stored apart from the CausaHabiente name further down; setting one never updates the
        /// other, so a caller changing the code must set the name too if both are to match.
        /// </summary>
        private int _CodigoCausaHabiente = 0;
        /// <summary>
        /// Causa Habiente
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCODCAH")]
        public int CodigoCausaHabiente
        {
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }

        /// <summary>
        /// First of the amounts typed decimal, which holds base-ten fractions exactly: 0.10 plus
        /// 0.20 gives exactly 0.30, with none of the binary rounding error a double would show.
        /// </summary>
        private decimal _ValorRealBienes = 0;
        /// <summary>
        /// Valor Real Bienes y Derechos
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQVALREA")]
        public decimal ValorRealBienes
        {
            get { return _ValorRealBienes; }
            set { _ValorRealBienes = value; }
        }

        private decimal _AdicionBienes = 0;
        /// <summary>
        /// Adición Bienes y Derechos
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQADICIO")]
        public decimal AdicionBienes
        {
            get { return _AdicionBienes; }
            set { _AdicionBienes = value; }
        }

        private decimal _Exenciones = 0;
        /// <summary>
        /// Exenciones
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQEXENCI")]
        public decimal Exenciones
        {
            get { return _Exenciones; }
            set { _Exenciones = value; }
        }

        private decimal _AjuarDomestico = 0;
        /// <summary>
        /// Ajuar Doméstico
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQAJUARD")]
        public decimal AjuarDomestico
        {
            get { return _AjuarDomestico; }
            set { _AjuarDomestico = value; }
        }

        /// <summary>
        /// Negative amounts are accepted here as everywhere else in the class; setting
        /// CargasDeducibles to -500 stores -500 unchanged.
        /// </summary>
        private decimal _CargasDeducibles = 0;
        /// <summary>
        /// Cargas Deducibles
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCARDED")]
        public decimal CargasDeducibles
        {
            get { return _CargasDeducibles; }
            set { _CargasDeducibles = value; }
        }

        private decimal _DeudasDeducibles = 0;
        /// <summary>
        /// Deudas Deducibles
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQDEUDED")]
        public decimal DeudasDeducibles
        {
            get { return _DeudasDeducibles; }
            set { _DeudasDeducibles = value; }
        }

        private decimal _GastosDeducibles = 0;
        /// <summary>
        /// Gastos Deducibles
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQGASDED")]
        public decimal GastosDeducibles
        {
            get { return _GastosDeducibles; }
            set { _GastosDeducibles = value; }
        }

        /// <summary>
        /// Each instance holds a single ParteHereditaria value beside a single CodigoCausaHabiente,
        /// so one object carries the figures for one code only.
        /// </summary>
        private decimal _ParteHereditaria = 0;
        /// <summary>
        /// Partes Hereditarias
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQPARHER")]
        public decimal ParteHereditaria
        {
            get { return _ParteHereditaria; }
            set { _ParteHereditaria = value; }
        }

        private decimal _SeguroVida = 0;
        /// <summary>
        /// Seguros de Vida
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQSEGVID")]
        public decimal SeguroVida
        {
            get { return _SeguroVida; }
            set { _SeguroVida = value; }
        }

        /// <summary>
        /// Defaults to an empty string only for objects built through the constructor; an instance
        /// rebuilt by DataContractSerializer from a payload lacking CausaHabiente leaves this field
        /// null, so readers should allow for both.
        /// </summary>
        private string _CausaHabiente = "";
        /// <summary>
        /// Nombre del Causa Habiente
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("CAHNOMBRE")]
        public string CausaHabiente
        {
            get { return _CausaHabiente; }
            set { _CausaHabiente = value; }
        }

        /// <summary>
        /// With DateTime.MinValue as the starting value, an unset FechaLiquidacion cannot be told
        /// apart from one explicitly set to DateTime.MinValue; its Kind is Unspecified until a
        /// caller assigns a value carrying another Kind.
        /// </summary>
        private DateTime _FechaLiquidacion = DateTime.MinValue;
        /// <summary>
        /// Fecha Liquidación
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQFECLIQ")]
        public DateTime FechaLiquidacion
        {
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }

        /// <summary>
        /// Starts the TipoMedio group. Most of its members share a name with a plain figure further
        /// down, such as TipoMedioCuotaDesde with CuotaDesde or TipoMedioCoeficiente with
        /// Coeficiente. Each is still a separate field, so setting one side leaves its partner at
        /// whatever it held.
        /// </summary>
        private decimal _TipoMedioParteHereditariaIndividual = 0;
        /// <summary>
        /// Tipo Medio (Art 69.1)
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIMPHI")]
        public decimal TipoMedioParteHereditariaIndividual
        {
            get { return _TipoMedioParteHereditariaIndividual; }
            set { _TipoMedioParteHereditariaIndividual = value; }
        }

        private decimal _TipoMedioSeguro = 0;
        /// <summary>
        /// Tipo Medio Seguro Vida
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIMSEG")]
        public decimal TipoMedioSeguro
        {
            get { return _TipoMedioSeguro; }
            set { _TipoMedioSeguro = value; }
        }

        private decimal _TipoMedioBaseImponible = 0;
        /// <summary>
        /// Tipo Medio Base Imponible
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPBIM")]
        public decimal TipoMedioBaseImponible
        {
            get { return _TipoMedioBaseImponible; }
            set { _TipoMedioBaseImponible = value; }
        }

        private decimal _TipoMedioBaseLiquidable = 0;
        /// <summary>
        /// Tipo Medio Base Liquidable
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPBLI")]
        public decimal TipoMedioBaseLiquidable
        {
            get { return _TipoMedioBaseLiquidable; }
            set { _TipoMedioBaseLiquidable = value; }
        }

        /// <summary>
        /// Setting CuotaDesde to 1200 leaves TipoMedioCuotaDesde at 0 until it is assigned itself.
        /// </summary>
        private decimal _TipoMedioCuotaDesde = 0;
        /// <summary>
        /// Tipo Medio Cuota Desde
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPCDE")]
        public decimal TipoMedioCuotaDesde
        {
            get { return _TipoMedioCuotaDesde; }
            set { _TipoMedioCuotaDesde = value; }
        }

        private decimal _TipoMedioImporteCuotaDesde = 0;
        /// <summary>
        /// Tipo Medio Importe Cuota Desde
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPICD")]
        public decimal TipoMedioImporteCuotaDesde
        {
            get { return _TipoMedioImporteCuotaDesde; }
            set { _TipoMedioImporteCuotaDesde = value; }
        }

        private decimal _TipoMedioCuotaResto = 0;
        /// <summary>
        /// Tipo Medio Cuota Resto
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPCRE")]
        public decimal TipoMedioCuotaResto
        {
            get { return _TipoMedioCuotaResto; }
            set { _TipoMedioCuotaResto = value; }
        }

        /// <summary>
        /// Whether a percentage is held as 15 or as 0.15 is not fixed by this class; it stores the
        /// number set, so callers must write TipoMedioCuotaPorcentaje and CuotaPorcentaje on the
        /// same scale for them to be comparable.
        /// </summary>
        private decimal _TipoMedioCuotaPorcentaje = 0;
        /// <summary>
        /// Tipo Medio Cuota Porcentaje
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPCPO")]
        public decimal TipoMedioCuotaPorcentaje
        {
            get { return _TipoMedioCuotaPorcentaje; }
            set { _TipoMedioCuotaPorcentaje = value; }
        }

        private decimal _TipoMedioImporteCuotaResto = 0;
        /// <summary>
        /// Tipo Medio Importe Cuota Resto
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPICR")]
        public decimal TipoMedioImporteCuotaResto
        {
            get { return _TipoMedioImporteCuotaResto; }
            set { _TipoMedioImporteCuotaResto = value; }
        }

        private decimal _TipoMedioCuotaIntegra = 0;
        /// <summary>
        /// Tipo Medio Cuota Integra
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPCIN")]
        public decimal TipoMedioCuotaIntegra
        {
            get { return _TipoMedioCuotaIntegra; }
            set { _TipoMedioCuotaIntegra = value; }
        }

        private decimal _TipoMedioCoeficiente = 0;
        /// <summary>
        /// Tipo Medio Coeficiente
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPCOE")]
        public decimal TipoMedioCoeficiente
        {
            get { return _TipoMedioCoeficiente; }
            set { _TipoMedioCoeficiente = value; }
        }

        private decimal _TipoMedioCuotaTribAjustada = 0;
        /// <summary>
        /// Tipo Medio Cuota Tributaria Ajustada
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPCTA")]
        public decimal TipoMedioCuotaTribAjustada
        {
            get { return _TipoMedioCuotaTribAjustada; }
            set { _TipoMedioCuotaTribAjustada = value; }
        }

        /// <summary>
        /// TipoMedio is a single stored rate, not derived from the TipoMedio figures above;
        /// changing TipoMedioBaseImponible does not alter it.
        /// </summary>
        private decimal _TipoMedio = 0;
        /// <summary>
        /// Tipo Medio Impositivo
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPMED")]
        public decimal TipoMedio
        {
            get { return _TipoMedio; }
            set { _TipoMedio = value; }
        }

        /// <summary>
        /// Aplazamiento is the only int among the non-code figures, so it cannot hold fractions;
        /// assigning it from a decimal needs an explicit cast, which truncates, so (int)2.9m gives
        /// 2.
        /// </summary>
        private int _Aplazamiento = 0;
        /// <summary>
        /// Aplazamiento
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQAPLAZA")]
        public int Aplazamiento
        {
            get { return _Aplazamiento; }
            set { _Aplazamiento = value; }
        }

        /// <summary>
        /// MasaHereditaria and MasaHereditariaNeta are two stored figures. The class never computes
        /// one from the other or from the deductible amounts above, so setting the first leaves the
        /// second at 0 until assigned.
        /// </summary>
        private decimal _MasaHereditaria = 0;
        /// <summary>
        /// MasaHereditaria
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQMASHER")]
        public decimal MasaHereditaria
        {
            get { return _MasaHereditaria; }
            set { _MasaHereditaria = value; }
        }

        private decimal _MasaHereditariaNeta = 0;
        /// <summary>
        /// MasaHereditariaNeta
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQMAHENE")]
        public decimal MasaHereditariaNeta
        {
            get { return _MasaHereditariaNeta; }
            set { _MasaHereditariaNeta = value; }
        }

        /// <summary>
        /// BaseImponible and BaseLiquidable are likewise plain stored values; with BaseImponible at
        /// 50000 and BaseLiquidable unset, the latter still reads 0.
        /// </summary>
        private decimal _BaseImponible = 0;
        /// <summary>
        /// Base Imponible
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQBASIMP")]
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        private decimal _BaseLiquidable = 0;
        /// <summary>
        /// Base Liquidable
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQBASLIQ")]
        public decimal BaseLiquidable
        {
            get { return _BaseLiquidable; }
            set { _BaseLiquidable = value; }
        }

        private decimal _CuotaDesde = 0;
        /// <summary>
        /// Cuota Desde
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCUODES")]
        public decimal CuotaDesde
        {
            get { return _CuotaDesde; }
            set { _CuotaDesde = value; }
        }

        private decimal _ImporteCuotaDesde = 0;
        /// <summary>
        /// Importe Cuota Desde
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQIMPDES")]
        public decimal ImporteCuotaDesde
        {
            get { return _ImporteCuotaDesde; }
            set { _ImporteCuotaDesde = value; }
        }

        private decimal _CuotaResto = 0;
        /// <summary>
        /// Cuota Resto
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCUORES")]
        public decimal CuotaResto
        {
            get { return _CuotaResto; }
            set { _CuotaResto = value; }
        }

        private decimal _CuotaPorcentaje = 0;
        /// <summary>
        /// Cuota Porcentaje
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCUOPOR")]
        public decimal CuotaPorcentaje
        {
            get { return _CuotaPorcentaje; }
            set { _CuotaPorcentaje = value; }
        }

        private decimal _ImporteCuotaResto = 0;
        /// <summary>
        /// Importe Cuota Resto
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQIMPRES")]
        public decimal ImporteCuotaResto
        {
            get { return _ImporteCuotaResto; }
            set { _ImporteCuotaResto = value; }
        }

        /// <summary>
        /// CuotaIntegra is held as set. The class applies no rounding, so a figure with four
        /// decimal places such as 1234.5678 stays that way until some caller rounds it.
        /// </summary>
        private decimal _CuotaIntegra = 0;
        /// <summary>
        /// Cuota Integra
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCUOINT")]
        public decimal CuotaIntegra
        {
            get { return _CuotaIntegra; }
            set { _CuotaIntegra = value; }
        }

        private decimal _Coeficiente = 0;
        /// <summary>
        /// Coeficiente
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCOEFIC")]
        public decimal Coeficiente
        {
            get { return _Coeficiente; }
            set { _Coeficiente = value; }
        }

        private decimal _CuotaTribAjustada = 0;
        /// <summary>
        /// Cuota Tributaria Ajustada
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQCUOTRI")]
        public decimal CuotaTribAjustada
        {
            get { return _CuotaTribAjustada; }
            set { _CuotaTribAjustada = value; }
        }

        private decimal _Bonificaciones = 0;
        /// <summary>
        /// Bonificaciones
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQBONIFI")]
        public decimal Bonificaciones
        {
            get { return _Bonificaciones; }
            set { _Bonificaciones = value; }
        }

        /// <summary>
        /// MultaPorcentaje and MultaImporte are kept separately. Setting the percentage to 20 does
        /// not compute or change MultaImporte, and the reverse holds too.
        /// </summary>
        private decimal _MultaPorcentaje = 0;
        /// <summary>
        /// Multa Porcentaje
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQPORMUL")]
        public decimal MultaPorcentaje
        {
            get { return _MultaPorcentaje; }
            set { _MultaPorcentaje = value; }
        }

        private decimal _MultaImporte = 0;
        /// <summary>
        /// Multa Importe
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQIMPMUL")]
        public decimal MultaImporte
        {
            get { return _MultaImporte; }
            set { _MultaImporte = value; }
        }

        /// <summary>
        /// InteresesDemora is stored as a finished amount; no rate or date arithmetic happens here,
        /// FechaLiquidacion included.
        /// </summary>
        private decimal _InteresesDemora = 0;
        /// <summary>
        /// Interese Demora
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQINTDEM")]
        public decimal InteresesDemora
        {
            get { return _InteresesDemora; }
            set { _InteresesDemora = value; }
        }

        private decimal _DeduccionesCuotasAnteriores = 0;
        /// <summary>
        /// Deducciones Cuotas Anteriores
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQDEDCUO")]
        public decimal DeduccionesCuotasAnteriores
        {
            get { return _DeduccionesCuotasAnteriores; }
            set { _DeduccionesCuotasAnteriores = value; }
        }

        /// <summary>
        /// TotalIngresar is not a sum of the properties above. With CuotaIntegra at 1000,
        /// InteresesDemora at 50 and nothing else set, it still reads 0 until a caller assigns it,
        /// so code reading it must make sure it was filled first.
        /// </summary>
        private decimal _TotalIngresar = 0;
        /// <summary>
        /// Total a Ingresar
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTOTING")]
        public decimal TotalIngresar
        {
            get { return _TotalIngresar; }
            set { _TotalIngresar = value; }
        }

        /// <summary>
        /// These TipoMedio multa, interest and deduction figures are declared after TotalIngresar.
        /// DataContractSerializer with no Order set writes members alphabetically, so their
        /// declaration position has no effect on the serialized order.
        /// </summary>
        private decimal _TipoMedioMultaPorcentaje = 0;
        /// <summary>
        /// Tipo Medio Multa Porcentaje
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPMUP")]
        public decimal TipoMedioMultaPorcentaje
        {
            get { return _TipoMedioMultaPorcentaje; }
            set { _TipoMedioMultaPorcentaje = value; }
        }

        private decimal _TipoMedioMultaImporte = 0;
        /// <summary>
        /// Tipo Medio Multa Importe
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPMUL")]
        public decimal TipoMedioMultaImporte
        {
            get { return _TipoMedioMultaImporte; }
            set { _TipoMedioMultaImporte = value; }
        }

        private decimal _TipoMedioInteresesDemora = 0;
        /// <summary>
        /// Tipo Medio Intereses Demora
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPIND")]
        public decimal TipoMedioInteresesDemora
        {
            get { return _TipoMedioInteresesDemora; }
            set { _TipoMedioInteresesDemora = value; }
        }

        private decimal _TipoMedioDeduccionesCuotasAnteriores = 0;
        /// <summary>
        /// Tipo Medio Deducciones Cuotas Anteriores
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPDAN")]
        public decimal TipoMedioDeduccionesCuotasAnteriores
        {
            get { return _TipoMedioDeduccionesCuotasAnteriores; }
            set { _TipoMedioDeduccionesCuotasAnteriores = value; }
        }

        /// <summary>
        /// Unlike most TipoMedio members, TipoMedioCuotaPlena has no like-named plain property in
        /// this class, so its value stands on its own.
        /// </summary>
        private decimal _TipoMedioCuotaPlena = 0;
        /// <summary>
        /// Tipo Medio Cuota Plena
        /// </summary> 	
        [DataMember, DataTableColumnAssignation("LIQTIPCUO")]
        public decimal TipoMedioCuotaPlena
        {
            get { return _TipoMedioCuotaPlena; }
            set { _TipoMedioCuotaPlena = value; }
        }
    }
}
