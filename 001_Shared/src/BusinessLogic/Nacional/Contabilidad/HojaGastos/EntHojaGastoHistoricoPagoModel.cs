/*
 * Holds one record as plain typed values: eight get/set properties, each backed by a private field
 * and tagged with a column name starting with HPA. The class is marked Serializable and
 * DataContract, and every property is a DataMember, so either serialization style can carry it.
 * Nothing here validates or computes. EntHojaGastoHistoricoPagoRequest declares Field objects
 * under the same HPA names, which is how each value here lines up with its counterpart there.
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
	public class EntHojaGastoHistoricoPagoModel 
	{
		public EntHojaGastoHistoricoPagoModel () 
		{
		}

		private Int32 _Codigo = 0;
		[DataTableColumnAssignationAttribute("HPACODIGO")]
		[DataMember()]
		public Int32 Codigo {
			get { return _Codigo; }
			set { _Codigo = value; }
		}
	
		private Int32 _CodigoEmpresa = 0;
		[DataTableColumnAssignationAttribute("HPACODEMP")]
		[DataMember()]
		public Int32 CodigoEmpresa {
			get { return _CodigoEmpresa; }
			set { _CodigoEmpresa = value; }
		}
	
		/// <summary>
		/// DateTime is a value type, so an unset date reads as DateTime.MinValue, never null.
		/// </summary>
		private DateTime _Fecha = DateTime.MinValue;
		[DataTableColumnAssignationAttribute("HPAFECPAG")]
		[DataMember()]
		public DateTime Fecha {
			get { return _Fecha; }
			set { _Fecha = value; }
		}
	
		/// <summary>
		/// Strings start empty rather than null, so Descripcion or Resumen on a new instance never
		/// yields null unless null is assigned.
		/// </summary>
		private String _Descripcion = "";
		[DataTableColumnAssignationAttribute("HPADESCRI")]
		[DataMember()]
		public String Descripcion {
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}
	
		private String _Resumen = "";
		[DataTableColumnAssignationAttribute("HPARESUME")]
		[DataMember()]
		public String Resumen {
			get { return _Resumen; }
			set { _Resumen = value; }
		}
	
		private String _UsuarioBD = "";
		[DataTableColumnAssignationAttribute("HPAUSUARIO")]
		[DataMember()]
		public String UsuarioBD {
			get { return _UsuarioBD; }
			set { _UsuarioBD = value; }
		}
	
		private DateTime _AltaBD = DateTime.MinValue;
		[DataTableColumnAssignationAttribute("HPAALTABD")]
		[DataMember()]
		public DateTime AltaBD {
			get { return _AltaBD; }
			set { _AltaBD = value; }
		}
	
		private DateTime _ModificacionDB = DateTime.MinValue;
		[DataTableColumnAssignationAttribute("HPAMODBD")]
		[DataMember()]
		public DateTime ModificacionDB {
			get { return _ModificacionDB; }
			set { _ModificacionDB = value; }
		}
	}
}
