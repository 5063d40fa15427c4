/*
 * Gives the row shape for PagoHistorico results. Each property carries a
 * DataTableColumnAssignation naming its column. Those names match the result names produced by the
 * EntPagoHistoricoRequest fields, including the NombreUsuario alias from the joined Usuario table.
 */
#region Using
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
#endregion


namespace Shared.BusinessLogic.Gen
{
	[DataContract, Serializable]
    public class EntPagoHistoricoModel
	{
		int _Id= 0;
		int _IdPago= 0;
		/// <summary>
		/// Fecha starts at DateTime.MinValue rather than null, so a row that is never filled shows
		/// that value.
		/// </summary>
		DateTime _Fecha= DateTime.MinValue;
		int _IdUsuario= 0;
		int _IdAccion= 0;
		string _Descripcion= "";
		string _NombreUsuario= "";
		

		public EntPagoHistoricoModel()
		{
    
        }
    
		[DataMember]
        [DataTableColumnAssignation("Id")]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[DataMember]
        [DataTableColumnAssignation("IdPago")]
		public int IdPago
		{
			get { return _IdPago; }
			set { _IdPago = value; }
		}
    
		[DataMember]
        [DataTableColumnAssignation("Fecha")]
		public DateTime Fecha
		{
			get { return _Fecha; }
			set { _Fecha = value; }
		}
    
		[DataMember]
        [DataTableColumnAssignation("IdUsuario")]
		public int IdUsuario
		{
			get { return _IdUsuario; }
			set { _IdUsuario = value; }
		}

		[DataMember]
        [DataTableColumnAssignation("IdAccion")]
		public int IdAccion
		{
			get { return _IdAccion; }
			set { _IdAccion = value; }
		}
    
		[DataMember]
        [DataTableColumnAssignation("Descripcion")]
		public string Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}
    
		/// <summary>
		/// NombreUsuario is not a PagoHistorico column. The attribute names the same alias that the
		/// request's "Usuario.Nombre AS NombreUsuario" expression produces.
		/// </summary>
		[DataMember]
        [DataTableColumnAssignation("NombreUsuario")]
		public string NombreUsuario
		{
			get { return _NombreUsuario; }
			set { _NombreUsuario = value; }
		}
    
    }
}
