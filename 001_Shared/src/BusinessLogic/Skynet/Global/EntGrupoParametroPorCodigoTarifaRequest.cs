/*
 * Describes rows of GrupoParametroPorCodigoTarifa for querying, with the two foreign-key ids as
 * required numeric fields. The tariff code and group name are taken from the CodigoTarifa and
 * GrupoParametro tables. The constructor adds one relation per foreign key, both starting from
 * GrupoParametroPorCodigoTarifa, so each name field depends on its own relation. Unlike the other
 * requests in this document, it sets no Auditar flags.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
	[Serializable]
	[DataContract]
	public class EntGrupoParametroPorCodigoTarifaRequest : GenericModel
	{
		private Field _Id = new Field(TipoTablaBD.GrupoParametroPorCodigoTarifa + ".Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GrupoParametroPorCodigoTarifa, "Id", true, true, true, true, false, false);
		private Field _IdCodigoTarifa = new Field(TipoTablaBD.GrupoParametroPorCodigoTarifa + ".IdCodigoTarifa", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GrupoParametroPorCodigoTarifa, "IdCodigoTarifa", false, false, false, true, false, false);
		private Field _IdGrupoParametro = new Field(TipoTablaBD.GrupoParametroPorCodigoTarifa + ".IdGrupoParametro", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GrupoParametroPorCodigoTarifa, "IdGrupoParametro", false, false, false, true, false, false);
		/// <summary>
		/// Both name fields are aliased so that the selected names become GrupoParametro and
		/// Tarifa, matching the Attribs names in EntGrupoParametroPorCodigoTarifaModel. Tarifa
		/// reads the CodigoTarifa column of the CodigoTarifa table.
		/// </summary>
		private Field _GrupoParametro = new Field(TipoTablaBD.GrupoParametro + ".Nombre AS GrupoParametro", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.GrupoParametro, "Grupo Parámetro", false, false, false, false, false, false);
		private Field _Tarifa = new Field(TipoTablaBD.CodigoTarifa + ".CodigoTarifa AS Tarifa", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.CodigoTarifa, "Tarifa", false, false, false, false, false, false);
		public EntGrupoParametroPorCodigoTarifaRequest()
		{
			// Relates GrupoParametroPorCodigoTarifa.IdCodigoTarifa to CodigoTarifa.Id, the link
			// that the Tarifa field's table needs.
			List<Condition> oCondition;
			oCondition = new List<Condition>();
			oCondition.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.GrupoParametroPorCodigoTarifa, "IdCodigoTarifa"), String.Format("{0}.{1}", TipoTablaBD.CodigoTarifa, "Id")));
			Relation oRelation = new Relation(TipoTablaBD.GrupoParametroPorCodigoTarifa, TipoTablaBD.CodigoTarifa, RelationType.Normal, oCondition);
			this.RelationList.Add(oRelation);

			// Relates GrupoParametroPorCodigoTarifa.IdGrupoParametro to GrupoParametro.Id. Both
			// relations start from the same table, so neither depends on the other.
			List<Condition> oCondition1;
			oCondition1 = new List<Condition>();
			oCondition1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.GrupoParametroPorCodigoTarifa, "IdGrupoParametro"), String.Format("{0}.{1}", TipoTablaBD.GrupoParametro, "Id")));
			Relation oRelation1 = new Relation(TipoTablaBD.GrupoParametroPorCodigoTarifa, TipoTablaBD.GrupoParametro, RelationType.Normal, oCondition1);
			this.RelationList.Add(oRelation1);
		}

		[DataMember()]
		public Field Id
		{
			get
			{
				return _Id;
			}

			set
			{
				_Id = value;
			}
		}

		/// <summary>
		/// IdCodigoTarifa and IdGrupoParametro are both required and numeric; Id and the two name
		/// fields carry no validators.
		/// </summary>
		[RequiredFieldValidator()]
		[IsNumericValidator()]
		[DataMember()]
		public Field IdCodigoTarifa
		{
			get { return _IdCodigoTarifa; }
			set { _IdCodigoTarifa = value; }
		}

		[DataMember()]
		[RequiredFieldValidator()]
		[IsNumericValidator()]
		public Field IdGrupoParametro
		{
			get { return _IdGrupoParametro; }
			set { _IdGrupoParametro = value; }
		}

		[DataMember()]
		public Field GrupoParametro
		{
			get
			{
				return _GrupoParametro;
			}

			set
			{
				_GrupoParametro = value;
			}
		}

		[DataMember()]
		public Field Tarifa
		{
			get
			{
				return _Tarifa;
			}

			set
			{
				_Tarifa = value;
			}
		}
	}
}
