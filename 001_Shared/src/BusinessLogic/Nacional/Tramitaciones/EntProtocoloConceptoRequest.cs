/*
 * Holds one DGTCONCEP row as a request. Each column is a Field object that carries its column
 * name, DbType, table name, label and boolean flags, and has validator attributes attached. The
 * two constructor flags can fill column defaults through SetDefaultValues and add one default
 * breakdown line through CrearDesgloseDefecto. The child breakdown list starts empty. A group of
 * plain decimal and string properties sits at the end: they are serialized with DataMember but are
 * not Field objects, so they are not tied to any column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.LogsProvider;
using Generic.Logs;
using Generic.Validation;
using Generic.Exceptions;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Clase generada automáticamente en base a la tabla DGTCONCEP
    /// <para>Contiene información de los campos de la tabla y relaciones</para> 	
    /// </summary>
    [DataContract]
	[Serializable]		
    public class EntProtocoloConceptoRequest : GenericModel
    {
        #region CONSTRUCTOR 		

		/// <summary>
		/// Passes false for both flags, so no defaults are set and the breakdown list stays empty.
		/// Every Field keeps whatever its own constructor gives it.
		/// </summary>
		public EntProtocoloConceptoRequest() : this(false, false) { }
		
        /// <summary>
        /// Runs SetDefaultValues before CrearDesgloseDefecto. The two steps do not depend on each
        /// other, because the breakdown line reads nothing from this object. The list that
        /// CrearDesgloseDefecto adds to already exists here, since field initializers run before
        /// the constructor body.
        /// </summary>
        public EntProtocoloConceptoRequest(bool pSetDefaultValues, bool pCrearDesglose)
		{
		    if (pSetDefaultValues) this.SetDefaultValues();
            if (pCrearDesglose) this.CrearDesgloseDefecto();
		}

    #endregion         
    #region PROPIEDADES

        /// <summary>
        /// Delegacion is the only property marked IsBranchProperty. It is required, and its length
        /// is limited to 3 characters.
        /// </summary>
        Field _Delegacion = new Field("CONDELEGA", DbType.String,"DGTCONCEP", "Delegacion", false, true, false, true);
		[RequiredFieldValidator(), StringLengthValidator(3)]
        [DataMember(), IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value;}
        }

        /// <summary>
        /// Along with Delegacion, this is one of only two columns that carry both the required and
        /// the numeric validator. Indice carries the same pair.
        /// </summary>
        Field _CodigoProtocolo = new Field("PROCODINT", DbType.Decimal, "DGTCONCEP", "Codigo Protocolo", false, true, false, true);
		[RequiredFieldValidator(), IsNumericValidator()]
        [DataMember()]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value;}
        }

        /// <summary>
        /// Has a numeric validator but no required validator. SetDefaultValues sets its value to
        /// DBNull.Value rather than a number.
        /// </summary>
        Field _CodigoExpediente = new Field("CONCODEXP", DbType.Int32,"DGTCONCEP", "Codigo Expediente", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value;}
        }

        /// <summary>
        /// Its flags match Delegacion and CodigoProtocolo except that the third boolean is true.
        /// Unlike the other key columns, it has no validator attributes.
        /// </summary>
        Field _Codigo = new Field("CONCODINT", DbType.Decimal,"DGTCONCEP", "Codigo Concepto", false, true, true, true);
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value;}
        }

        /// <summary>
        /// Required and numeric. SetDefaultValues sets it to 1.
        /// </summary>
        Field _Indice = new Field("CONINDEX", DbType.Decimal,"DGTCONCEP", "Indice", false, false, false, true);
		[RequiredFieldValidator(), IsNumericValidator()]
        [DataMember()]
        public Field Indice
        {
            get { return _Indice; }
            set { _Indice = value;}
        }

        /// <summary>
        /// Limited to 5 characters. The default "600" set in SetDefaultValues is 3 characters, so
        /// it fits within that limit.
        /// </summary>
        Field _CodigoTarifaImpuestos = new Field("CODTARINF", DbType.String,"DGTCONCEP", "Codigo Tarifa Impuestos", false, false, false, false);
		[StringLengthValidator(5)]
        [DataMember()]
        public Field CodigoTarifaImpuestos
        {
            get { return _CodigoTarifaImpuestos; }
            set { _CodigoTarifaImpuestos = value;}
        }

        Field _CodigoDocumento = new Field("CODDOCUMT", DbType.Decimal,"DGTCONCEP", "Codigo Documento", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value;}
        }

        /// <summary>
        /// SetDefaultValues sets this to 100, the same value that the default breakdown line puts
        /// in its Porcentaje.
        /// </summary>
        Field _PorcentajeValor = new Field("CONPVALOR", DbType.Double,"DGTCONCEP", "Porcentaje Valor", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field PorcentajeValor
        {
            get { return _PorcentajeValor; }
            set { _PorcentajeValor = value;}
        }

        Field _BaseImponible = new Field("CONIMPBAS", DbType.Double,"DGTCONCEP", "Base Imponible", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value;}
        }

        Field _ValorEscriturado = new Field("CONVALESC", DbType.Double,"DGTCONCEP", "Valor Escriturado", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value;}
        }

        Field _InteresesDemora = new Field("CONINTDEM", DbType.Double,"DGTCONCEP", "Intereses Demora", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field InteresesDemora
        {
            get { return _InteresesDemora; }
            set { _InteresesDemora = value;}
        }

        Field _InteresesOrdinarios = new Field("CONINTORD", DbType.Double,"DGTCONCEP", "Intereses Ordinarios", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field InteresesOrdinarios
        {
            get { return _InteresesOrdinarios; }
            set { _InteresesOrdinarios = value;}
        }

        Field _CostasYGastos = new Field("CONCOSGAS", DbType.Double,"DGTCONCEP", "Costas Y Gastos", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field CostasYGastos
        {
            get { return _CostasYGastos; }
            set { _CostasYGastos = value;}
        }

        /// <summary>
        /// Limited to 5 characters. Its default "XXX" is the same code that CrearDesgloseDefecto
        /// puts in the breakdown line's CodigoTarifa.
        /// </summary>
        Field _TarifaGlobal = new Field("CONTARIFA", DbType.String,"DGTCONCEP", "Tarifa Global", false, false, false, false);
		[StringLengthValidator(5)]
        [DataMember()]
        public Field TarifaGlobal
        {
            get { return _TarifaGlobal; }
            set { _TarifaGlobal = value;}
        }

        Field _TarifaPorcentajeTipo = new Field("CONPORCEN", DbType.Double,"DGTCONCEP", "Tarifa Porcentaje Tipo", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field TarifaPorcentajeTipo
        {
            get { return _TarifaPorcentajeTipo; }
            set { _TarifaPorcentajeTipo = value;}
        }

        Field _ImporteHacienda = new Field("CONIMPHAC", DbType.Double,"DGTCONCEP", "Importe Hacienda", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field ImporteHacienda
        {
            get { return _ImporteHacienda; }
            set { _ImporteHacienda = value;}
        }

        Field _ImporteNotario = new Field("CONNOTARI", DbType.Double,"DGTCONCEP", "Importe Notario", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field ImporteNotario
        {
            get { return _ImporteNotario; }
            set { _ImporteNotario = value;}
        }

        Field _ImporteRegistro = new Field("CONREGIST", DbType.Double,"DGTCONCEP", "Importe Registro", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field ImporteRegistro
        {
            get { return _ImporteRegistro; }
            set { _ImporteRegistro = value;}
        }

        Field _ImporteGestion = new Field("CONGESTIO", DbType.Double,"DGTCONCEP", "Importe Gestión", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field ImporteGestion
        {
            get { return _ImporteGestion; }
            set { _ImporteGestion = value;}
        }

        Field _ImporteIvaGestion = new Field("CONIVAGES", DbType.Double,"DGTCONCEP", "Importe IVA Gestión", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field ImporteIvaGestion
        {
            get { return _ImporteIvaGestion; }
            set { _ImporteIvaGestion = value;}
        }

        Field _ImporteOtros = new Field("CON_OTROS", DbType.Double,"DGTCONCEP", "Importe Otros", false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field ImporteOtros
        {
            get { return _ImporteOtros; }
            set { _ImporteOtros = value;}
        }

        /// <summary>
        /// Limited to 30 characters. It has no required validator.
        /// </summary>
        Field _NumeroBanco = new Field("CONNUMBAN", DbType.String,"DGTCONCEP", "Número Banco", false, false, false, false);
		[StringLengthValidator(30)]
        [DataMember()]
        public Field NumeroBanco
        {
            get { return _NumeroBanco; }
            set { _NumeroBanco = value;}
        }

        /// <summary>
        /// Uses the Field constructor that takes six booleans, with the last two false. So do
        /// CodigoTipoImpositivo and CodigoFincaRegistral, while every other column passes four.
        /// </summary>
        Field _TipoTarifa = new Field("CONTIPTAR", DbType.Int32,"DGTCONCEP", "Tipo tarifa", false, false, false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field TipoTarifa
        {
            get { return _TipoTarifa; }
            set { _TipoTarifa = value;}
        }

        Field _CodigoTipoImpositivo = new Field("CONTIPIMT", DbType.Int32,"DGTCONCEP", "Código Tipo Impositivo", false, false, false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value;}
        }

        Field _CodigoFincaRegistral = new Field("CONREGID", DbType.Int32,"DGTCONCEP", "Código Finca Registral", false, false, false, false, false, false);
		[IsNumericValidator()]
        [DataMember()]
        public Field CodigoFincaRegistral
        {
            get { return _CodigoFincaRegistral; }
            set { _CodigoFincaRegistral = value;}
        }


		// Relaciones de Entidades
		// Relaciones a 1
		// Desde Entidad: CONCEPTO_LIQUIDACION Local: CODTARINF, Delegacion, CODDOCUMT, PROCODINT, CONCODEXP Foreign: CLICODINT, Delegacion, DOCCODINT, PROCODINT, PROCODEXP
		// Coleccione:
		private List<EntProtocoloConceptoDesgloseRequest>  _ProtocoloConceptoDesglose	=new List<EntProtocoloConceptoDesgloseRequest> ();	
		/// <summary>
		/// Holds the breakdown requests for this row. The setter replaces the whole list rather
		/// than merging into it. CrearDesgloseDefecto appends to whichever list is in place when it
		/// runs.
		/// </summary>
		[DataMember]
		public List<EntProtocoloConceptoDesgloseRequest> ProtocoloConceptoDesglose
		{
            get { return this._ProtocoloConceptoDesglose; }
            set { this._ProtocoloConceptoDesglose = value; }
		}

        //VARIABLES TEMPORALES PARA EL ALMACENAMIENTO DEL IVA Y LOS IMPORTES DEL INTEREL
        private decimal _ImporteNotarioGastosBanco = 0;
        /// <summary>
        /// This property and the ones after it are plain values, not Field objects. They have no
        /// column name, no DbType and no validator attributes. They start at 0 or an empty string,
        /// and they travel only through serialization.
        /// </summary>
        [DataMember()]
        public decimal ImporteNotarioGastosBanco
        {

            get { return _ImporteNotarioGastosBanco; }
            set { _ImporteNotarioGastosBanco = value; }
        }

        private decimal _ImporteHaciendaGastosBanco = 0;
        [DataMember()]
        public decimal ImporteHaciendaGastosBanco
        {

            get { return _ImporteHaciendaGastosBanco; }
            set { _ImporteHaciendaGastosBanco = value; }
        }

        private decimal _ImporteRegistroGastosBanco = 0;
        [DataMember()]
        public decimal ImporteRegistroGastosBanco
        {

            get { return _ImporteRegistroGastosBanco; }
            set { _ImporteRegistroGastosBanco = value; }
        }

        private decimal _ImporteHonorariosGastosBanco = 0;
        [DataMember()]
        public decimal ImporteHonorariosGastosBanco
        {

            get { return _ImporteHonorariosGastosBanco; }
            set { _ImporteHonorariosGastosBanco = value; }
        }

        private decimal _ImporteIVAHonorariosGastosBanco = 0;
        [DataMember()]
        public decimal ImporteIVAHonorariosGastosBanco
        {

            get { return _ImporteIVAHonorariosGastosBanco; }
            set { _ImporteIVAHonorariosGastosBanco = value; }
        }

        /// <summary>
        /// A plain string that starts empty. Like the decimals above it, it is serialized but not
        /// tied to any column.
        /// </summary>
        private string _NifPasivoXMLNOA = "";
        [DataMember()]
        public string NifPasivoXMLNOA
        {

            get { return _NifPasivoXMLNOA; }
            set { _NifPasivoXMLNOA = value; }
        }
#endregion


       #region METODOS

        /// <summary>
        /// Calls the base implementation first, so the assignments below overwrite anything the
        /// base sets on the same fields. For example, Indice always ends at 1 and TipoTarifa at 1.
        /// </summary>
        protected override void SetDefaultValues()
        {
            base.SetDefaultValues();
            //Asignamos los valores por defecto de la tabla de conceptos
            this.CodigoTarifaImpuestos.Value = "600";
            this.PorcentajeValor.Value = 100;
            this.TarifaPorcentajeTipo.Value = 0;
            this.Indice.Value = 1;
            this.TarifaGlobal.Value = "XXX";
            this.TipoTarifa.Value = 1;
            // Both of these columns get DBNull.Value rather than 0, so they are marked as having
            // no value instead of holding a numeric zero.
            this.CodigoExpediente.Value = DBNull.Value;
            this.CodigoFincaRegistral.Value = DBNull.Value;
        }

        /// <summary>
        /// Builds one breakdown request with Porcentaje 100, every amount 0 and CodigoTarifa "XXX",
        /// then appends it to the list. Each call adds another line, so calling it twice leaves two
        /// identical lines.
        /// </summary>
        private void CrearDesgloseDefecto()
        {
            EntProtocoloConceptoDesgloseRequest conDesgloseNew = new EntProtocoloConceptoDesgloseRequest();

            conDesgloseNew.Porcentaje.Value = 100;
            conDesgloseNew.ImporteValorEscriturado.Value = 0;
            conDesgloseNew.ImporteRegistro.Value = 0;
            conDesgloseNew.ImporteBaseImponible.Value = 0;
            conDesgloseNew.ImporteCostasYGastos.Value = 0;
            conDesgloseNew.ImporteGestion.Value = 0;
            conDesgloseNew.ImporteHacienda.Value = 0;
            conDesgloseNew.ImporteInteresesDemora.Value = 0;
            conDesgloseNew.ImporteInteresesOrdinarios.Value = 0;
            conDesgloseNew.ImporteNotario.Value = 0;
            conDesgloseNew.ImporteOtros.Value = 0;
            conDesgloseNew.ImporteRegistro.Value = 0;
            conDesgloseNew.ImporteIvaGestion.Value = 0;
            conDesgloseNew.CodigoTarifa.Value = "XXX";

            // Adds to the list already held by ProtocoloConceptoDesglose, so any lines already in
            // it are kept.
            this.ProtocoloConceptoDesglose.Add(conDesgloseNew);
        }
		#endregion

    }
}
