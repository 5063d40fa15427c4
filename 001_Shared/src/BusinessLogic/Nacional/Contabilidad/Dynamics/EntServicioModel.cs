/*
 * Holds one row of the DGTSERVIC table, each property bound to its column by
 * DataTableColumnAssignation; EntServicioRequest declares the same four columns as Field objects.
 */
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Dynamics
{
	[DataContract]
	[Serializable]
	public class EntServicioModel
	{
		/// <summary>
		/// Codigo is a long starting at 0; the three text properties start as empty strings.
		/// </summary>
		private	long		_Codigo = 0;
		private	string		_Nombre = "";
		private string _Valor = "";
		private	string		_Descripcion = "";

		public EntServicioModel()
		{
		}

		[DataMember]
		[DataTableColumnAssignation("SERCODIGO")]
		public long Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("SERNOMBRE")]
		public string Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("SER_VALOR")]
		public string Valor
		{
			get { return _Valor; }
			set { _Valor = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("SERDESCRI")]
		public string Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}
	}
}
