using System;
using System.Collections.Generic;
using System.Data;


namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    using Shared.Tipos;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Definición de Registro de la tabla TESLIQUID
    /// <summary>
    /// A class that represents the model of TESLIQUID table with all fields
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntLiquidacionRequest : GenericModel
    {

        /// <summary>
        /// This is the only field built with the first four flags set to true. It carries no
        /// Required or numeric validator, unlike the two code fields below it.
        /// </summary>
        private Field _Codigo = new Field("LIQCODIGO", DbType.Int32, TipoTablaBD.TESLIQUID, "Código", true, true, true, true);
        /// <summary>
        /// Gets or sets the value of the Codigo field.
        /// </summary>
        /// <value>
        /// The Codigo.
        /// </value>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            // Setters replace the whole Field object, including its column and table metadata, not
            // only its value.
            set { _Codigo = value; }
        }

        private Field _CodigoPresupuesto = new Field("LIQCODPRE", DbType.Int32, TipoTablaBD.TESLIQUID, "Codigo Presupuesto", false, false, false, true);
        /// <summary>
        /// Gets or sets the value of the CodigoPresupuesto field.
        /// </summary>
        /// <value>
        /// The CodigoPresupuesto.
        /// </value>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoPresupuesto
        {
            // This is required and must be numeric. It is mapped as Int32, so a value outside the
            // Int32 range will not fit the column type declared here.
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        private Field _CodigoCausaHabiente = new Field("LIQCODCAH", DbType.Int32, TipoTablaBD.TESLIQUID, "Codigo Causa Habiente", false, false, false, true);
        /// <summary>
        /// Gets or sets the value of the CodigoCausaHabiente field.
        /// </summary>
        /// <value>
        /// The CodigoCausaHabiente.
        /// </value>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoCausaHabiente
        {
            // This is required and numeric. It is the column used in the join condition against
            // TESCAUHAB.CAHCODIGO in the constructor.
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }

        //liqvalrea DECIMAL(19,4)
        private Field _ValorRealBienes = new Field("LIQVALREA", DbType.Decimal, TipoTablaBD.TESLIQUID, "Valor Real Bienes", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the ValorRealBienes field.
        /// </summary>
        /// <value>
        /// The ValorRealBienes.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field ValorRealBienes
        {
            // All amount fields that follow are DECIMAL(19,4), so they keep at most four decimal
            // places. For example, 1234.56789 cannot be stored exactly.
            get { return _ValorRealBienes; }
            set { _ValorRealBienes = value; }
        }

        //liqadicio DECIMAL(19,4)
        private Field _AdicionBienes = new Field("LIQADICIO", DbType.Decimal, TipoTablaBD.TESLIQUID, "Adición Bienes", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the AdicionBienes field.
        /// </summary>
        /// <value>
        /// The AdicionBienes.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field AdicionBienes
        {
            get { return _AdicionBienes; }
            set { _AdicionBienes = value; }
        }

        //liqexenci DECIMAL(19,4)
        private Field _Exenciones = new Field("LIQEXENCI", DbType.Decimal, TipoTablaBD.TESLIQUID, "Exenciones", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the Exenciones field.
        /// </summary>
        /// <value>
        /// The Exenciones.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field Exenciones
        {
            get { return _Exenciones; }
            set { _Exenciones = value; }
        }

        //liqajuard DECIMAL(19,4)
        private Field _AjuarDomestico = new Field("LIQAJUARD", DbType.Decimal, TipoTablaBD.TESLIQUID, "Ajuar Doméstico", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the AjuarDomestico field.
        /// </summary>
        /// <value>
        /// The AjuarDomestico.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field AjuarDomestico
        {
            get { return _AjuarDomestico; }
            set { _AjuarDomestico = value; }
        }

        //liqcarded DECIMAL(19,4)
        private Field _CargasDeducibles = new Field("LIQCARDED", DbType.Decimal, TipoTablaBD.TESLIQUID, "Cargas Deducibles", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the CargasDeducibles field.
        /// </summary>
        /// <value>
        /// The CargasDeducibles.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field CargasDeducibles
        {
            get { return _CargasDeducibles; }
            set { _CargasDeducibles = value; }
        }

        //liqdeuded DECIMAL(19,4)
        private Field _DeudasDeducibles = new Field("LIQDEUDED", DbType.Decimal, TipoTablaBD.TESLIQUID, "Deudas Deducibles", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the DeudasDeducibles field.
        /// </summary>
        /// <value>
        /// The DeudasDeducibles.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field DeudasDeducibles
        {
            get { return _DeudasDeducibles; }
            set { _DeudasDeducibles = value; }
        }

        //liqgasded DECIMAL(19,4)
        private Field _GastosDeducibles = new Field("LIQGASDED", DbType.Decimal, TipoTablaBD.TESLIQUID, "Gastos Deducibles", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the GastosDeducibles field.
        /// </summary>
        /// <value>
        /// The GastosDeducibles.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field GastosDeducibles
        {
            get { return _GastosDeducibles; }
            set { _GastosDeducibles = value; }
        }

        //liqparher DECIMAL(19,4)
        private Field _ParteHereditaria = new Field("LIQPARHER", DbType.Decimal, TipoTablaBD.TESLIQUID, "Parte Hereditaria", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the ParteHereditaria field.
        /// </summary>
        /// <value>
        /// The ParteHereditaria.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field ParteHereditaria
        {
            get { return _ParteHereditaria; }
            set { _ParteHereditaria = value; }
        }

        //liqsegvid DECIMAL(19,4)
        private Field _SeguroVida = new Field("LIQSEGVID", DbType.Decimal, TipoTablaBD.TESLIQUID, "Seguro Vida", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the SeguroVida field.
        /// </summary>
        /// <value>
        /// The SeguroVida.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field SeguroVida
        {
            get { return _SeguroVida; }
            set { _SeguroVida = value; }
        }

        //liqtimphi DECIMAL(19,4)
        private Field _TipoMedioParteHereditariaIndividual = new Field("LIQTIMPHI", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioParteHereditariaIndividual", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioParteHereditariaIndividual field.
        /// </summary>
        /// <value>
        /// The TipoMedioParteHereditariaIndividual.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioParteHereditariaIndividual
        {
            // The TipoMedio* fields are stored in their own columns alongside the plain amounts.
            // Nothing in this class derives one from the other.
            get { return _TipoMedioParteHereditariaIndividual; }
            set { _TipoMedioParteHereditariaIndividual = value; }
        }

        //liqtimseg DECIMAL(19,4)
        private Field _TipoMedioSeguro = new Field("LIQTIMSEG", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioSeguro", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioSeguro field.
        /// </summary>
        /// <value>
        /// The TipoMedioSeguro.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioSeguro
        {
            get { return _TipoMedioSeguro; }
            set { _TipoMedioSeguro = value; }
        }

        //liqtipbim DECIMAL(19,4)
        private Field _TipoMedioBaseImponible = new Field("LIQTIPBIM", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioBaseImponible", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioBaseImponible field.
        /// </summary>
        /// <value>
        /// The TipoMedioBaseImponible.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioBaseImponible
        {
            get { return _TipoMedioBaseImponible; }
            set { _TipoMedioBaseImponible = value; }
        }

        //liqtipbli DECIMAL(19,4)
        private Field _TipoMedioBaseLiquidable = new Field("LIQTIPBLI", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioBaseLiquidable", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioBaseLiquidable field.
        /// </summary>
        /// <value>
        /// The TipoMedioBaseLiquidable.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioBaseLiquidable
        {
            get { return _TipoMedioBaseLiquidable; }
            set { _TipoMedioBaseLiquidable = value; }
        }

        //liqtipcde DECIMAL(19,4)
        private Field _TipoMedioCuotaDesde = new Field("LIQTIPCDE", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioCuotaDesde", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioCuotaDesde field.
        /// </summary>
        /// <value>
        /// The TipoMedioCuotaDesde.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioCuotaDesde
        {
            get { return _TipoMedioCuotaDesde; }
            set { _TipoMedioCuotaDesde = value; }
        }

        //liqtipicd DECIMAL(19,4)
        private Field _TipoMedioImporteCuotaDesde = new Field("LIQTIPICD", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioImporteCuotaDesde", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioImporteCuotaDesde field.
        /// </summary>
        /// <value>
        /// The TipoMedioImporteCuotaDesde.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioImporteCuotaDesde
        {
            get { return _TipoMedioImporteCuotaDesde; }
            set { _TipoMedioImporteCuotaDesde = value; }
        }

        //liqtipcre DECIMAL(19,4)
        private Field _TipoMedioCuotaResto = new Field("LIQTIPCRE", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioCuotaResto", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioCuotaResto field.
        /// </summary>
        /// <value>
        /// The TipoMedioCuotaResto.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioCuotaResto
        {
            get { return _TipoMedioCuotaResto; }
            set { _TipoMedioCuotaResto = value; }
        }

        //LIQTIPCPO DECIMAL(19,4)
        private Field _TipoMedioCuotaPorcentaje = new Field("LIQTIPCPO", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioCuotaPorcentaje", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioCuotaPorcentaje field.
        /// </summary>
        /// <value>
        /// The TipoMedioCuotaPorcentaje.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioCuotaPorcentaje
        {
            get { return _TipoMedioCuotaPorcentaje; }
            set { _TipoMedioCuotaPorcentaje = value; }
        }

        //liqtipicr DECIMAL(19,4)
        private Field _TipoMedioImporteCuotaResto = new Field("LIQTIPICR", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioImporteCuotaResto", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioImporteCuotaResto field.
        /// </summary>
        /// <value>
        /// The TipoMedioImporteCuotaResto.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioImporteCuotaResto
        {
            get { return _TipoMedioImporteCuotaResto; }
            set { _TipoMedioImporteCuotaResto = value; }
        }

        //liqtipcin DECIMAL(19,4)
        private Field _TipoMedioCuotaIntegra = new Field("LIQTIPCIN", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioCuotaIntegra", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioCuotaIntegra field.
        /// </summary>
        /// <value>
        /// The TipoMedioCuotaIntegra.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioCuotaIntegra
        {
            get { return _TipoMedioCuotaIntegra; }
            set { _TipoMedioCuotaIntegra = value; }
        }

        //LIQTIPCOE DECIMAL(19,4)
        private Field _TipoMedioCoeficiente = new Field("LIQTIPCOE", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioCoeficiente", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioCoeficiente field.
        /// </summary>
        /// <value>
        /// The TipoMedioCoeficiente.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioCoeficiente
        {
            get { return _TipoMedioCoeficiente; }
            set { _TipoMedioCoeficiente = value; }
        }

        //LIQTIPCTA DECIMAL(19,4)
        private Field _TipoMedioCuotaTribAjustada = new Field("LIQTIPCTA", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedioCuotaTribAjustada", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedioCuotaTribAjustada field.
        /// </summary>
        /// <value>
        /// The TipoMedioCuotaTribAjustada.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioCuotaTribAjustada
        {
            get { return _TipoMedioCuotaTribAjustada; }
            set { _TipoMedioCuotaTribAjustada = value; }
        }

        //liqtipmed DECIMAL(19,4)
        private Field _TipoMedio = new Field("LIQTIPMED", DbType.Decimal, TipoTablaBD.TESLIQUID, "TipoMedio", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TipoMedio field.
        /// </summary>
        /// <value>
        /// The TipoMedio.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedio
        {
            get { return _TipoMedio; }
            set { _TipoMedio = value; }
        }

        //liqfecliq DATETIME DEFAULT NULL,
        private Field _FechaLiquidacion = new Field("LIQFECLIQ", DbType.DateTime, TipoTablaBD.TESLIQUID, "FechaLiquidacion", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the FechaLiquidacion field.
        /// </summary>
        /// <value>
        /// The FechaLiquidacion.
        /// </value>
        [DataMember]
        [DateFormatValidatorAttribute()]
        public Field FechaLiquidacion
        {
            // This is the only Field here checked by the date format validator rather than the
            // numeric one.
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }

        //liqfecven DATETIME DEFAULT NULL,
        private string _FechaVencimiento = "";
        /// <summary>
        /// Gets or sets the value of the FechaVencimiento field.
        /// </summary>
        /// <value>
        /// The FechaVencimiento.
        /// </value>
        [DataMember]
        public string FechaVencimiento
        {
            // This is a plain string rather than a Field, so it carries no column name, DbType or
            // table here. It defaults to an empty string, not null, and is not date-validated like
            // FechaLiquidacion.
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }


        //liqaplaza SMALLINT DEFAULT NULL,
        private Field _Aplazamiento = new Field("LIQAPLAZA", DbType.Int16, TipoTablaBD.TESLIQUID, "Aplazamiento", false, false, false, false);

        //liqcodpro SMALLINT DEFAULT NULL,
        private string _CodigoProvinciaCausante = "";
        /// <summary>
        /// Gets or sets the value of the CodigoProvinciaCausante field.
        /// </summary>
        /// <value>
        /// The CodigoProvinciaCausante.
        /// </value>
        [DataMember]
        public string CodigoProvinciaCausante
        {
            // This is also a plain string that defaults to empty. It has no column mapping or
            // numeric validator of its own.
            get { return _CodigoProvinciaCausante; }
            set { _CodigoProvinciaCausante = value; }
        }


        /// <summary>
        /// Gets or sets the value of the Aplazamiento field.
        /// </summary>
        /// <value>
        /// The Aplazamiento.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field Aplazamiento
        {
            // The backing field is declared further up, before CodigoProvinciaCausante. It is the
            // only Int16 column in the record, so values outside the Int16 range cannot be held.
            get { return _Aplazamiento; }
            set { _Aplazamiento = value; }
        }

        //liqmasher DECIMAL(19,4)
        private Field _MasaHereditaria = new Field("LIQMASHER", DbType.Decimal, TipoTablaBD.TESLIQUID, "MasaHereditaria", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the MasaHereditaria field.
        /// </summary>
        /// <value>
        /// The MasaHereditaria.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field MasaHereditaria
        {
            get { return _MasaHereditaria; }
            set { _MasaHereditaria = value; }
        }

        //liqmahene DECIMAL(19,4)
        private Field _MasaHereditariaNeta = new Field("LIQMAHENE", DbType.Decimal, TipoTablaBD.TESLIQUID, "MasaHereditariaNeta", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the MasaHereditariaNeta field.
        /// </summary>
        /// <value>
        /// The MasaHereditariaNeta.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field MasaHereditariaNeta
        {
            get { return _MasaHereditariaNeta; }
            set { _MasaHereditariaNeta = value; }
        }

        //liqbasimp DECIMAL(19,4)
        private Field _BaseImponible = new Field("LIQBASIMP", DbType.Decimal, TipoTablaBD.TESLIQUID, "BaseImponible", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the BaseImponible field.
        /// </summary>
        /// <value>
        /// The BaseImponible.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        //liqbasliq DECIMAL(19,4)
        private Field _BaseLiquidable = new Field("LIQBASLIQ", DbType.Decimal, TipoTablaBD.TESLIQUID, "BaseLiquidable", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the BaseLiquidable field.
        /// </summary>
        /// <value>
        /// The BaseLiquidable.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field BaseLiquidable
        {
            // Nothing in this model computes this value. It is stored as given, like every other
            // amount in the record.
            get { return _BaseLiquidable; }
            set { _BaseLiquidable = value; }
        }

        //liqcuodes DECIMAL(19,4)
        private Field _CuotaDesde = new Field("LIQCUODES", DbType.Decimal, TipoTablaBD.TESLIQUID, "CuotaDesde", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the CuotaDesde field.
        /// </summary>
        /// <value>
        /// The CuotaDesde.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field CuotaDesde
        {
            get { return _CuotaDesde; }
            set { _CuotaDesde = value; }
        }

        //liqimpdes DECIMAL(19,4)
        private Field _ImporteCuotaDesde = new Field("LIQIMPDES", DbType.Decimal, TipoTablaBD.TESLIQUID, "ImporteCuotaDesde", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the ImporteCuotaDesde field.
        /// </summary>
        /// <value>
        /// The ImporteCuotaDesde.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field ImporteCuotaDesde
        {
            get { return _ImporteCuotaDesde; }
            set { _ImporteCuotaDesde = value; }
        }

        //liqcuores DECIMAL(19,4)
        private Field _CuotaResto = new Field("LIQCUORES", DbType.Decimal, TipoTablaBD.TESLIQUID, "CuotaResto", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the CuotaResto field.
        /// </summary>
        /// <value>
        /// The CuotaResto.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field CuotaResto
        {
            get { return _CuotaResto; }
            set { _CuotaResto = value; }
        }

        //liqcuopor DECIMAL(19,4)
        private Field _CuotaPorcentaje = new Field("LIQCUOPOR", DbType.Decimal, TipoTablaBD.TESLIQUID, "CuotaPorcentaje", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the CuotaPorcentaje field.
        /// </summary>
        /// <value>
        /// The CuotaPorcentaje.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field CuotaPorcentaje
        {
            get { return _CuotaPorcentaje; }
            set { _CuotaPorcentaje = value; }
        }

        //liqimpres DECIMAL(19,4)
        private Field _ImporteCuotaResto = new Field("LIQIMPRES", DbType.Decimal, TipoTablaBD.TESLIQUID, "ImporteCuotaResto", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the ImporteCuotaResto field.
        /// </summary>
        /// <value>
        /// The ImporteCuotaResto.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field ImporteCuotaResto
        {
            get { return _ImporteCuotaResto; }
            set { _ImporteCuotaResto = value; }
        }

        //liqcuoint DECIMAL(19,4)
        private Field _CuotaIntegra = new Field("LIQCUOINT", DbType.Decimal, TipoTablaBD.TESLIQUID, "CuotaIntegra", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the CuotaIntegra field.
        /// </summary>
        /// <value>
        /// The CuotaIntegra.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field CuotaIntegra
        {
            get { return _CuotaIntegra; }
            set { _CuotaIntegra = value; }
        }

        //liqcoefic DECIMAL(19,4)
        private Field _Coeficiente = new Field("LIQCOEFIC", DbType.Decimal, TipoTablaBD.TESLIQUID, "Coeficiente", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the Coeficiente field.
        /// </summary>
        /// <value>
        /// The Coeficiente.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field Coeficiente
        {
            get { return _Coeficiente; }
            set { _Coeficiente = value; }
        }

        //liqcuotri DECIMAL(19,4)
        private Field _CuotaTribAjustada = new Field("LIQCUOTRI", DbType.Decimal, TipoTablaBD.TESLIQUID, "CuotaTribAjustada", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the CuotaTribAjustada field.
        /// </summary>
        /// <value>
        /// The CuotaTribAjustada.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field CuotaTribAjustada
        {
            get { return _CuotaTribAjustada; }
            set { _CuotaTribAjustada = value; }
        }
        //liqcodcah INI
        private Field _CausaHabiente = new Field("CAHNOMBRE", DbType.String, TipoTablaBD.TESCAUHAB, "Nombre", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the CausaHabiente field.
        /// </summary>
        /// <value>
        /// The CausaHabiente.
        /// </value>
        [DataMember]
        public Field CausaHabiente
        {
            // CAHNOMBRE belongs to TESCAUHAB, not TESLIQUID. It has a value only through the
            // relation added in the constructor, and it carries no validator.
            get { return _CausaHabiente; }
            set { _CausaHabiente = value; }
        }
        //liqcodcah FIN

        //liqbonifi DECIMAL(19,4)
        private Field _Bonificaciones = new Field("LIQBONIFI", DbType.Decimal, TipoTablaBD.TESLIQUID, "Bonificaciones", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the Bonificaciones field.
        /// </summary>
        /// <value>
        /// The Bonificaciones.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field Bonificaciones
        {
            get { return _Bonificaciones; }
            set { _Bonificaciones = value; }
        }

        //liqpormul DECIMAL(19,4)
        private Field _MultaPorcentaje = new Field("LIQPORMUL", DbType.Decimal, TipoTablaBD.TESLIQUID, "MultaPorcentaje", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the MultaPorcentaje field.
        /// </summary>
        /// <value>
        /// The MultaPorcentaje.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field MultaPorcentaje
        {
            get { return _MultaPorcentaje; }
            set { _MultaPorcentaje = value; }
        }

        //liqimpmul DECIMAL(19,4)
        private Field _MultaImporte = new Field("LIQIMPMUL", DbType.Decimal, TipoTablaBD.TESLIQUID, "MultaImporte", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the MultaImporte field.
        /// </summary>
        /// <value>
        /// The MultaImporte.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field MultaImporte
        {
            get { return _MultaImporte; }
            set { _MultaImporte = value; }
        }

        //liqintdem DECIMAL(19,4)
        private Field _InteresesDemora = new Field("LIQINTDEM", DbType.Decimal, TipoTablaBD.TESLIQUID, "InteresesDemora", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the InteresesDemora field.
        /// </summary>
        /// <value>
        /// The InteresesDemora.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field InteresesDemora
        {
            get { return _InteresesDemora; }
            set { _InteresesDemora = value; }
        }

        //liqdedcuo DECIMAL(19,4)
        private Field _DeduccionesCuotasAnteriores = new Field("LIQDEDCUO", DbType.Decimal, TipoTablaBD.TESLIQUID, "DeduccionesCuotasAnteriores", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the DeduccionesCuotasAnteriores field.
        /// </summary>
        /// <value>
        /// The DeduccionesCuotasAnteriores.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field DeduccionesCuotasAnteriores
        {
            get { return _DeduccionesCuotasAnteriores; }
            set { _DeduccionesCuotasAnteriores = value; }
        }

        //liqtoting DECIMAL(19,4)
        private Field _TotalIngresar = new Field("LIQTOTING", DbType.Decimal, TipoTablaBD.TESLIQUID, "TotalIngresar", false, false, false, false);
        /// <summary>
        /// Gets or sets the value of the TotalIngresar field.
        /// </summary>
        /// <value>
        /// The TotalIngresar.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TotalIngresar
        {
            // This is stored as supplied, and this class does not check it against the amounts
            // above.
            get { return _TotalIngresar; }
            set { _TotalIngresar = value; }
        }

        // LIQTIPMUP          INI
        private Field _TipoMedioMultaPorcentaje = new Field("LIQTIPMUP", DbType.Decimal, TipoTablaBD.TESLIQUID, "Tipo Medio Multa Porcentaje", false, false, false, false);

        /// <summary>
        /// Gets or sets the value of the TipoMedioMultaPorcentaje field.
        /// </summary>
        /// <value>
        /// The TipoMedioMultaPorcentaje.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioMultaPorcentaje
        {
            // The INI/FIN markers bracket the members added for each column. Keep a new column's
            // Field and property together between them.
            get { return _TipoMedioMultaPorcentaje; }
            set { _TipoMedioMultaPorcentaje = value; }
        }
        // LIQTIPMUP          FIN

        // LIQTIPMUL          INI
        private Field _TipoMedioMultaImporte = new Field("LIQTIPMUL", DbType.Decimal, TipoTablaBD.TESLIQUID, "Tipo Medio Multa Importe", false, false, false, false);

        /// <summary>
        /// Gets or sets the value of the TipoMedioMultaImporte field.
        /// </summary>
        /// <value>
        /// The TipoMedioMultaImporte.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioMultaImporte
        {
            get { return _TipoMedioMultaImporte; }
            set { _TipoMedioMultaImporte = value; }
        }
        // LIQTIPMUL          FIN

        // LIQTIPIND          INI
        private Field _TipoMedioInteresesDemora = new Field("LIQTIPIND", DbType.Decimal, TipoTablaBD.TESLIQUID, "Tipo Medio Intereses Demora", false, false, false, false);

        /// <summary>
        /// Gets or sets the value of the TipoMedioInteresesDemora field.
        /// </summary>
        /// <value>
        /// The TipoMedioInteresesDemora.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioInteresesDemora
        {
            get { return _TipoMedioInteresesDemora; }
            set { _TipoMedioInteresesDemora = value; }
        }
        // LIQTIPIND          FIN

        // LIQTIPDAN          INI
        private Field _TipoMedioDeduccionesCuotasAnteriores = new Field("LIQTIPDAN", DbType.Decimal, TipoTablaBD.TESLIQUID, "Tipo Medio Deducciones Cuotas Ant", false, false, false, false);

        /// <summary>
        /// Gets or sets the value of the TipoMedioDeduccionesCuotasAnteriores field.
        /// </summary>
        /// <value>
        /// The TipoMedioDeduccionesCuotasAnteriores.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioDeduccionesCuotasAnteriores
        {
            get { return _TipoMedioDeduccionesCuotasAnteriores; }
            set { _TipoMedioDeduccionesCuotasAnteriores = value; }
        }
        // LIQTIPDAN          FIN

        // LIQTIPCUO          INI
        private Field _TipoMedioCuotaPlena = new Field("LIQTIPCUO", DbType.Decimal, TipoTablaBD.TESLIQUID, "Tipo Medio Cuota Plena", false, false, false, false);

        /// <summary>
        /// Gets or sets the value of the TipoMedioCuotaPlena field.
        /// </summary>
        /// <value>
        /// The TipoMedioCuotaPlena.
        /// </value>
        [DataMember]
        [IsNumericValidator()]
        public Field TipoMedioCuotaPlena
        {
            get { return _TipoMedioCuotaPlena; }
            set { _TipoMedioCuotaPlena = value; }
        }
        // LIQTIPCUO          FIN

        public EntLiquidacionRequest()
        {
            // LIQCODCAH on this table must equal CAHCODIGO on the heirs table. This is the only
            // condition linking the two tables.
            List<Condition> lstCondiciones = new List<Condition>();
            lstCondiciones.Add(new Condition(TipoTablaBD.TESLIQUID + ".LIQCODCAH",
                                            TipoTablaBD.TESCAUHAB + ".CAHCODIGO"));

            // This is an INNER relation, so a TESLIQUID row is only matched when LIQCODCAH finds a
            // CAHCODIGO in TESCAUHAB.
            Relation relacion_GENLISTI =
                new Relation(TipoTablaBD.TESLIQUID,
                            TipoTablaBD.TESCAUHAB, RelationType.INNER, lstCondiciones);

            // The join is registered on every new instance, so any query built from this model
            // reads the heir's name from TESCAUHAB. Adding the same relation again elsewhere would
            // list it twice in RelationList.
            base.RelationList.Add(relacion_GENLISTI);
        }

    }
        #endregion
}
