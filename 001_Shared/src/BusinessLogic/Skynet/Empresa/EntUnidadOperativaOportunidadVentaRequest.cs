/*
 * Describes the UnidadOperativaOportunidadVenta table to GenericModel. It has one Field for each
 * stored column and a Vigente field. Validators require the unit, the opportunity code and the
 * start date, limit the code to 15 characters, and check both dates for format. The constructor
 * turns on auditing for the request and for the two dates and the code.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Generic.ModeledBusiness;
	using Generic.Interfaces;
	using Shared.Tipos;
	using Validation = Generic.Validation;
	

	#region EntUnidadOperativaOportunidadVentaRequest
    [Serializable()]
    [DataContract]
    public class EntUnidadOperativaOportunidadVentaRequest : GenericModel, IVigenciaRequest
    {
		#region Propiedades

        Field _Id = new Field( "UnidadOperativaOportunidadVenta.Id", DbType.Int32, Tipos.TipoTablaBD.UnidadOperativaOportunidadVenta, "Id" , true, true, true, true, false, false);
        [DataMember]
        public Field Id 
        {
            get {
                return _Id;
            }
            set {
                _Id = value;
            }
        }

        /// <summary>
        /// This Field uses the overload whose last two arguments are null and
        /// Tipos.TipoBusqueda.SkyNetUnidadOperativa. Its label is Código Unidad Operativa. Unlike
        /// the other request in this folder, this unit id is only required and is not checked with
        /// IsNumericValidator.
        /// </summary>
        Field _IdUnidadOperativa = new Field( "UnidadOperativaOportunidadVenta.IdUnidadOperativa", DbType.Int32, Tipos.TipoTablaBD.UnidadOperativaOportunidadVenta, "Código Unidad Operativa" , false, false, false, true, null , Tipos.TipoBusqueda.SkyNetUnidadOperativa);
        [Validation.RequiredFieldValidator]
        [DataMember]
        public Field IdUnidadOperativa 
        {
            get {
                return _IdUnidadOperativa;
            }
            set {
                _IdUnidadOperativa = value;
            }
        }

        Field _CodigoOportunidad = new Field( "UnidadOperativaOportunidadVenta.CodigoOportunidad", DbType.String, Tipos.TipoTablaBD.UnidadOperativaOportunidadVenta, "Código Oportunidad" , false, false, false, false, false, false);
        /// <summary>
        /// CodigoOportunidad is required and limited to 15 characters. This is the only
        /// StringLengthValidator in this class.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.StringLengthValidator(15)]
        [DataMember]
        public Field CodigoOportunidad 
        {
            get {
                return _CodigoOportunidad;
            }
            set {
                _CodigoOportunidad = value;
            }
        }

        /// <summary>
        /// The start date is required and format-checked. The end date below is only
        /// format-checked, so it may be left empty.
        /// </summary>
        Field _FechaVigenciaDesde = new Field( "UnidadOperativaOportunidadVenta.VigenciaDesde", DbType.DateTime, Tipos.TipoTablaBD.UnidadOperativaOportunidadVenta, "Vigencia Desde" , false, false, false, true, false, false);
        [Validation.RequiredFieldValidator]
        [Validation.DateFormatValidator]
        [DataMember]
        public Field FechaVigenciaDesde 
        {
            get {
                return _FechaVigenciaDesde;
            }
            set {
                _FechaVigenciaDesde = value;
            }
        }

        Field _FechaVigenciaHasta = new Field( "UnidadOperativaOportunidadVenta.VigenciaHasta", DbType.DateTime, Tipos.TipoTablaBD.UnidadOperativaOportunidadVenta, "Vigencia Hasta" , false, false, false, false, false, false);
        [Validation.DateFormatValidator]
        [DataMember]
        public Field FechaVigenciaHasta 
        {
            get {
                return _FechaVigenciaHasta;
            }
            set {
                _FechaVigenciaHasta = value;
            }
        }

        /// <summary>
        /// Vigente is built the same way as in EntUnidadOperativaActosGastosBancoRequest, with
        /// typeof(TipoSiNo) and no matching property in the model class.
        /// </summary>
        Field _Vigente = new Field("Vigente", DbType.Int16 , "" , "Vigente", false, false, false, true, typeof(TipoSiNo), null);
        [DataMember]
        public Field Vigente
        {
            get
            {
                return _Vigente;
            }
            set
            {
                _Vigente = value;
            }
        }

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor
		/// </summary>
		public EntUnidadOperativaOportunidadVentaRequest() 
		{
            
			// Auditing is turned on for the request and for three fields. Id, IdUnidadOperativa
			// and Vigente are not set here, so they keep whatever default Field gives them.
			Auditar = true;
			FechaVigenciaDesde.Auditar = true;
			FechaVigenciaHasta.Auditar = true;
			CodigoOportunidad.Auditar = true;
            
		}        
		#endregion

    }//fin Clase EntUnidadOperativaOportunidadVentaRequest
	#endregion
}//fin namespace
