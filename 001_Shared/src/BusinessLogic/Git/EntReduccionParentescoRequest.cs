/*
 * Describes how ReduccionParentesco rows are queried and edited through GenericModel: each Field
 * pairs a qualified column or aliased expression with its DbType, owning table, label and flags,
 * and property attributes state which inputs are required, numeric or date-formatted. The
 * constructor marks the entity as having files, turns on auditing for it and for the date fields,
 * and registers four joins so the aliased fields from ComunidadAutonoma, Provincia,
 * ParentescoRegion and Parentesco resolve. The validity dates are also handed out through
 * IVigenciaRequest as the very same Field objects, and the aliases match the property names of
 * EntReduccionParentescoModel.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using Generic.Object;
using System.Data;
using Generic;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Git
{
	#region ReduccionParentesco Request
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class EntReduccionParentescoRequest : GenericModel, IVigenciaRequest, IDocumentacion
	{
		#region Propiedades privadas
		/// <summary>
		/// Id is the only field whose first three flags are true.
		/// </summary>
		private Field _Id = new Field("ReduccionParentesco.Id", System.Data.DbType.Int32, TipoTablaBD.ReduccionParentesco, "Id", true, true, true, true, false, false);
		private Field _IdComunidadAutonoma = new Field("ReduccionParentesco.IdComunidadAutonoma", System.Data.DbType.Int32, TipoTablaBD.ReduccionParentesco, "Id Comunidad Autonoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
		private Field _IdProvincia = new Field("ReduccionParentesco.IdProvincia", System.Data.DbType.Int32, TipoTablaBD.ReduccionParentesco, "Id Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia);
		/// <summary>
		/// Unlike IdComunidadAutonoma and IdProvincia it passes no TipoBusqueda; the lookup kind
		/// GitParentesco sits on the joined IdParentesco field instead.
		/// </summary>
		private Field _IdParentescoRegion = new Field("ReduccionParentesco.IdParentescoRegion", System.Data.DbType.Int32, TipoTablaBD.ReduccionParentesco, "Id Parentesco Region", false, false, false, true, false, false);
		private Field _VigenciaDesde = new Field("ReduccionParentesco.VigenciaDesde", System.Data.DbType.DateTime, TipoTablaBD.ReduccionParentesco, "Vigencia Desde", false, false, false, true);
		private Field _VigenciaHasta = new Field("ReduccionParentesco.VigenciaHasta", System.Data.DbType.DateTime, TipoTablaBD.ReduccionParentesco, "Vigencia Hasta", false, false, false, false);
		private Field _ImporteReduccion = new Field("ReduccionParentesco.ImporteReduccion", System.Data.DbType.Decimal, TipoTablaBD.ReduccionParentesco, "Importe Reduccion", false, false, false, true);
		private Field _ImporteReduccionAnyo = new Field("ReduccionParentesco.ImporteReduccionAnyo", System.Data.DbType.Decimal, TipoTablaBD.ReduccionParentesco, "Importe Reduccion Anyo", false, false, false, false);
		private Field _FechaBaja = new Field("ReduccionParentesco.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.ReduccionParentesco, "FechaBaja", false, false, false, false, false, false);
		private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", System.Data.DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
		private Field _Provincia = new Field("Provincia.Nombre AS Provincia", System.Data.DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
		private Field _ParentescoRegion = new Field("ParentescoRegion.Id As ParentescoRegion", System.Data.DbType.Int32, TipoTablaBD.ParentescoRegion, "Parentesco Region", false, false, false, false, false, false);
		/// <summary>
		/// Comes from the Parentesco table, reached only through ParentescoRegion, and is the one
		/// joined field with a lookup kind and a validator.
		/// </summary>
		private Field _IdParentesco = new Field("Parentesco.Id AS IdParentesco", System.Data.DbType.Int32, TipoTablaBD.Parentesco, "Id Parentesco Region", false, false, false, false, null, TipoBusqueda.GitParentesco);
		private Field _Parentesco = new Field("Parentesco.Nombre AS Parentesco", System.Data.DbType.String, TipoTablaBD.Parentesco, "Parentesco", false, false, false, false, false, false);
		/// <summary>
		/// Not tied to any table: the expression is the bare name Vigente and the table argument is
		/// empty, and it takes typeof(TipoSiNo) where the other fields pass false or null.
		/// </summary>
		private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);
		#endregion

		#region Constructores
		public EntReduccionParentescoRequest()			
		{
			
			// Marks the entity as having files; EntRecargoRequest does not set this.
			this.HasFiles = true;
			this.Auditar = true;
			// Auditing covers the entity and three fields: both validity dates and FechaBaja.
			this.VigenciaDesde.Auditar = true;
			this.VigenciaHasta.Auditar = true;
			this.FechaBaja.Auditar = true;

			List<Condition> conditionsComunidadAutonoma = new List<Condition>();
			// Each condition is Table.Column text built from TipoTablaBD, so the table text
			// produced here must match the prefixes used in the Field strings, such as
			// ReduccionParentesco.
			conditionsComunidadAutonoma.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ReduccionParentesco, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
			// Inner join on the required IdComunidadAutonoma: rows with no matching
			// ComunidadAutonoma are left out of queries that use it.
			Relation relationComunidadAutonoma = new Relation(TipoTablaBD.ReduccionParentesco, TipoTablaBD.ComunidadAutonoma, RelationType.Inner, conditionsComunidadAutonoma);
			RelationList.Add(relationComunidadAutonoma);

			List<Condition> conditionsProvincia = new List<Condition>();
			conditionsProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ReduccionParentesco, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
			// A left join on the nullable IdProvincia. Reductions without a province stay in
			// queries that use this relation, with an empty Provincia.
			Relation relationProvincia = new Relation(TipoTablaBD.ReduccionParentesco, TipoTablaBD.Provincia, RelationType.Left, conditionsProvincia);
			RelationList.Add(relationProvincia);


			List<Condition> conditionsParentesRegion = new List<Condition>();
			conditionsParentesRegion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ReduccionParentesco, "IdParentescoRegion"), string.Format("{0}.{1}", TipoTablaBD.ParentescoRegion, "Id")));
			// Inner join on IdParentescoRegion; a reduction whose IdParentescoRegion matches no
			// ParentescoRegion row is dropped, and with it its Parentesco.
			Relation relationParentescoRegion = new Relation(TipoTablaBD.ReduccionParentesco, TipoTablaBD.ParentescoRegion, RelationType.Inner, conditionsParentesRegion);
			RelationList.Add(relationParentescoRegion);
			
			List<Condition> conditionsParentes = new List<Condition>();
			// The second hop joins from ParentescoRegion, not from ReduccionParentesco; keep this
			// relation after the previous one, since its condition reads
			// ParentescoRegion.IdParentesco, a table that enters the query only through that
			// earlier join.
			conditionsParentes.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ParentescoRegion, "IdParentesco"), string.Format("{0}.{1}", TipoTablaBD.Parentesco, "Id")));
			Relation relationParentescoParentes = new Relation(TipoTablaBD.ParentescoRegion, TipoTablaBD.Parentesco, RelationType.Inner, conditionsParentes);
			RelationList.Add(relationParentescoParentes);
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

		[IsNumericValidator()]
		[RequiredFieldValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field IdParentescoRegion
		{
			get
			{
				return _IdParentescoRegion;
			}
			set
			{
				_IdParentescoRegion = value;
			}
		}

		[IsNumericValidator()]
		[RequiredFieldValidator()]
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
        [System.Runtime.Serialization.DataMember]
        public Field Parentesco
        {
            get
            {
                return _Parentesco;
            }
            set
            {
                _Parentesco = value;
            }
        }
		/// <summary>
		/// Required and date-formatted; VigenciaHasta below is only date-formatted, so it may be
		/// left empty.
		/// </summary>
		[RequiredFieldValidator()]
		[DateFormatValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field VigenciaDesde
		{
			get 
			{
				return _VigenciaDesde; 
			}
			set 
			{
				_VigenciaDesde = value; 
			}
		}

		[DateFormatValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field VigenciaHasta
		{
			get 
			{
				return _VigenciaHasta; 
			}
			set 
			{
				_VigenciaHasta = value; 
			}
		}

		[RequiredFieldValidator()]
		[IsNumericValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field ImporteReduccion
		{
			get 
			{
				return _ImporteReduccion; 
			}
			set 
			{
				_ImporteReduccion = value; 
			}
		}

		/// <summary>
		/// Optional, unlike the required ImporteReduccion.
		/// </summary>
		[IsNumericValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field ImporteReduccionAnyo
		{
			get 
			{
				return _ImporteReduccionAnyo; 
			}
			set 
			{
				_ImporteReduccionAnyo = value; 
			}
		}
		
		/// <summary>
		/// Has no validator attribute, unlike VigenciaDesde and VigenciaHasta.
		/// </summary>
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

		[IsNumericValidator()]
		[System.Runtime.Serialization.DataMember]
		public Field IdParentesco
		{
			get
			{
				return _IdParentesco;
			}
			set
			{
				_IdParentesco = value;
			}
		}

		/// <summary>
		/// Carries ParentescoRegion.Id, which the inner join condition makes equal to
		/// IdParentescoRegion on every returned row.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		public Field ParentescoRegion
		{
			get 
			{
				return _ParentescoRegion; 
			}
			set 
			{
				_ParentescoRegion = value; 
			}
		}

		#endregion

		#region IVigenciaRequest Members

		/// <summary>
		/// Explicit members hand back the same Field instances as VigenciaDesde and VigenciaHasta,
		/// so settings such as Auditar made in the constructor are seen through IVigenciaRequest as
		/// well.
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
		/// Declared inside this region but as an ordinary public property, not an explicit
		/// interface member; its Field is the table-less Vigente expression.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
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

		#endregion
	}
	#endregion
}
