/*
 * Holds one record as plain values: its own Codigo, three Int32 reference codes
 * (CodigoHojaGastoLinea, CodigoExpediente, CodigoEmpresaDelegacion), and the user and timestamp
 * fields, each tagged with an HLE column name. The class is Serializable and DataContract, and
 * every property is a DataMember. EntHojaGastoLineaExpedienteRequest declares Fields under the
 * same HLE names.
 */
using System;
using Generic;
using Generic.Validation;
using Generic.StandardLibrary;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
	[Serializable]
	[DataContract]
	public class EntHojaGastoLineaExpedienteModel 
	{
		public EntHojaGastoLineaExpedienteModel () 
		{
		}

		private Int32 _Codigo = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLECODIGO")]
		public Int32 Codigo {
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		/// <summary>
		/// All three reference codes default to 0, so a new instance refers to code 0 until each
		/// one is assigned.
		/// </summary>
		private Int32 _CodigoHojaGastoLinea = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLECODHLI")]
		public Int32 CodigoHojaGastoLinea {
			get { return _CodigoHojaGastoLinea; }
			set { _CodigoHojaGastoLinea = value; }
		}

		private Int32 _CodigoExpediente = 0;
		[DataTableColumnAssignationAttribute("HLECODEXP")]
		[DataMember()]
		public Int32 CodigoExpediente {
			get { return _CodigoExpediente; }
			set { _CodigoExpediente = value; }
		}

		private Int32 _CodigoEmpresaDelegacion = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLECODEDE")]
		public Int32 CodigoEmpresaDelegacion {
			get { return _CodigoEmpresaDelegacion; }
			set { _CodigoEmpresaDelegacion = value; }
		}

		private String _UsuarioBD = "";
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLEUSUARIO")]
		public String UsuarioBD {
			get { return _UsuarioBD; }
			set { _UsuarioBD = value; }
		}

		/// <summary>
		/// AltaBD and ModificacionDB start at DateTime.MinValue, not null.
		/// </summary>
		private DateTime _AltaBD = DateTime.MinValue;
		[DataTableColumnAssignationAttribute("HLEALTABD")]
		[DataMember()]
		public DateTime AltaBD {
			get { return _AltaBD; }
			set { _AltaBD = value; }
		}

		private DateTime _ModificacionDB = DateTime.MinValue;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLEMODBD")]
		public DateTime ModificacionDB {
			get { return _ModificacionDB; }
			set { _ModificacionDB = value; }
		}
	}
}
