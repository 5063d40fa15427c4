/*
 * Describes one row of the DGTEXMNOT table for the generic model layer. Each private Field gives a
 * column name, its DbType, the table that owns it and a caption. The constructor registers three
 * joins so the provider, rate and delegation names can be read from INTPROVEE, INTPRVTAR and
 * INTDELEGA next to the row's own codes. Every public property is DataMember-tagged for
 * DataContract serialization and carries the validator attributes that apply to it. The joins are
 * stored in the RelationList inherited from GenericModel, so any instance built with this
 * constructor already holds them.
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
	public class EntNotarioExcepcionesMensajeriaRequest : GenericModel
	{
		/// <summary>
		/// Only this key column passes true for all four flags. The four code columns pass false,
		/// false, false, true, and the joined name columns pass false for all four.
		/// </summary>
		private Field _Codigo = new Field("EMNCODIGO", DbType.Int32, TipoTablaBD.DGTEXMNOT, "Código", true, true, true, true);
		private Field _CodigoNotario = new Field("EMNCODNOT", DbType.Int32, TipoTablaBD.DGTEXMNOT, "Código Notario", false, false, false, true);
		private Field _CodigoDelegacion = new Field("EMNCODDEL", DbType.Int32, TipoTablaBD.DGTEXMNOT, "Código Delegación", false, false, false, true);
		private Field _CodigoProveedor = new Field("EMNCODPRV", DbType.Int32, TipoTablaBD.DGTEXMNOT, "Código Proveedor", false, false, false, true);
		private Field _CodigoTarifa = new Field("EMNCODPTA", DbType.Int32, TipoTablaBD.DGTEXMNOT, "Código Tarifa", false, false, false, true);
		/// <summary>
		/// These three Fields belong to INTPROVEE, INTPRVTAR and INTDELEGA rather than DGTEXMNOT,
		/// so their tables are reached only through the joins the constructor registers.
		/// </summary>
		private Field _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false);
		private Field _TarifaProveedor = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false);
		private Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false);
		
		/// <summary>
		/// Each join is built the same way: a Condition pairs a DGTEXMNOT column with the other
		/// table's key, each side formatted as the table, a dot and the column. The Condition is
		/// wrapped in a Relation of type NoFilter and appended to the base RelationList, in the
		/// order provider, rate, delegation.
		/// </summary>
		public EntNotarioExcepcionesMensajeriaRequest()
		{
			List<Condition> conditions0 = new List<Condition>();
			conditions0.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTEXMNOT, "EMNCODPRV"), String.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
			Relation relation0 = new Relation(TipoTablaBD.DGTEXMNOT,TipoTablaBD.INTPROVEE,RelationType.NoFilter,conditions0);
			base.RelationList.Add(relation0);
			List<Condition> conditions1 = new List<Condition>();
			conditions1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTEXMNOT, "EMNCODPTA"), String.Format("{0}.{1}", TipoTablaBD.INTPRVTAR, "TARCODIGO")));
			Relation relation1 = new Relation(TipoTablaBD.DGTEXMNOT,TipoTablaBD.INTPRVTAR,RelationType.NoFilter,conditions1);
			base.RelationList.Add(relation1);
			List<Condition> conditions2 = new List<Condition>();
			conditions2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTEXMNOT, "EMNCODDEL"), String.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));
			Relation relation2 = new Relation(TipoTablaBD.DGTEXMNOT,TipoTablaBD.INTDELEGA,RelationType.NoFilter,conditions2);
			base.RelationList.Add(relation2);
		}
		
		[DataMember]
		public Field Codigo
		{
			get { return this._Codigo; }
			set { this._Codigo = value; }
		}
		
		/// <summary>
		/// The four code properties each carry RequiredFieldValidator and IsNumericValidator, while
		/// Codigo carries neither.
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
		public Field CodigoDelegacion
		{
			get { return this._CodigoDelegacion; }
			set { this._CodigoDelegacion = value; }
		}
		
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoProveedor
		{
			get { return this._CodigoProveedor; }
			set { this._CodigoProveedor = value; }
		}
		
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoTarifa
		{
			get { return this._CodigoTarifa; }
			set { this._CodigoTarifa = value; }
		}
		
		[DataMember]
		public Field Delegacion
		{
			get { return this._Delegacion; }
			set { this._Delegacion = value; }
		}
		
		[DataMember]
		[StringLengthValidator(100)]
		public Field Proveedor
		{
			get { return this._Proveedor; }
			set { this._Proveedor = value; }
		}
		
		[DataMember]
		[StringLengthValidator(100)]
		public Field TarifaProveedor
		{
			get { return this._TarifaProveedor; }
			set { this._TarifaProveedor = value; }
		}
	}
}
