/*
 * A serializable data-contract class for one CobroHistorico row, holding plain values. Each
 * property's DataTableColumnAssignation names the result column it takes its value from, matching
 * the expressions and alias in EntCobroHistoricoRequest.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Gen
{
	[Serializable]
    [DataContract]
    public class EntCobroHistoricoModel
    {
		private int _Id = 0;
		private int _IdCobro = 0;
		/// <summary>
		/// DateTime.MinValue marks an unset date, in the same way that 0 and "" serve as defaults
		/// for the other fields.
		/// </summary>
		private DateTime _Fecha = DateTime.MinValue;
		private int _IdUsuario = 0;
		private int _IdAccion = 0;
		private string _Descripcion = "";
		private string _NombreUsuario = "";
		
		[DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		
		[DataTableColumnAssignation("IdCobro")]
        [DataMember]
        public int IdCobro
        {
            get { return _IdCobro; }
            set { _IdCobro = value; }
        }
		
		[DataTableColumnAssignation("Fecha")]
        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
		
		[DataTableColumnAssignation("IdUsuario")]
        [DataMember]
        public int IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }
		
		[DataTableColumnAssignation("IdAccion")]
        [DataMember]
        public int IdAccion
        {
            get { return _IdAccion; }
            set { _IdAccion = value; }
        }
		
		[DataTableColumnAssignation("Descripcion")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
		
		/// <summary>
		/// "NombreUsuario" is the alias that EntCobroHistoricoRequest gives to Usuario.Nombre, so
		/// this value comes from the joined Usuario table.
		/// </summary>
		[DataTableColumnAssignation("NombreUsuario")]
        [DataMember]
        public string NombreUsuario
        {
            get { return _NombreUsuario; }
            set { _NombreUsuario = value; }
        }
    }
}
