/*
 * Declares the five columns of the [465Empleados] table as Field objects for the generic data
 * layer inherited from GenericModel, with validator attributes giving each value its limits; it
 * pairs with EntDynamics465Model, which holds the values of one row.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Dynamics
{
	[DataContract]
	[Serializable]
	public class EntDynamics465Request : GenericModel
	{
		/// <summary>
		/// Column and table names carry square brackets, the SQL Server way of quoting identifiers,
		/// which a table name starting with a digit such as 465Empleados requires; the table is
		/// passed as a string rather than a TipoTablaBD value. Codigo sets all four trailing flags,
		/// as CodigoUnidad does in EntUnidadesNSRequest.
		/// </summary>
		private Field _Codigo = new Field("[Codigo]", System.Data.DbType.Int32, "[465Empleados]", "Código", true, true, true, true);
		private Field _Cuenta = new Field("[Cuenta]", System.Data.DbType.String, "[465Empleados]", "Cuenta", false, false, false, false);
		private Field _CIF = new Field("[CIF]", System.Data.DbType.String, "[465Empleados]", "CIF", false, false, false, false);
		private Field _Nombre = new Field("[Nombre]", System.Data.DbType.String, "[465Empleados]", "Nombre", false, false, false, false);
		private Field _Tratado = new Field("[Tratado]", System.Data.DbType.Int16, "[465Empleados]", "Tratado", false, false, false, false);
		
		public EntDynamics465Request() 
		{
		}
				
		[DataMember]
        [IsNumericValidator()]
        public Field Codigo
		{
            get { return _Codigo; }
            set { _Codigo = value; }
        }

		/// <summary>
		/// Cuenta and CIF are both capped at 10 characters and Nombre at 100.
		/// </summary>
		[DataMember]
        [StringLengthValidator(10)]
        public Field Cuenta
		{
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

		[DataMember]
        [StringLengthValidator(10)]
        public Field CIF
		{
            get { return _CIF; }
            set { _CIF = value; }
        }

		[DataMember]
        [StringLengthValidator(100)]
        public Field Nombre
		{
            get { return _Nombre; }
            set { _Nombre = value; }
        }

		/// <summary>
		/// Tratado gets IsNumericValidator, the same check as the key Codigo.
		/// </summary>
		[DataMember]
        [IsNumericValidator()]
        public Field Tratado
		{
            get { return _Tratado; }
            set { _Tratado = value; }
        }		
	}
}
