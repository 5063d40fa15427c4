/*
 * Describes the SubTipoBienUO record for the generic model layer. Private Fields give each
 * column's expression, DbType, table, label and flags, and public properties expose them with
 * DataMember and validation attributes. The constructor turns on auditing for the request and
 * three fields, sets HasFiles to false, and adds two relations of type Left from SubTipoBienUO to
 * SubTipoBien and to UnidadOperativa. The SubTipoBien and UnidadOperativa name fields read columns
 * of those other tables, so they depend on these relations.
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
    /// Clase de request SubTipoBien.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
	public class EntSubTipoBienUORequest : GenericModel
    {

		private Field _Id = new Field("SubTipoBienUO.Id", DbType.Int32, TipoTablaBD.SubTipoBienUO, "Id", 
               true, true, true, true, false, false);

         /// <summary>
         /// Both id fields end with null and a TipoBusqueda value: GitSubTipoBien here, and
         /// SkyNetUnidadOperativa on the next field.
         /// </summary>
         private Field _IdSubTipoBien = new Field("SubTipoBienUO.IdSubtipoBien", DbType.Int32, TipoTablaBD.SubTipoBienUO, "Sub Tipo Bien", 
               false, false, false, true, null, TipoBusqueda.GitSubTipoBien);

		private Field _IdUnidadOperativa = new Field("SubTipoBienUO.IdUnidadOperativa", DbType.Int32, TipoTablaBD.SubTipoBienUO, "Unidad Operativa", 
               false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa);

		private Field _Nombre = new Field("SubTipoBienUO.Nombre", DbType.String, TipoTablaBD.SubTipoBienUO, "Nombre", 
               false, false, false, true);

		private Field _FechaBaja = new Field("SubTipoBienUO.FechaBaja", DbType.DateTime, TipoTablaBD.SubTipoBienUO, "FechaBaja", 
               false, false, false, false, false, false);
 
		/// <summary>
		/// Reads SubTipoBien.SubTipo rather than a Nombre column, aliased as SubTipoBien so it
		/// matches the column name in EntSubTipoBienUOModel.
		/// </summary>
		private Field _SubTipoBien = new Field("SubTipoBien.SubTipo AS SubTipoBien", DbType.String, TipoTablaBD.SubTipoBien, "Nombre Sub Tipo Bien", 
               false, false, false, false, false, false);

		private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", 
               false, false, false, false, false, false);
                
        
        /// <summary>
        /// Field initializers run before base(), so the Fields already exist when this body sets
        /// their Auditar flags.
        /// </summary>
        public EntSubTipoBienUORequest() : base()
        {
            Auditar = true;
            this.IdSubTipoBien.Auditar = true;
			this.Nombre.Auditar = true;
			this.FechaBaja.Auditar = true;
			// HasFiles is set to false here, as in EntTituloSucesorioRequest, while
			// EntMinusvaliaRequest does not set it.
			this.HasFiles = false;


			List<Condition> conditionList1 = new List<Condition>();
			// Pairs SubTipoBienUO.IdSubTipoBien with SubTipoBien.Id, both written as table.column
			// text.
			conditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubTipoBienUO, "IdSubTipoBien"), string.Format("{0}.{1}", TipoTablaBD.SubTipoBien, "Id")));
            Relation relation1 = new Relation(TipoTablaBD.SubTipoBienUO, TipoTablaBD.SubTipoBien, RelationType.Left, conditionList1);
            this.RelationList.Add(relation1);

			List<Condition> conditionList2 = new List<Condition>();
			conditionList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubTipoBienUO, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation relation2 = new Relation(TipoTablaBD.SubTipoBienUO, TipoTablaBD.UnidadOperativa, RelationType.Left, conditionList2);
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
        public Field IdSubTipoBien
        {
            get { return _IdSubTipoBien; }
            set { _IdSubTipoBien = value; }
        }        
        [Generic.Validation.RequiredFieldValidator(), IsNumericValidator()]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }        
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field SubTipoBien
        {
            get { return _SubTipoBien; }
            set { _SubTipoBien = value; }
        }        
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        } 
		/// <summary>
		/// Nombre is limited by StringLengthValidator(100), above the 50 used for the Minusvalia
		/// Nombre and the 30 used for the TituloSucesorio Nombre.
		/// </summary>
		[Generic.Validation.RequiredFieldValidator(), StringLengthValidator(100)]
		[System.Runtime.Serialization.DataMemberAttribute()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }        
        /// <summary>
        /// FechaBaja is only format-checked and carries no RequiredFieldValidator.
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
