/*
 * Describes one coefficient row of the FiscalidadIIVTNUCoeficiente table as a set of Field
 * objects. Each Field is built from a table-qualified column name, a DbType, the table and a
 * caption, and is exposed as a data-contract property that carries validation attributes. The
 * constructor flags the request and three of its fields for auditing. No relations are declared,
 * so every field belongs to that one table, and EntFiscalidadIIVTNURequest holds a list of these
 * requests in its Coeficientes property.
 */
using System;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
	[Serializable]
	[DataContract]
	public class EntFiscalidadIIVTNUCoeficienteRequest : GenericModel
	{
		/// <summary>
		/// The column name is built by appending the column to the TipoTablaBD value, as every
		/// field in this class does, so the table constant and the qualified column names always
		/// change together.
		/// </summary>
		private Field _Id = new Field(TipoTablaBD.FiscalidadIIVTNUCoeficiente + ".Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNUCoeficiente, "Id", true, true, true, true, false, false);
		private Field _IdFiscalidad = new Field(TipoTablaBD.FiscalidadIIVTNUCoeficiente + ".IdFiscalidad", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNUCoeficiente, "Código Fiscalidad", false, false, false, true, false, false);
		private Field _MesHasta = new Field(TipoTablaBD.FiscalidadIIVTNUCoeficiente + ".MesHasta", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNUCoeficiente, "Mes Hasta", false, false, false, false, false, false);
		private Field _AnyoHasta = new Field(TipoTablaBD.FiscalidadIIVTNUCoeficiente + ".AnyoHasta", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNUCoeficiente, "Año Hasta", false, false, false, false, false, false);
		private Field _Coeficiente = new Field(TipoTablaBD.FiscalidadIIVTNUCoeficiente + ".Coeficiente", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNUCoeficiente, "Coeficiente", false, false, false, true, false, false);
		/// <summary>
		/// Tipo is declared with DbType.Decimal, the same as Coeficiente, not Int32 like the id and
		/// month/year fields.
		/// </summary>
		private Field _Tipo = new Field(TipoTablaBD.FiscalidadIIVTNUCoeficiente + ".Tipo", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNUCoeficiente, "Tipo", false, false, false, true, false, false);
		private Field _FechaBaja = new Field(TipoTablaBD.FiscalidadIIVTNUCoeficiente + ".FechaBaja", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.FiscalidadIIVTNUCoeficiente, "FechaBaja", false, false, false, true, false, false);

		/// <summary>
		/// The property getters used here return the fields created by the initializers above,
		/// which C# runs before the constructor body. Only Coeficiente, Tipo and FechaBaja get
		/// Auditar = true; Id, IdFiscalidad, MesHasta and AnyoHasta keep whatever the Field
		/// constructor gives them.
		/// </summary>
		public EntFiscalidadIIVTNUCoeficienteRequest()
		{
			this.Auditar = true;
			this.Coeficiente.Auditar = true;
			this.Tipo.Auditar = true;
			this.FechaBaja.Auditar = true;
		}

		[RequiredFieldValidator()]
		[IsNumericValidator()]
		[DataMember()]
		public Field IdFiscalidad
		{
			get { return _IdFiscalidad; }
			set { _IdFiscalidad = value; }
		}

		/// <summary>
		/// MesHasta and AnyoHasta carry only IsNumericValidator, unlike IdFiscalidad, Tipo and
		/// Coeficiente, which also carry RequiredFieldValidator.
		/// </summary>
		[DataMember()]
		[IsNumericValidator()]
		public Field MesHasta
		{
			get { return _MesHasta; }
			set { _MesHasta = value; }
		}

		[DataMember()]
		[IsNumericValidator()]
		public Field AnyoHasta
		{
			get { return _AnyoHasta; }
			set { _AnyoHasta = value; }
		}

		[RequiredFieldValidator()]
		[IsNumericValidator()]
		[DataMember()]
		public Field Tipo
		{
			get { return _Tipo;}
			set { _Tipo = value;}
		}

		[RequiredFieldValidator()]
		[IsNumericValidator()]
		[DataMember()]
		public Field Coeficiente
		{
			get { return _Coeficiente; }
			set { _Coeficiente = value; }
		}

		/// <summary>
		/// FechaBaja has a date-format check but no RequiredFieldValidator.
		/// </summary>
		[DataMember()]
		[DateFormatValidator()]
		public Field FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}
		/// <summary>
		/// Id is the only property here with no validator attribute.
		/// </summary>
		[DataMember()]
		public Field Id
		{
			get
			{
				return _Id;
			}

			set
			{
				_Id = value;
			}
		}
	}
}
