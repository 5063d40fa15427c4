/*
 * Describes the same twelve PJC columns as EntPeticionNotaSimpleInformeJuridicoCargaModel. Each is
 * a GenericModel Field naming its column, DbType, the TipoTablaBD.DGTPNSIJC table and a display
 * label. Validator attributes are set per property: CodigoInforme is numeric and required,
 * EsHipoteca is numeric, and the text columns carry length limits. Codigo has none, and unlike
 * EntRenovacionRequest there is no deserialization constructor.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.InformesJuridicos
{
    [Serializable]
    [DataContract]	
    public class EntPeticionNotaSimpleInformeJuridicoCargaRequest : GenericModel
    {
		/// <summary>
		/// Codigo's Field is the only one here whose first flag is true, matching the Codigo of
		/// EntTipoOperacionComplementariaRequest.
		/// </summary>
		private Field _Codigo = new Field("PJCCODIGO", DbType.Int32, TipoTablaBD.DGTPNSIJC, "Código", true, true, true, true);
        private Field _CodigoInforme = new Field("PJCCODPIJ", DbType.Int32, TipoTablaBD.DGTPNSIJC, "Código Informe", false, false, false, true);
        private Field _Entidad = new Field("PJCENTIDA", DbType.String, TipoTablaBD.DGTPNSIJC, "Entidad", false, false, false, false);
        private Field _Capital = new Field("PJCCAPITA", DbType.String, TipoTablaBD.DGTPNSIJC, "Capital", false, false, false, false);
        private Field _Costas = new Field("PJCCOSTAS", DbType.String, TipoTablaBD.DGTPNSIJC, "Costas", false, false, false, false);
        /// <summary>
        /// The three date columns are declared DbType.String, matching the string properties of the
        /// model.
        /// </summary>
        private Field _FechaVencimiento = new Field("PJCFECVEN", DbType.String, TipoTablaBD.DGTPNSIJC, "Fecha Vencimiento", false, false, false, false);
        private Field _Notario = new Field("PJCNOTARI", DbType.String, TipoTablaBD.DGTPNSIJC, "Notario", false, false, false, false);
        private Field _FechaEscritura = new Field("PJCFECESC", DbType.String, TipoTablaBD.DGTPNSIJC, "Fecha Escritura", false, false, false, false);
        private Field _FechaInscripcion = new Field("PJCFECINS", DbType.String, TipoTablaBD.DGTPNSIJC, "Fecha Inscripción", false, false, false, false);
        private Field _Descripcion = new Field("PJCDESCRI", DbType.String, TipoTablaBD.DGTPNSIJC, "Descripción", false, false, false, false);
        /// <summary>
        /// EsHipoteca is declared DbType.Int16, while the model holds it as an int.
        /// </summary>
        private Field _EsHipoteca = new Field("PJCES_HIP", DbType.Int16, TipoTablaBD.DGTPNSIJC, "Es Hipoteca", false, false, false, false);
        private Field _NumeroInscripcion = new Field("PJCNUMINS", DbType.String, TipoTablaBD.DGTPNSIJC, "Numero Inscripción", false, false, false, false);

        public EntPeticionNotaSimpleInformeJuridicoCargaRequest()
        {
            
        }
        	
        /// <summary>
        /// Each setter swaps the whole Field, so a replacement must bring its own column name,
        /// DbType and table.
        /// </summary>
        [DataMember]
		public Field Codigo
		{
			get { return _Codigo;}
			set { _Codigo = value; }
		}
    				        
        [DataMember]
		[IsNumericValidator]
		[RequiredFieldValidator]
		public Field CodigoInforme
		{
			get { return _CodigoInforme;}
			set { _CodigoInforme = value; }
		}
    				        
        [DataMember]
		[StringLengthValidator(100)]
		public Field Entidad
		{
			get { return _Entidad;}
			set { _Entidad = value; }
		}
    				        
        [DataMember]
		[StringLengthValidator(200)]
		public Field Capital
		{
			get { return _Capital;}
			set { _Capital = value; }
		}
    				        
        [DataMember]
		[StringLengthValidator(200)]
		public Field Costas
		{
			get { return _Costas;}
			set { _Costas = value; }
		}
    				        
        [DataMember]
		[StringLengthValidator(150)]
		public Field FechaVencimiento
		{
			get { return _FechaVencimiento;}
			set { _FechaVencimiento = value; }
		}
    				        
        [DataMember]
		[StringLengthValidator(100)]
		public Field Notario
		{
			get { return _Notario;}
			set { _Notario = value; }
		}
    				        
        [DataMember]
        [StringLengthValidator(150)]
		public Field FechaEscritura
		{
			get { return _FechaEscritura;}
			set { _FechaEscritura = value; }
		}
    				        
        [DataMember]
        [StringLengthValidator(150)]
		public Field FechaInscripcion
		{
			get { return _FechaInscripcion;}
			set { _FechaInscripcion = value; }
		}
    				        
        /// <summary>
        /// Descripcion allows up to 8000 characters, far more than the 20 to 200 of the other text
        /// columns.
        /// </summary>
        [DataMember]
		[StringLengthValidator(8000)]
		public Field Descripcion
		{
			get { return _Descripcion;}
			set { _Descripcion = value; }
		}
    				        
        [DataMember]
		[IsNumericValidator]
		public Field EsHipoteca
		{
			get { return _EsHipoteca;}
			set { _EsHipoteca = value; }
		}
    				        
        /// <summary>
        /// NumeroInscripcion has the tightest limit here, 20 characters.
        /// </summary>
        [DataMember]
		[StringLengthValidator(20)]
		public Field NumeroInscripcion
		{
			get { return _NumeroInscripcion;}
			set { _NumeroInscripcion = value; }
		}
    				        	}
}
