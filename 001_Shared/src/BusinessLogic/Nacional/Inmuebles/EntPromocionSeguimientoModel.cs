/*
 * Holds one follow-up entry of a promotion as a serializable data contract: entry code, promotion
 * code, description, visibility type, date, user code and user name. Each property is paired with
 * a column name through DataTableColumnAssignation. Usuario names EMLNOMAPE, the alias that
 * EntPromocionSeguimientoRequest gives to the employee's first name and surname joined by a space.
 */
#region Using

using System;
using System.Runtime.Serialization;

using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;

#endregion

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract( )]
    [Serializable( )]
    public class EntPromocionSeguimientoModel
    {

		#region Variables

		private int _Codigo = 0;
		private int _CodigoPromocion = 0;
		private string _Descripcion = "";
		private int _TipoVisibilidad = 0;
		/// <summary>
		/// Stays at DateTime.MinValue until a date is assigned, so an entry with no date can be
		/// told apart by comparing with that value.
		/// </summary>
		private DateTime _Fecha = DateTime.MinValue;
		private int _CodigoUsuario = 0;
		private string _Usuario = "";

		#endregion

		#region Constructores

		public EntPromocionSeguimientoModel()
		{

		}

		#endregion

		#region Propiedades

		[DataMember( )]
		[DataTableColumnAssignation( "IPSCODIGO" )]
		public int Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataTableColumnAssignation( "IPSCODPMO" )]
		[DataMember( )]
		public int CodigoPromocion
		{
			get { return _CodigoPromocion; }
			set { _CodigoPromocion = value; }
		}

		[DataMember( )]
		[DataTableColumnAssignation( "IPSDESCRI" )]
		public string Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}

		[DataMember( )]
		[DataTableColumnAssignation( "IPSTIPVIS" )]
		public int TipoVisibilidad
		{
			get { return _TipoVisibilidad; }
			set { _TipoVisibilidad = value; }
		}

		[DataTableColumnAssignation( "IPSFECHA" )]
		[DataMember( )]
		public DateTime Fecha
		{
			get { return _Fecha; }
			set { _Fecha = value; }
		}

		[DataTableColumnAssignation( "IPSCODUSU" )]
		[DataMember( )]
		public int CodigoUsuario
		{
			get { return _CodigoUsuario; }
			set { _CodigoUsuario = value; }
		}

		/// <summary>
		/// Its column comes from the INTEMPLEA join that EntPromocionSeguimientoRequest sets up,
		/// not from the IPS columns of the follow-up table.
		/// </summary>
		[DataMember( )]
		[DataTableColumnAssignation( "EMLNOMAPE" )]
		public string Usuario
		{
			get { return _Usuario; }
			set { _Usuario = value; }
		}

		#endregion

	}
}
