/*
 * Holds one row of the FiscalidadIIVTNUCoeficiente table as plain values. Through
 * DataTableColumnAssignation each property names the result column it is filled from. The class
 * has no behaviour, constructor or interface of its own.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Skynet.Global;
using Generic.DataModeled;

namespace Shared.BusinessLogic.Skynet.Global
{
	/// <summary>
	/// Entidad para La tabla 'FiscalidadIIVTNUCoeficiente' del esquema 'Fiscalidad'
	/// </summary>
	[Serializable()]
	[DataContract()]
	public partial class EntFiscalidadIIVTNUCoeficienteModel
	{
		#region Private Properties
		/// <summary>
		/// Defaults mean no data: 0 for the ids and for the MesHasta and AnyoHasta pair, 0M for
		/// both decimals, and DateTime.MinValue for FechaBaja, which cannot be null.
		/// </summary>
		int _Id = 0;
		int _IdFiscalidad = 0;
		int _MesHasta = 0;
		int _AnyoHasta = 0;
		/// <summary>
		/// Coeficiente and Tipo are decimal, so the digits read from the column are kept exactly
		/// rather than as binary floating point.
		/// </summary>
		decimal _Coeficiente = 0M;
		decimal _Tipo = 0M;
		DateTime _FechaBaja = DateTime.MinValue;



		#endregion

		#region Public Properties
		#region Id
		[DataMember]
		[DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		#endregion
		#region IdFiscalidad
		[DataMember]
		[DataTableColumnAssignation("IdFiscalidad")]
		public int IdFiscalidad
		{
			get { return _IdFiscalidad; }
			set { _IdFiscalidad = value; }
		}
		#endregion
        #region MesHasta
        [DataTableColumnAssignation("MesHasta")]
        [DataMember]
		public int MesHasta
		{
			get { return _MesHasta; }
			set { _MesHasta = value; }
		}
		#endregion
		#region AnyoHasta
		[DataMember]
		[DataTableColumnAssignation("AnyoHasta")]
		public int AnyoHasta
		{
			get { return _AnyoHasta; }
			set { _AnyoHasta = value; }
		}
		#endregion
		#region Coeficiente
		[DataTableColumnAssignation("Coeficiente")]
        [DataMember]
		public decimal Coeficiente
		{
			get { return _Coeficiente; }
			set { _Coeficiente = value; }
		}
		#endregion
        #region Tipo
        [DataMember]
        [DataTableColumnAssignation("Tipo")]
		public decimal Tipo
		{
			get { return _Tipo; }
			set { _Tipo = value; }
		}
        #endregion
        #region FechaBaja
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		#endregion
		
        #endregion
    }
}
