/*
 * Request-side description of the DGTNOTNOA link table. It holds the table's two code columns plus
 * the notary and notary-office names, which are read from DGTNOTARI and DGTNOTARA through two
 * joins the constructor registers.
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
	public class EntNotarioNotariaRequest : GenericModel
	{
		/// <summary>
		/// Both code Fields pass false, true, false, true. Unlike the code properties in the
		/// homologation and exceptions request classes, neither code property here carries a
		/// validator attribute.
		/// </summary>
		private Field _CodigoNotario = new Field("NONCODNOT", DbType.Int32, TipoTablaBD.DGTNOTNOA, "Código Notario", false, true, false, true);
		private Field _CodigoNotaria = new Field("NONCODNOA", DbType.Int32, TipoTablaBD.DGTNOTNOA, "Código Notaría", false, true, false, true);
		private Field _Notario = new Field("NOTNOMBRE", DbType.String, TipoTablaBD.DGTNOTARI, "Notario", false, false, false, false);
		private Field _Notaria = new Field("NOANOMBRE", DbType.String, TipoTablaBD.DGTNOTARA, "Notaría", false, false, false, false);
		
		public EntNotarioNotariaRequest()
		{
			// NONCODNOT joins DGTNOTARI on NOTCODIGO, and NONCODNOA joins DGTNOTARA on NOACODIGO.
			// Each Relation names the same two tables that appear in its Condition.
			List<Condition> conditions0 = new List<Condition>();
			conditions0.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTNOTNOA, "NONCODNOT"), String.Format("{0}.{1}", TipoTablaBD.DGTNOTARI, "NOTCODIGO")));
			Relation relation0 = new Relation(TipoTablaBD.DGTNOTNOA,TipoTablaBD.DGTNOTARI,RelationType.NoFilter,conditions0);
			base.RelationList.Add(relation0);
			List<Condition> conditions1 = new List<Condition>();
			conditions1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTNOTNOA, "NONCODNOA"), String.Format("{0}.{1}", TipoTablaBD.DGTNOTARA, "NOACODIGO")));
			Relation relation1 = new Relation(TipoTablaBD.DGTNOTNOA,TipoTablaBD.DGTNOTARA,RelationType.NoFilter,conditions1);
			base.RelationList.Add(relation1);
		}
		
		[DataMember]
		public Field CodigoNotario
		{
			get { return this._CodigoNotario; }
			set { this._CodigoNotario = value; }
		}
		
		[DataMember]
		public Field CodigoNotaria
		{
			get { return this._CodigoNotaria; }
			set { this._CodigoNotaria = value; }
		}
		
		/// <summary>
		/// Both name properties are limited with StringLengthValidator(100).
		/// </summary>
		[DataMember]
		[StringLengthValidator(100)]
		public Field Notario
		{
			get { return this._Notario; }
			set { this._Notario = value; }
		}
		
		[DataMember]
		[StringLengthValidator(100)]
		public Field Notaria
		{
			get { return this._Notaria; }
			set { this._Notaria = value; }
		}
	}
}
