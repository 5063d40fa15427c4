/*
 * Describes the TituloSucesorio record for the generic model layer. Private Fields hold each
 * column's expression, DbType, table, label and flags, and public properties expose them with
 * DataMember and validation attributes. The constructor sets HasFiles to false and turns on
 * auditing for the request, Nombre and FechaBaja. It then adds two relations of type Left from
 * TituloSucesorio to ComunidadAutonoma and to Provincia, which the two joined name fields depend
 * on.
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
    /// Clase de request TituloSucesorio.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
	public class EntTituloSucesorioRequest : GenericModel
    {

		private Field _Id = new Field("TituloSucesorio.Id", DbType.Int32, TipoTablaBD.TituloSucesorio, "Id", 
               true, true, true, true, false, false);

		/// <summary>
		/// The label here starts with Código, and the search type SkyNetComunidadAutonoma is the
		/// same one the Minusvalia request uses.
		/// </summary>
		private Field _IdComunidadAutonoma = new Field("TituloSucesorio.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.TituloSucesorio, "Código Comunidad Autonoma", 
               false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);

		/// <summary>
		/// Unlike the Minusvalia IdProvincia field, this one passes true as its fourth flag, yet
		/// its property below carries no validator attributes.
		/// </summary>
		private Field _IdProvincia = new Field("TituloSucesorio.IdProvincia", DbType.Int32, TipoTablaBD.TituloSucesorio, "Código Provincia", 
               false, false, false, true, null, TipoBusqueda.SkyNetProvincia);

		private Field _ReferenciaExterna = new Field("TituloSucesorio.ReferenciaExterna", DbType.String, TipoTablaBD.TituloSucesorio, "Referencia Externa", 
               false, false, false, true);

		private Field _Nombre = new Field("TituloSucesorio.Nombre", DbType.String, TipoTablaBD.TituloSucesorio, "Nombre", 
               false, false, false, true);

		private Field _FechaBaja = new Field("TituloSucesorio.FechaBaja", DbType.DateTime, TipoTablaBD.TituloSucesorio, "FechaBaja", 
               false, false, false, false, false, false);
 
		/// <summary>
		/// Both name fields read Nombre from other tables under SQL AS aliases that match the
		/// ComunidadAutonoma and Provincia column names in EntTituloSucesorioModel.
		/// </summary>
		private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", 
               false, false, false, false, false, false);		private Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia", 
               false, false, false, false, false, false);
        
        /// <summary>
        /// Field initializers have already run before this body, so Nombre and FechaBaja can be
        /// flagged here; IdComunidadAutonoma and IdProvincia are not flagged for auditing.
        /// </summary>
        public EntTituloSucesorioRequest() : base()
        {
            this.HasFiles = false;
            Auditar = true;
			this.Nombre.Auditar = true;
			this.FechaBaja.Auditar = true;

			// Pairs TituloSucesorio.IdComunidadAutonoma with ComunidadAutonoma.Id, and the next
			// relation pairs TituloSucesorio.IdProvincia with Provincia.Id.
			List<Condition> conditionList1 = new List<Condition>();
			conditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TituloSucesorio, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            Relation relation1 = new Relation(TipoTablaBD.TituloSucesorio, TipoTablaBD.ComunidadAutonoma, RelationType.Left, conditionList1);
            this.RelationList.Add(relation1);

			List<Condition> conditionList2 = new List<Condition>();
			conditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.TituloSucesorio, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Relation relation2 = new Relation(TipoTablaBD.TituloSucesorio, TipoTablaBD.Provincia, RelationType.Left, conditionList2);
            this.RelationList.Add(relation2);
        
            
        }


		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }        
        /// <summary>
        /// Only RequiredFieldValidator appears here, with no IsNumericValidator, unlike the same
        /// field in EntMinusvaliaRequest.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator()]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }        
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }        
        /// <summary>
        /// Nombre is capped by StringLengthValidator(30), and ReferenciaExterna below is capped at
        /// 10 with no RequiredFieldValidator.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator(), StringLengthValidator(30)]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }        
        [Generic.Validation.StringLengthValidator(10)]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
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
        /// FechaBaja is only format-checked and is not marked required.
        /// </summary>
        [Generic.Validation.DateFormatValidator()]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }        
    }
}
