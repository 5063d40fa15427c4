/*
 * Request-side description of the DGTNOTHOM pairing table. The two code Fields are the table's own
 * columns, and the notary and origin names are brought in from DGTNOTARI and DGTPROCED through the
 * two joins the constructor adds to the base RelationList.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Security.Cryptography;
	using Generic;
	using Generic.ModeledBusiness;
	using Generic.Types;
	using Generic.Validation;
	using Shared;
	using Shared.BusinessLogic;
	using Shared.Tipos;
	
	[Serializable]
	[DataContract]
	public class EntNotarioHomologacionRequest : GenericModel
	{
		/// <summary>
		/// Unlike the code Fields in the other request classes, these two pass two extra arguments
		/// after the flags: null, then the TipoBusqueda value Notario or Procedencia respectively.
		/// </summary>
		private Field _CodigoNotario = new Field("NHOCODNOT", DbType.Int32, TipoTablaBD.DGTNOTHOM, "Código Notario", false, true, false, true, null, TipoBusqueda.Notario);
		private Field _CodigoProcedencia = new Field("NHOCODPRO", DbType.Int32, TipoTablaBD.DGTNOTHOM, "Código Procedencia", false, true, false, true, null, TipoBusqueda.Procedencia);
		/// <summary>
		/// The name Fields also pass two extra false arguments, giving six boolean arguments
		/// instead of four.
		/// </summary>
		private Field _Notario = new Field("NOTNOMBRE", DbType.String, TipoTablaBD.DGTNOTARI, "Notario", false, false, false, false, false, false);
		private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
		
		public EntNotarioHomologacionRequest()
		{
			// Each join matches one DGTNOTHOM code column with the key of the named table,
			// NHOCODNOT with NOTCODIGO and NHOCODPRO with PROCODIGO. Each is a single Condition
			// under a NoFilter Relation.
			List<Condition> conditions0 = new List<Condition>();
			conditions0.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTNOTHOM, "NHOCODNOT"), String.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTCODIGO")));
			Relation relation0 = new Relation(TipoTablaBD.DGTNOTHOM,TipoTablaBD.DGTNOTARI,RelationType.NoFilter,conditions0);
			base.RelationList.Add(relation0);
			List<Condition> conditions1 = new List<Condition>();
			conditions1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTNOTHOM, "NHOCODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
			Relation relation1 = new Relation(TipoTablaBD.DGTNOTHOM,TipoTablaBD.DGTPROCED,RelationType.NoFilter,conditions1);
			base.RelationList.Add(relation1);
		}
		
		/// <summary>
		/// Both code properties carry RequiredFieldValidator and IsNumericValidator, and both name
		/// properties carry StringLengthValidator(100).
		/// </summary>
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoNotario
		{
			get { return this._CodigoNotario; }
			set { this._CodigoNotario = value; }
		}
		
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoProcedencia
		{
			get { return this._CodigoProcedencia; }
			set { this._CodigoProcedencia = value; }
		}
		
		[DataMember]
		[StringLengthValidator(100)]
		public Field Notario
		{
			get { return this._Notario; }
			set { this._Notario = value; }
		}
		
		[DataMember]
		[StringLengthValidator(100)]
		public Field Procedencia
		{
			get { return this._Procedencia; }
			set { this._Procedencia = value; }
		}
	}
}
