/*
 * Request-side description of the DGTAMBCOM table, where each row pairs a settlement office code
 * with an INE municipality and province. The constructor adds joins so the municipality name comes
 * from INTMUNICI and the province name from INTPROVIN. The municipality join uses two conditions,
 * so a municipality is matched on both its own code and its province code.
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
	public class EntOficinaLiquidadoraAmbCompetencialRequest : GenericModel
	{
		private Field _Codigo = new Field("ACOCODIGO", DbType.Int32, TipoTablaBD.DGTAMBCOM, "Código", true, true, true, true);
		private Field _CodigoOficinaLiquidadora = new Field("ACOCODOLI", DbType.Int32, TipoTablaBD.DGTAMBCOM, "Código Oficina Liquidadora", false, false, false, true);
		/// <summary>
		/// Of the two INE code Fields, the municipality passes true as its last flag and the
		/// province passes false, although both properties carry RequiredFieldValidator.
		/// </summary>
		private Field _INEMunicipio = new Field("ACOINEPOB", DbType.String, TipoTablaBD.DGTAMBCOM, "INE Municipio", false, false, false, true);
		private Field _INEProvincia = new Field("ACOINEPRO", DbType.String, TipoTablaBD.DGTAMBCOM, "INE provincia", false, false, false, false);
		private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false);
		private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
		
		public EntOficinaLiquidadoraAmbCompetencialRequest()
		{
			// Both conditions go into one list under one Relation, pairing ACOINEPOB with
			// MUNCODINE and ACOINEPRO with MUNCODPRV, so the municipality is matched on the pair
			// of codes.
			List<Condition> conditions0 = new List<Condition>();
			conditions0.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTAMBCOM, "ACOINEPOB"), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
			conditions0.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTAMBCOM, "ACOINEPRO"), String.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));
			Relation relation0 = new Relation(TipoTablaBD.DGTAMBCOM,TipoTablaBD.INTMUNICI,RelationType.NoFilter,conditions0);
			base.RelationList.Add(relation0);
			List<Condition> conditions1 = new List<Condition>();
			// ACOINEPRO is used twice: once inside the municipality join, and again on its own
			// against PROCODINE to get the province name.
			conditions1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTAMBCOM, "ACOINEPRO"), String.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));
			Relation relation1 = new Relation(TipoTablaBD.DGTAMBCOM,TipoTablaBD.INTPROVIN,RelationType.NoFilter,conditions1);
			base.RelationList.Add(relation1);
		}
		
		[DataMember]
		public Field Codigo
		{
			get { return this._Codigo; }
			set { this._Codigo = value; }
		}
		
		[DataMember]
		[IsNumericValidator]
		public Field CodigoOficinaLiquidadora
		{
			get { return this._CodigoOficinaLiquidadora; }
			set { this._CodigoOficinaLiquidadora = value; }
		}
		
		/// <summary>
		/// INEMunicipio is required and limited to 4 characters. INEProvincia, below, is required
		/// and limited to 2.
		/// </summary>
		[StringLengthValidator(4)]
		[DataMember]
		[RequiredFieldValidator]
		public Field INEMunicipio
		{
			get { return this._INEMunicipio; }
			set { this._INEMunicipio = value; }
		}
		
		[DataMember]
		[StringLengthValidator(2)]
		[RequiredFieldValidator]
		public Field INEProvincia
		{
			get { return this._INEProvincia; }
			set { this._INEProvincia = value; }
		}
		
		[DataMember]
		[StringLengthValidator(75)]
		public Field Municipio
		{
			get { return this._Municipio; }
			set { this._Municipio = value; }
		}
		
		[DataMember]
		[StringLengthValidator(50)]
		public Field Provincia
		{
			get { return this._Provincia; }
			set { this._Provincia = value; }
		}
	}
}
