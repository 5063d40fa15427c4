/*
 * Declares the four DGTSERVIC columns as Field objects for GenericModel, with validators that
 * require Nombre and Valor and cap Nombre, Valor and Descripcion at 50, 10 and 500 characters.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Dynamics
{
	public class EntServicioRequest : GenericModel
	{
		/// <summary>
		/// Codigo and Descripcion use a ten-argument Field constructor with two further trailing
		/// flags set to false; Codigo carries no validator attribute, so no check is declared for
		/// it here.
		/// </summary>
		private Field _Codigo = new Field("SERCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTSERVIC, "Código", true, true, true, true, false, false);
		private Field _Nombre = new Field("SERNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTSERVIC, "Nombre", false, false, false, false);
		private Field _Valor = new Field("SER_VALOR", System.Data.DbType.String, TipoTablaBD.DGTSERVIC, "Valor", false, false, false, false);
		private Field _Descripcion = new Field("SERDESCRI", System.Data.DbType.String, TipoTablaBD.DGTSERVIC, "Descripción", false, false, false, false, false, false);
		
		#region "Properties"

		
		[DataMember]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		/// <summary>
		/// Nombre and Valor carry both RequiredFieldValidator and StringLengthValidator, so each
		/// must be present and within its length; Descripcion has only a length limit and may be
		/// left empty.
		/// </summary>
		[DataMember]
		[RequiredFieldValidator()]
		[StringLengthValidator(50)]
		public Field Nombre
		{
			get { return _Nombre; }
			set { _Nombre = value; }
		}
	
		[DataMember]
		[RequiredFieldValidator()]
		[StringLengthValidator(10)]
        public Field Valor
		{
			get { return _Valor; }
			set { _Valor = value; }
		}

		[DataMember]
		[StringLengthValidator(500)]
		public Field Descripcion
		{
			get { return _Descripcion; }
			set { _Descripcion = value; }
		}

		#endregion
	}
}
