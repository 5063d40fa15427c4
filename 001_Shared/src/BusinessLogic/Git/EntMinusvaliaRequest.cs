/*
 * Describes the query and edit shape of a Minusvalia record for the generic model layer. Each
 * private Field gives a column expression, its DbType, its table, a display label and a set of
 * flags, and the public properties expose those Fields with DataMember and validation attributes.
 * The constructor turns on auditing for the request and three fields, then adds two relations of
 * type Left from Minusvalia to ComunidadAutonoma and to Provincia, each matching the id column
 * against the other table's Id. The two name fields that read other tables depend on those
 * relations. IVigenciaRequest is implemented explicitly over the VigenciaDesde and VigenciaHasta
 * fields.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Clase de request Minusvalia.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
	public class EntMinusvaliaRequest : GenericModel, IVigenciaRequest
    {

		/// <summary>
		/// Id is the only field here that passes true for its first three flags, and its last two
		/// flags are false.
		/// </summary>
		private Field _Id = new Field("Minusvalia.Id", DbType.Int32, TipoTablaBD.Minusvalia, "Id", 
               true, true, true, true, false, false);

		/// <summary>
		/// This field ends with null and a TipoBusqueda value, unlike the plain fields that stop
		/// after four flags; IdProvincia follows the same pattern with
		/// TipoBusqueda.SkyNetProvincia.
		/// </summary>
		private Field _IdComunidadAutonoma = new Field("Minusvalia.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.Minusvalia, "Comunidad Autónoma", 
               false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);

		private Field _IdProvincia = new Field("Minusvalia.IdProvincia", DbType.Int32, TipoTablaBD.Minusvalia, "Provincia", 
               false, false, false, false, null, TipoBusqueda.SkyNetProvincia);

		private Field _Nombre = new Field("Minusvalia.Nombre", DbType.String, TipoTablaBD.Minusvalia, "Nombre", 
               false, false, false, true);

		/// <summary>
		/// VigenciaDesde passes true as its fourth flag and VigenciaHasta passes false, and the
		/// validators split the same way: only VigenciaDesde has RequiredFieldValidator.
		/// </summary>
		private Field _VigenciaDesde = new Field("Minusvalia.VigenciaDesde", DbType.DateTime, TipoTablaBD.Minusvalia, "Vigencia Desde", 
               false, false, false, true);

		private Field _VigenciaHasta = new Field("Minusvalia.VigenciaHasta", DbType.DateTime, TipoTablaBD.Minusvalia, "Vigencia Hasta", 
               false, false, false, false);

		private Field _MinusvaliaDesde = new Field("Minusvalia.MinusvaliaDesde", DbType.Int32, TipoTablaBD.Minusvalia, "Minusvalía Desde", 
               false, false, false, true);

		private Field _MinusvaliaHasta = new Field("Minusvalia.MinusvaliaHasta", DbType.Int32, TipoTablaBD.Minusvalia, "Minusvalía Hasta", 
               false, false, false, true);

		private Field _ImporteReduccion = new Field("Minusvalia.ImporteReduccion", DbType.Decimal, TipoTablaBD.Minusvalia, "Importe Reducción", 
               false, false, false, true);
 
		/// <summary>
		/// These two fields read the Nombre column of other tables through SQL AS aliases, so the
		/// result columns are named ComunidadAutonoma and Provincia, matching the column names in
		/// EntMinusvaliaModel; they need the relations added in the constructor.
		/// </summary>
		private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Nombre Comunidad Autonoma", 
               false, false, false, false, false, false);		private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Nombre Provincia", 
               false, false, false, false, false, false);
		
		/// <summary>
		/// Vigente passes no TipoTablaBD value and no relation reaches it; it is typed Int16 and
		/// passes typeof(TipoSiNo) where the other fields pass null or nothing.
		/// </summary>
		private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", 
               false, false, false, true, typeof(TipoSiNo), null);


        
        /// <summary>
        /// C# runs field initializers before the base constructor, so every Field above already
        /// exists when this body sets Auditar on them.
        /// </summary>
        public EntMinusvaliaRequest() : base()
        {
            // Only the request itself and the VigenciaDesde, VigenciaHasta and Nombre fields are
            // flagged; the other fields keep whatever Auditar value Field starts with.
            Auditar = true;
			this.VigenciaDesde.Auditar = true;
			this.VigenciaHasta.Auditar = true;
			this.Nombre.Auditar = true;

			// Each Condition pairs two column names written as table.column text, here
			// Minusvalia.IdComunidadAutonoma on one side and ComunidadAutonoma.Id on the other.
			List<Condition> conditionList1 = new List<Condition>();
			conditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Minusvalia, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            Relation relation1 = new Relation(TipoTablaBD.Minusvalia, TipoTablaBD.ComunidadAutonoma, RelationType.Left, conditionList1);
            this.RelationList.Add(relation1);

			List<Condition> conditionList2 = new List<Condition>();
			conditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Minusvalia, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            // Built the same way as the first relation, matching Minusvalia.IdProvincia with
            // Provincia.Id, and added after it, so RelationList holds the ComunidadAutonoma
            // relation first.
            Relation relation2 = new Relation(TipoTablaBD.Minusvalia, TipoTablaBD.Provincia, RelationType.Left, conditionList2);
            this.RelationList.Add(relation2);
        
            
        }


		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }        
        [Generic.Validation.RequiredFieldValidator(), IsNumericValidator()]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }        
        [Generic.Validation.IsNumericValidator()]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }        
        [Generic.Validation.RequiredFieldValidator(), StringLengthValidator(50)]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }        
        [Generic.Validation.DateFormatValidator(), RequiredFieldValidator()]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }        
        [Generic.Validation.DateFormatValidator()]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }        
        /// <summary>
        /// Both ends of the range carry the same three attributes: IsNumeric, Required and
        /// RangeValidator with bounds 0 and 100.
        /// </summary>
        [Generic.Validation.IsNumericValidator(), RequiredFieldValidator(), RangeValidator(0, 100)]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field MinusvaliaDesde
        {
            get { return _MinusvaliaDesde; }
            set { _MinusvaliaDesde = value; }
        }        
        [Generic.Validation.IsNumericValidator(), RequiredFieldValidator(), RangeValidator(0, 100)]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field MinusvaliaHasta
        {
            get { return _MinusvaliaHasta; }
            set { _MinusvaliaHasta = value; }
        }        
        [Generic.Validation.IsNumericValidator(), RequiredFieldValidator()]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field ImporteReduccion
        {
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }        
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }        
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }


		
		/// <summary>
		/// There is no setter on the interface side, so replacing this field has to go through the
		/// VigenciaDesde property.
		/// </summary>
		Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }

		/// <summary>
		/// Vigente has no validator attributes, unlike the required fields of this request.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }         
    }
}
