/*
 * Holds one service company as plain values, with DataTableColumnAssignation naming the result
 * column each scalar property is filled from. Those names match the aliases the EmpresaServicio
 * request selects, for example NombrePersona for Persona and Municipio for MunicipioDireccion, so
 * a renamed alias there must be renamed here too. The lists of current accounts and contacts carry
 * no column attribute and start empty.
 */
using System;
using Generic.ModeledBusiness;
using System.Collections.Generic;
using Shared.Tipos;
using Generic.Validation;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Skynet.Global;
using Generic.DataModeled;

namespace Shared.BusinessLogic.Skynet.Global
{
	/// <summary>
	/// Entidad para La tabla 'EmpresaServicio' del esquema '_SYSTEM_.'
	/// </summary>
	[Serializable()]
	[DataContract()]
	public partial class EntEmpresaServicioModel : Generic.Interfaces.IDocumentacion
	{
		public EntEmpresaServicioModel()
		: base()
		{
		}
		#region Private Properties
		/// <summary>
		/// Defaults stand for no data: 0 for ids, empty strings for text, null for the optional
		/// address and person ids, and DateTime.MinValue for FechaBaja, since that DateTime cannot
		/// be null.
		/// </summary>
		int _Id = 0;
		string _Nombre = "";
		int? _IdDireccion = null;
		int? _IdPersona = null;
		string _Telefono = "";
		string _Fax = "";
		string _Email = "";
		DateTime _FechaBaja = DateTime.MinValue;
		/// <summary>
		/// Declared as Int64, unlike the other ids on this model, which are int or int?.
		/// </summary>
		Int64 _IdTipoEmpresaServicio = 0;
		string _DireccionCompleta = "";
		string _Persona = "";
		string _CIFPersona = "";
		string _MunicipioDireccion = "";
		string _TipoEmpresaServicio = "";
		/// <summary>
		/// Both lists are created with the object, so a fresh model never returns null for them;
		/// the setters do accept null.
		/// </summary>
		List<EntEmpresaServicioCuentaCorrienteModel> _CuentasCorrientes = new List<EntEmpresaServicioCuentaCorrienteModel>();
		List<EntContactoModel> _Contactos = new List<EntContactoModel>();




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

		#region Nombre
		[DataMember]
		[DataTableColumnAssignation("Nombre")]
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
		#endregion

		#region IdDireccion
		/// <summary>
		/// Nullable because a company may have no address; the request left joins Direccion on this
		/// id, so such companies still come back.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("IdDireccion")]
		public int? IdDireccion
		{
			get { return _IdDireccion; }
			set { _IdDireccion = value; }
		}

		#endregion

		#region IdPersona
		[DataMember]
		[DataTableColumnAssignation("IdPersona")]
		public int? IdPersona
		{
			get { return _IdPersona; }
			set { _IdPersona = value; }
		}

		#endregion

		#region Telefono
		[DataMember]
		[DataTableColumnAssignation("Telefono")]
		public string Telefono
		{
			get { return _Telefono; }
			set { _Telefono = value; }
		}
		#endregion

		#region Fax
		[DataMember]
		[DataTableColumnAssignation("Fax")]
		public string Fax
		{
			get { return _Fax; }
			set { _Fax = value; }
		}
		#endregion

		#region Email
		[DataMember]
		[DataTableColumnAssignation("Email")]
		public string Email
		{
			get { return _Email; }
			set { _Email = value; }
		}
		#endregion

		#region FechaBaja
		[DataMember]
		[DataTableColumnAssignation("FechaBaja")]
		public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		#endregion

		#region DireccionCompleta
		[DataMember]
		[DataTableColumnAssignation("DireccionCompleta")]
		public string DireccionCompleta
		{
			get { return _DireccionCompleta; }
			set { _DireccionCompleta = value; }
		}
		#endregion

		#region Persona
		/// <summary>
		/// Column NombrePersona, not Persona: the request aliases its computed person-name
		/// expression to that column.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("NombrePersona")]
		public string Persona
		{
			get { return _Persona; }
			set { _Persona = value; }
		}
		#endregion

		#region CIFPersona
		[DataMember]
		[DataTableColumnAssignation("CIFPersona")]
		public string CIFPersona
		{
			get { return _CIFPersona; }
			set { _CIFPersona = value; }
		}
		#endregion

		#region MunicipioDireccion
		/// <summary>
		/// Reads column Municipio, the alias the request gives to Municipio.Nombre.
		/// </summary>
		[DataMember]
		[DataTableColumnAssignation("Municipio")]
		public string MunicipioDireccion
		{
			get { return _MunicipioDireccion; }
			set { _MunicipioDireccion = value; }
		}
		#endregion

		#region IdTipoEmpresaServicio
		[DataMember]
		[DataTableColumnAssignation("IdTipoEmpresaServicio")]
		public Int64 IdTipoEmpresaServicio
		{
			get { return _IdTipoEmpresaServicio; }
			set { _IdTipoEmpresaServicio = value; }
		}
		#endregion
		#region TipoEmpresaServicio
		[DataMember]
		[DataTableColumnAssignation("TipoEmpresaServicio")]
		public string TipoEmpresaServicio
		{
			get { return _TipoEmpresaServicio; }
			set { _TipoEmpresaServicio = value; }
		}
		#endregion
		

		#region CuentasCorrientes
		[DataMember]
		public List<EntEmpresaServicioCuentaCorrienteModel> CuentasCorrientes { get { return _CuentasCorrientes; } set { _CuentasCorrientes = value; } }
		#endregion
		#region Contactos
		[DataMember]
		public List<EntContactoModel> Contactos { get { return _Contactos; } set { _Contactos = value; } }
		#endregion
		#endregion

	}
}
