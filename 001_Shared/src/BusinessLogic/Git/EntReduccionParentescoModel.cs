/*
 * Carries one ReduccionParentesco row as plain data, with each property tied by
 * DataTableColumnAssignation to a result column and marked DataMember for serialization. Several
 * of those columns are aliases that EntReduccionParentescoRequest selects from joined tables:
 * ComunidadAutonoma, Provincia, Parentesco, IdParentesco and ParentescoRegion. The validity dates
 * are also exposed read-only through IVigenciaModel, which simply forwards to VigenciaDesde and
 * VigenciaHasta.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Git
{
	#region ReduccionParentesco Model
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class EntReduccionParentescoModel : IVigenciaModel, IDocumentacion
	{
		#region Propiedades privadas
		
		private int _Id = 0;
		private int _IdParentescoRegion = 0;
		private int _IdComunidadAutonoma = 0;
		/// <summary>
		/// Nullable because the request joins Provincia with a left join and does not require the
		/// field.
		/// </summary>
		private int? _IdProvincia = null;
		private DateTime _VigenciaDesde = DateTime.MinValue;
		/// <summary>
		/// Not nullable although the request leaves VigenciaHasta optional, so an absent end date
		/// can only be held as a non-null value such as this MinValue default.
		/// </summary>
		private DateTime _VigenciaHasta = DateTime.MinValue;
		private decimal _ImporteReduccion = 0;
		/// <summary>
		/// Defaults to 0 and is not nullable, while the request leaves ImporteReduccionAnyo
		/// optional.
		/// </summary>
		private decimal _ImporteReduccionAnyo = 0;
		private DateTime _FechaBaja = DateTime.MinValue;
		private string _ComunidadAutonoma = "";
		private string _Provincia = "";
		/// <summary>
		/// Filled from Parentesco.Nombre, which the request reaches in two hops:
		/// ReduccionParentesco to ParentescoRegion, then ParentescoRegion.IdParentesco to
		/// Parentesco.
		/// </summary>
		private string _Parentesco = "";
		private int _IdParentesco = 0;
		/// <summary>
		/// Holds ParentescoRegion.Id; the inner join condition makes it equal IdParentescoRegion on
		/// every row the request returns.
		/// </summary>
		private int _ParentescoRegion = 0;

		#endregion

		#region Constructores
		public EntReduccionParentescoModel()
		{
			
		}
		#endregion

		#region Propiedades Públicas

		[System.Runtime.Serialization.DataMember]
		[DataTableColumnAssignation("Id")]
		public Int32 Id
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

		[DataTableColumnAssignation("IdComunidadAutonoma")]
		[System.Runtime.Serialization.DataMember]
		public Int32 IdComunidadAutonoma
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

		[DataTableColumnAssignation("IdProvincia")]
		[System.Runtime.Serialization.DataMember]
		public Int32? IdProvincia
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

		[DataTableColumnAssignation("IdParentescoRegion")]
		[System.Runtime.Serialization.DataMember]
		public Int32 IdParentescoRegion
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

		[DataTableColumnAssignation("VigenciaDesde")]
		[System.Runtime.Serialization.DataMember]
		public DateTime VigenciaDesde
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

		[DataTableColumnAssignation("VigenciaHasta")]
		[System.Runtime.Serialization.DataMember]
		public DateTime VigenciaHasta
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

		[DataTableColumnAssignation("ImporteReduccion")]
		[System.Runtime.Serialization.DataMember]
		public Decimal ImporteReduccion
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

		[DataTableColumnAssignation("ImporteReduccionAnyo")]
		[System.Runtime.Serialization.DataMember]
		public Decimal ImporteReduccionAnyo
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

		[DataTableColumnAssignation("FechaBaja")]
		[System.Runtime.Serialization.DataMember]
		public DateTime FechaBaja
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

		[DataTableColumnAssignation("ComunidadAutonoma")]
		[System.Runtime.Serialization.DataMember]
		public String ComunidadAutonoma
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

		[DataTableColumnAssignation("Provincia")]
		[System.Runtime.Serialization.DataMember]
		public String Provincia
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

		[DataTableColumnAssignation("Parentesco")]
		[System.Runtime.Serialization.DataMember]
		public String Parentesco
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

		[DataTableColumnAssignation("IdParentesco")]
		[System.Runtime.Serialization.DataMember]
		public Int32 IdParentesco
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
		
		[DataTableColumnAssignation("ParentescoRegion")]
		[System.Runtime.Serialization.DataMember]
		public Int32 ParentescoRegion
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

		#region IVigenciaModel Members

		/// <summary>
		/// Explicit implementation, visible only through an IVigenciaModel reference and read-only;
		/// it returns the same value as VigenciaDesde, so setting VigenciaDesde is the only way to
		/// change it.
		/// </summary>
		DateTime IVigenciaModel.FechaVigenciaDesde
		{
			get { return this.VigenciaDesde; }
		}

		/// <summary>
		/// Returns VigenciaHasta as is, including the MinValue default when no end date was set.
		/// </summary>
		DateTime IVigenciaModel.FechaVigenciaHasta
		{
			get { return this.VigenciaHasta; }
		}

		#endregion
	}
	#endregion
}
