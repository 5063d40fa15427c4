/*
 * Describes one AbonoDescuento record as Field objects. Each Field records a qualified column
 * name, a DbType, the table enum, a display label and six flags. Validation attributes sit on the
 * properties that carry rules. Porcentaje and ImporteFijo are both declared numeric and are built
 * with the same arguments, but only Porcentaje is given bounds.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Gen
{
	[Serializable]
    [DataContract]
	public class EntAbonoDescuentoRequest : GenericModel 	 
	{ 
		//==========================================================
		//	CONSTRUCTOR: Inicializar atributos Modelo de negocio
		//==========================================================
        public EntAbonoDescuentoRequest()
        {
			// Auditar is inherited from GenericModel. Of the request classes alongside, only this
			// one sets it in its constructor.
			Auditar = true;
        }        
		
		
		//==========================================================
		//	DECLARACIÓN Y REGLAS DE LAS PROPIEDADES/PARÁMETROS
		//==========================================================		
		private	Field _Id = new Field("AbonoDescuento.Id", DbType.Int32,	TipoTablaBD.AbonoDescuento, "Id", true, true, true, true, false, false);
		/// <summary>
		/// IdAbono is the only field besides Id with a flag set, and the only one marked
		/// RequiredFieldValidator.
		/// </summary>
		private	Field _IdAbono = new Field("AbonoDescuento.IdAbono", DbType.Int32,	TipoTablaBD.AbonoDescuento, "Id Abono", false, false, false, true, false, false);
		private	Field _Porcentaje = new Field("AbonoDescuento.Porcentaje", DbType.Decimal, TipoTablaBD.AbonoDescuento, "Porcentaje", false, false, false, false, false, false);
		private	Field _ImporteFijo = new Field("AbonoDescuento.ImporteFijo", DbType.Decimal, TipoTablaBD.AbonoDescuento, "Importe Fijo", false, false, false, false, false, false);
		private	Field _Descripcion = new Field("AbonoDescuento.Descripcion", DbType.String, TipoTablaBD.AbonoDescuento, "Descripción", false, false, false, false, false, false);		
	
	
        [DataMember]
		public Field Id { get { return _Id; } set { _Id = value; } }
		[DataMember]
		[RequiredFieldValidator]
		public Field IdAbono { get { return _IdAbono; } set { _IdAbono = value; } }
		[IsNumericValidator ]
		[DataMember]
		[RangeValidator(0, 100) ]
		public Field Porcentaje { get { return _Porcentaje; } set { _Porcentaje = value; } }
		[IsNumericValidator ]
		[DataMember]
		public Field ImporteFijo { get { return _ImporteFijo; } set { _ImporteFijo = value; } }
		[DataMember]
		[StringLengthValidator( 100 ) ]
		public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }		
    }
}
