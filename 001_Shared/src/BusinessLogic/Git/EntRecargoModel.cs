/*
 * Carries one Recargo row as plain data: each public property wraps a private field, names its
 * result column through DataTableColumnAssignation and is marked DataMember for data-contract
 * serialization. ComunidadAutonoma and Provincia are the aliased Nombre columns that
 * EntRecargoRequest selects through its joins, and their column names here equal those aliases.
 */
using Generic.ModeledBusiness;
using System;


namespace Shared.BusinessLogic.Git
{
	#region Recargo Model
	[Serializable]
	[System.Runtime.Serialization.DataContract]
	public class EntRecargoModel
	{
		#region Propiedades privadas
		
		private int _Id = 0;
		private int _IdComunidadAutonoma = 0;
		/// <summary>
		/// Nullable because the request leaves IdProvincia optional and joins Provincia with a left
		/// join, so a row without a province keeps null here.
		/// </summary>
		private int? _IdProvincia = null;
		private int _DiaDesde = 0;
		/// <summary>
		/// Nullable, unlike DiaDesde: the request requires DiaDesde but not DiaHasta.
		/// </summary>
		private int? _DiaHasta = null;
		private decimal _Porcentaje = 0;
		/// <summary>
		/// Nullable, while Porcentaje is not; the request only requires Porcentaje.
		/// </summary>
		private decimal? _PorcentajeBonificado = null;
		/// <summary>
		/// Starts at DateTime.MinValue rather than null, so a row never given a FechaBaja reads as
		/// MinValue and a null check cannot detect it.
		/// </summary>
		private DateTime _FechaBaja = DateTime.MinValue;
		/// <summary>
		/// Empty strings, not null, until filled from the joined tables' names.
		/// </summary>
		private string _ComunidadAutonoma = "";
		private string _Provincia = "";
		#endregion

		#region Constructores
		public EntRecargoModel()
		{
			
		}
		#endregion

		#region Propiedades Públicas
		
        [DataTableColumnAssignation("Id")]
		[System.Runtime.Serialization.DataMember]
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

		[DataTableColumnAssignation("DiaDesde")]
		[System.Runtime.Serialization.DataMember]
		public Int32 DiaDesde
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

		[DataTableColumnAssignation("DiaHasta")]
		[System.Runtime.Serialization.DataMember]
		public Int32? DiaHasta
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

		[DataTableColumnAssignation("Porcentaje")]
		[System.Runtime.Serialization.DataMember]
		public Decimal Porcentaje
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

		[DataTableColumnAssignation("PorcentajeBonificado")]
		[System.Runtime.Serialization.DataMember]
		public Decimal? PorcentajeBonificado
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
		#endregion
	}
	#endregion
}
