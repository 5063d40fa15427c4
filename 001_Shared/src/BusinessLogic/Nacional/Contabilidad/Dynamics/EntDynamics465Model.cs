/*
 * Holds one row of the 465Empleados table, each property bound by DataTableColumnAssignation to a
 * column of the same name: a numeric code, an account, a CIF, a name and a Tratado value.
 * EntDynamics465Request declares the same five columns as Field objects.
 */
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Dynamics 
{
    [DataContract]
    [Serializable]
    public class EntDynamics465Model
	{
		private int _Codigo = 0;
		private string _Cuenta = "";
		private string _CIF = "";
		private string _Nombre = "";
		/// <summary>
		/// Tratado is kept as an int starting at 0, so an unset row and a row holding 0 look the
		/// same.
		/// </summary>
		private int _Tratado = 0;
		
		public EntDynamics465Model() 
		{

		}

		[DataMember]
		[DataTableColumnAssignation("Codigo")]
		public int Codigo
		{
            get { return _Codigo; }
            set { _Codigo = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("Cuenta")]
		public string Cuenta
		{
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("CIF")]
		public string CIF
		{
            get { return _CIF; }
            set { _CIF = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("Nombre")]
		public string Nombre
		{
            get { return _Nombre; }
            set { _Nombre = value; }
        }

		[DataMember]
		[DataTableColumnAssignation("Tratado")]
		public int Tratado
		{
            get { return _Tratado; }
            set { _Tratado = value; }
        }
	}
}
