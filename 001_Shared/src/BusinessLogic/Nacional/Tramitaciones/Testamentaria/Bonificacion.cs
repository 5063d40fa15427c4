/*
 * Describes a row of the TESBONESC table. EntBonificacionEscaladoRequest holds one GenericModel
 * Field per BES column, with validator attributes. EntBonificacionEscaladoModel holds the same
 * columns as typed values mapped through DataTableColumnAssignation. Each row refers to a
 * CodigoBonificacion and pairs an ImporteDesde and an ImporteHasta amount with a Porcentaje.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
		// -----------------------------------------------------------
		//     						MODELO
		// -----------------------------------------------------------

		#region MODELO

		//................................................. Reales

		[Serializable]
		[DataContract]
		public class EntBonificacionEscaladoRequest : GenericModel
		{
				// Constructor
				public EntBonificacionEscaladoRequest() { }


				// PROPIEDADES DEL FORMULARIO ----------------------------------------------------------------------------

				private Field _Codigo = new Field("BESCODIGO", DbType.Int32, TipoTablaBD.TESBONESC, "Codigo", true, true, true, true, false, false);
				/// <summary>
				/// Codigo is the only Field in this class built with its first flag true, and its
				/// property has no validator attributes.
				/// </summary>
				[DataMember]
				public Field Codigo
				{
						get { return (_Codigo); }
						set { _Codigo = value; }
				}
				private Field _CodigoBonificacion = new Field("BESCODBON", DbType.Int32, TipoTablaBD.TESBONESC, "Código Bonificación", false, false, false, true);
				[IsNumericValidator]
				[RequiredFieldValidator]
				[DataMember]
				public Field CodigoBonificacion
				{
						get { return (_CodigoBonificacion); }
						set { _CodigoBonificacion = value; }
				}
				private Field _ImporteDesde = new Field("BESVESDES", DbType.Decimal, TipoTablaBD.TESBONESC, "Importe Desde", false, false, false, true);
				[IsNumericValidator]
				[RequiredFieldValidator]
				[DataMember]
				public Field ImporteDesde
				{
						get { return (_ImporteDesde); }
						set { _ImporteDesde = value; }
				}
				/// <summary>
				/// ImporteHasta is checked as numeric but not as required, while ImporteDesde is
				/// both. Nothing here compares the two amounts, so these attributes do not reject a
				/// Hasta below Desde.
				/// </summary>
				private Field _ImporteHasta = new Field("BESVESHAS", DbType.Decimal, TipoTablaBD.TESBONESC, "Importe Hasta");
				[DataMember]
				[IsNumericValidator]
				public Field ImporteHasta
				{
						get { return (_ImporteHasta); }
						set { _ImporteHasta = value; }
				}
				/// <summary>
				/// Porcentaje is the only property here with a RangeValidator, bounded by 0 and
				/// 100.
				/// </summary>
				private Field _Porcentaje = new Field("BESVALPOR", DbType.Decimal, TipoTablaBD.TESBONESC, "Porcentaje");
				[RangeValidator(0, 100)]
				[IsNumericValidator]
				[RequiredFieldValidator]
				[DataMember]
				public Field Porcentaje
				{
						get { return (_Porcentaje); }
						set { _Porcentaje = value; }
				}

		}

		[Serializable]
		[DataContract]
		public class EntBonificacionEscaladoModel
		{
				public EntBonificacionEscaladoModel() { }

				/// <summary>
				/// Codigo and CodigoBonificacion are long here, while their Fields declare
				/// DbType.Int32. Every Int32 value fits in a long, so the wider type loses nothing
				/// when filled from those columns.
				/// </summary>
				private long _Codigo = 0;
				[DataMember]
				[DataTableColumnAssignation("BESCODIGO")]
				public long Codigo
				{
						get { return (_Codigo); }
						set { _Codigo = value; }
				}

				private long _CodigoBonificacion = 0;
				[DataMember]
				[DataTableColumnAssignation("BESCODBON")]
				public long CodigoBonificacion
				{
						get { return (_CodigoBonificacion); }
						set { _CodigoBonificacion = value; }
				}

				/// <summary>
				/// The three decimal properties default to 0, so an unfilled row reads as a range
				/// from 0 to 0 at 0 percent.
				/// </summary>
				private decimal _ImporteDesde = 0;
				[DataMember]
				[DataTableColumnAssignation("BESVESDES")]
				public decimal ImporteDesde
				{
						get { return (_ImporteDesde); }
						set { _ImporteDesde = value; }
				}

				private decimal _ImporteHasta = 0;
				[DataMember]
				[DataTableColumnAssignation("BESVESHAS")]
				public decimal ImporteHasta
				{
						get { return (_ImporteHasta); }
						set { _ImporteHasta = value; }
				}

				private decimal _Porcentaje = 0;
				[DataMember]
				[DataTableColumnAssignation("BESVALPOR")]
				public decimal Porcentaje
				{
						get { return (_Porcentaje); }
						set { _Porcentaje = value; }
				}
		}
		#endregion
}
