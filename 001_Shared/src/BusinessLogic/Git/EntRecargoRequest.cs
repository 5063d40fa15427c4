/*
 * Describes how Recargo rows are queried and edited through GenericModel: each Field pairs a
 * qualified column or aliased expression with its DbType, owning table, display label and flags,
 * and the property attributes declare which values must be present, numeric or date-formatted. The
 * constructor switches auditing on and registers an inner join to ComunidadAutonoma and a left
 * join to Provincia, which is what lets the two aliased Nombre fields resolve. The aliases match
 * the property names of EntRecargoModel.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;


namespace Shared.BusinessLogic.Git
{
	#region Recargo Request
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class EntRecargoRequest : GenericModel
	{
		#region Propiedades privadas
		/// <summary>
		/// Id is the only field whose first three flags are true; the fourth flag is also true on
		/// the three fields that carry RequiredFieldValidator.
		/// </summary>
		private Field _Id = new Field("Recargo.Id", System.Data.DbType.Int32, TipoTablaBD.Recargo, "Id", true, true, true, true, false, false);
		/// <summary>
		/// The trailing TipoBusqueda argument gives this field a lookup kind; IdProvincia gets its
		/// own, and the other fields pass none.
		/// </summary>
		private Field _IdComunidadAutonoma = new Field("Recargo.IdComunidadAutonoma", System.Data.DbType.Int32, TipoTablaBD.Recargo, "Código Comunidad Autónoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
		private Field _IdProvincia = new Field("Recargo.IdProvincia", System.Data.DbType.Int32, TipoTablaBD.Recargo, "Código Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia);
		private Field _DiaDesde = new Field("Recargo.DiaDesde", System.Data.DbType.Int32, TipoTablaBD.Recargo, "Día Desde", false, false, false, true);
		private Field _DiaHasta = new Field("Recargo.DiaHasta", System.Data.DbType.Int32, TipoTablaBD.Recargo, "Día Hasta", false, false, false, false);
		private Field _Porcentaje = new Field("Recargo.Porcentaje", System.Data.DbType.Decimal, TipoTablaBD.Recargo, "Porcentaje", false, false, false, true);
		private Field _PorcentajeBonificado = new Field("Recargo.PorcentajeBonificado", System.Data.DbType.Decimal, TipoTablaBD.Recargo, "Porcentaje Bonificado", false, false, false, false);
		private Field _FechaBaja = new Field("Recargo.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.Recargo, "Fecha Baja", false, false, false, false, false, false);
		/// <summary>
		/// Reads from the joined ComunidadAutonoma table, not Recargo, so it only resolves while
		/// the constructor's ComunidadAutonoma relation is registered; the AS alias is the column
		/// name the model maps.
		/// </summary>
		private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", System.Data.DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autónoma", false, false, false, false, false, false);
		private Field _Provincia = new Field("Provincia.Nombre AS Provincia", System.Data.DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
		#endregion

		#region Constructores
		public EntRecargoRequest()			
		{
			// Auditing is turned on for the entity and, of its fields, only for FechaBaja.
			this.Auditar = true;
			this.FechaBaja.Auditar = true;
			List<Condition> conditionsComunidadAutonoma = new List<Condition>();
			// Both sides are built as Table.Column text from TipoTablaBD, so the table text
			// produced here must match the prefixes in the Field strings above, such as Recargo in
			// Recargo.IdComunidadAutonoma.
			conditionsComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Recargo, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
			// An inner join: a Recargo whose IdComunidadAutonoma matches no ComunidadAutonoma row
			// drops out of any query using it, in line with that field being required.
			Relation relationComunidadAutonoma = new Relation(TipoTablaBD.Recargo, TipoTablaBD.ComunidadAutonoma, RelationType.Inner, conditionsComunidadAutonoma);
			RelationList.Add(relationComunidadAutonoma);
			List<Condition> conditionsProvincia = new List<Condition>();
			conditionsProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Recargo, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
			// A left join, because IdProvincia is nullable. Rows with no province are kept and
			// their Provincia name comes back empty.
			Relation relationProvincia = new Relation(TipoTablaBD.Recargo, TipoTablaBD.Provincia, RelationType.Left, conditionsProvincia);
			RelationList.Add(relationProvincia);
		}
		#endregion

		#region Propiedades Públicas
		[System.Runtime.Serialization.DataMember]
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

		[RequiredFieldValidator()]
		[IsNumericValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field IdComunidadAutonoma
		{
			get 
			{
				return _IdComunidadAutonoma; 
			}
			set 
			{
				_IdComunidadAutonoma = value; 
			}
		}

		/// <summary>
		/// Only numeric, not required, matching the left join on Provincia.
		/// </summary>
		[IsNumericValidator()]		
		[System.Runtime.Serialization.DataMember]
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

		[RequiredFieldValidator()]
		[IsNumericValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field DiaDesde
		{
			get 
			{
				return _DiaDesde; 
			}
			set 
			{
				_DiaDesde = value; 
			}
		}

		/// <summary>
		/// Optional, unlike the required DiaDesde.
		/// </summary>
		[IsNumericValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field DiaHasta
		{
			get 
			{
				return _DiaHasta; 
			}
			set 
			{
				_DiaHasta = value; 
			}
		}

		[RequiredFieldValidator()]
		[IsNumericValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field Porcentaje
		{
			get 
			{
				return _Porcentaje; 
			}
			set 
			{
				_Porcentaje = value; 
			}
		}

		[IsNumericValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field PorcentajeBonificado
		{
			get 
			{
				return _PorcentajeBonificado; 
			}
			set 
			{
				_PorcentajeBonificado = value; 
			}
		}
		
		[DateFormatValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field FechaBaja
		{
			get 
			{
				return _FechaBaja; 
			}
			set 
			{
				_FechaBaja = value; 
			}
		}

		/// <summary>
		/// Has no validator attributes; its value comes from the joined ComunidadAutonoma.Nombre,
		/// so nothing in Recargo feeds it.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public Field ComunidadAutonoma
		{
			get 
			{
				return _ComunidadAutonoma; 
			}
			set 
			{
				_ComunidadAutonoma = value; 
			}
		}
		[System.Runtime.Serialization.DataMember]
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
		#endregion
	}
	#endregion
}
