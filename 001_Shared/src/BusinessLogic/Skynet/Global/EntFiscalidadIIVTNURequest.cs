/*
 * Describes IIVTNU fiscal settings for querying, as Field objects for the FiscalidadIIVTNU columns
 * plus province and municipality fields from related tables and two fields that name no table.
 * Validation attributes sit on the editable fields. The constructor flags the request and its
 * validity dates for auditing and sets HasFiles. It also adds two relations that chain
 * FiscalidadIIVTNU to Municipio and Municipio to Provincia, which is what ties the Provincia and
 * Municipio fields to this table. EntFiscalidadIIVTNUModel carries a matching name for each
 * selected column or alias.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Skynet.Global
{
	[Serializable]
	[DataContract]
	public class EntFiscalidadIIVTNURequest : GenericModel, IVigenciaRequest, IDocumentacion
	{
		private Field _Id = new Field(TipoTablaBD.FiscalidadIIVTNU + ".Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNU, "Id", true, true, true, true, false, false);
		/// <summary>
		/// IdMunicipio gets a TipoBusqueda.SkyNetMunicipio value and FilterOrder 2. Across the
		/// class, FilterOrder runs 1 for IdProvincia, 2 here, 3 for VigenciaDesde and 4 for
		/// VigenciaHasta.
		/// </summary>
		private Field _IdMunicipio = new Field(TipoTablaBD.FiscalidadIIVTNU + ".IdMunicipio", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNU, "Código Municipio", false, false, false, true, null, TipoBusqueda.SkyNetMunicipio) { FilterOrder = 2 };
		private Field _VigenciaDesde = new Field(TipoTablaBD.FiscalidadIIVTNU + ".VigenciaDesde", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNU, "Vigencia Desde", false, false, false, true) { FilterOrder = 3 };
		private Field _VigenciaHasta = new Field(TipoTablaBD.FiscalidadIIVTNU + ".VigenciaHasta", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNU, "Vigencia Hasta", false, false, false, false) { FilterOrder = 4 };
		private Field _ReduccionValorSuelo = new Field(TipoTablaBD.FiscalidadIIVTNU + ".ReduccionValorSuelo", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNU, "Reducción Valor Suelo", false, false, false, false, false, false);
		private Field _BonificacionViviendaHabitual = new Field(TipoTablaBD.FiscalidadIIVTNU + ".BonificacionViviendaHabitual", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNU, "Bonificación Vivienda Habitual", false, false, false, false, false, false);
		private Field _DescripcionViviendaHabitual = new Field(TipoTablaBD.FiscalidadIIVTNU + ".DescripcionViviendaHabitual", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNU, "Descripción Vivienda Habitual", false, false, false, false, false, false);
		/// <summary>
		/// ImportePlusvalia and Vigente are the only fields with an empty table argument and an
		/// unqualified name; every other field names a table.
		/// </summary>
		private Field _ImportePlusvalia = new Field("ImportePlusvalia", System.Data.DbType.Decimal, "", "Importe Plusvalía", false, false, false, false, false, false);
		/// <summary>
		/// The alias "AS IdProvincia" renames Provincia.Id so that it does not collide with
		/// FiscalidadIIVTNU.Id, and it matches the IdProvincia column name in
		/// EntFiscalidadIIVTNUModel.
		/// </summary>
		private Field _IdProvincia = new Field(TipoTablaBD.Provincia + ".Id AS IdProvincia", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.Provincia, "Código Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia) { FilterOrder = 1 };
		/// <summary>
		/// Provincia and Municipio both read a column called Nombre, so each is aliased; without
		/// the aliases the two selected names would be identical.
		/// </summary>
		private Field _Provincia = new Field(TipoTablaBD.Provincia + ".Nombre AS Provincia", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Provincia, "Nombre Provincia", false, false, false, false, false, false);
		private Field _Municipio = new Field(TipoTablaBD.Municipio + ".Nombre AS Municipio", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Municipio, "Nombre Municipio", false, false, false, false, false, false);
		/// <summary>
		/// Coeficientes is a plain list of child requests, not a Field, so it carries no column or
		/// validator and starts empty.
		/// </summary>
		private List<EntFiscalidadIIVTNUCoeficienteRequest> _Coeficientes = new List<EntFiscalidadIIVTNUCoeficienteRequest>();
		/// <summary>
		/// Auditar is set on the request and on the two validity dates only; the other fields keep
		/// what the Field constructor gives them.
		/// </summary>
		public EntFiscalidadIIVTNURequest()
		{
			this.Auditar = true;
			this.VigenciaDesde.Auditar = true;
			this.VigenciaHasta.Auditar = true;
			this.HasFiles = true;

			// First relation: FiscalidadIIVTNU.IdMunicipio equals Municipio.Id, with both sides
			// built as "table.column" strings by String.Format.
			List<Condition> oCondition;
			oCondition = new List<Condition>();
			oCondition.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.FiscalidadIIVTNU, "IdMunicipio"), String.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
			Relation oRelation = new Relation(TipoTablaBD.FiscalidadIIVTNU, TipoTablaBD.Municipio, RelationType.Normal, oCondition);
			this.RelationList.Add(oRelation);

			// Second relation: Municipio.IdProvincia equals Provincia.Id. It starts from
			// Municipio, so it reaches FiscalidadIIVTNU only through the first relation, and the
			// Provincia fields depend on both relations.
			List<Condition> oCondition1;
			oCondition1 = new List<Condition>();
			oCondition1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Municipio, "IdProvincia"), String.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
			Relation oRelation1 = new Relation(TipoTablaBD.Municipio, TipoTablaBD.Provincia, RelationType.Normal, oCondition1);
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
		/// IdMunicipio and VigenciaDesde are the only required fields in this request;
		/// VigenciaHasta has only a date-format check.
		/// </summary>
		[RequiredFieldValidator()]
		[DataMember()]
		[IsNumericValidator()]
		public Field IdMunicipio
		{
			get { return _IdMunicipio; }
			set { _IdMunicipio = value; }
		}

		[DataMember()]
		[RequiredFieldValidator()]
		[DateFormatValidator()]
		public Field VigenciaDesde
		{
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}

		[DataMember()]
		[DateFormatValidator()]
		public Field VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field ReduccionValorSuelo
		{
			get { return _ReduccionValorSuelo; }
			set { _ReduccionValorSuelo = value; }
		}

		[IsNumericValidator()]
		[DataMember()]
		public Field BonificacionViviendaHabitual
		{
			get { return _BonificacionViviendaHabitual; }
			set { _BonificacionViviendaHabitual = value; }
		}

		/// <summary>
		/// The limit of 5000 matches the VARCHAR (5000) length noted on the model's
		/// DescripcionViviendaHabitual field.
		/// </summary>
		[DataMember()]
		[StringLengthValidator(5000)]
		public Field DescripcionViviendaHabitual
		{
			get { return _DescripcionViviendaHabitual; }
			set { _DescripcionViviendaHabitual = value; }
		}

		/// <summary>
		/// IdProvincia, Provincia, Municipio, ImportePlusvalia and Vigente carry no validators,
		/// only DataMember.
		/// </summary>
		[DataMember()]
		public Field IdProvincia
		{
			get
			{
				return _IdProvincia;
			}

			set
			{
				_IdProvincia = value;
			}
		}

		[DataMember()]
		public Field Provincia
		{
			get
			{
				return _Provincia;
			}

			set
			{
				_Provincia = value;
			}
		}

		[DataMember()]
		public Field Municipio
		{
			get
			{
				return _Municipio;
			}

			set
			{
				_Municipio = value;
			}
		}

		[DataMember()]
		public Field ImportePlusvalia
		{
			get
			{
				return _ImportePlusvalia;
			}

			set
			{
				_ImportePlusvalia = value;
			}
		}

		[DataMember()]
		public List<EntFiscalidadIIVTNUCoeficienteRequest> Coeficientes
		{
			get
			{
				return _Coeficientes;
			}

			set
			{
				_Coeficientes = value;
			}
		}

		/// <summary>
		/// The explicit IVigenciaRequest members return the same Field instances as VigenciaDesde
		/// and VigenciaHasta, so reassigning those properties also changes what the interface
		/// returns.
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
		/// Vigente is an Int16 Field given the TipoSiNo type and, like ImportePlusvalia, names no
		/// table.
		/// </summary>
		private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(Shared.Tipos.TipoSiNo), null);

		[DataMember()]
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
	}
}
