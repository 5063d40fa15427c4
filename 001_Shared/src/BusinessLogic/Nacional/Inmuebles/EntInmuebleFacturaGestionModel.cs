/*
 * Defines two shapes for the same eight-column invoice record. EntInmuebleFacturaGestionModel
 * holds typed values and tags each property with a DataTableColumnAssignation naming its column.
 * EntInmuebleFacturaGestionRequest derives from GenericModel and, for each of those columns, holds
 * a Field built with the same column name, a DbType matching the model's CLR type, and a display
 * label. A change must keep both classes aligned: adding a column means adding it to both, with
 * the identical name string in the attribute and in the Field constructor.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntInmuebleFacturaGestionModel
	{
		#region Fields
		
		/// <summary>
		/// Numbers default to zero, strings to empty and the date to DateTime.MinValue. These
		/// defaults hold only for instances built with new, because DataContractSerializer skips
		/// field initializers when it creates objects.
		/// </summary>
		int _CodigoInmueble = 0;
		
		string _ReferenciaInmueble = "";
		
		string _Expediente = "";
		
		string _NumeroFactura = "";
		
		/// <summary>
		/// Decimal matches the DbType.Decimal given to the request's Importe Field, so amounts stay
		/// exact in base ten on both sides.
		/// </summary>
		decimal _Importe = 0;
		
		/// <summary>
		/// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null,
		/// and callers test for a missing date by comparing with that value.
		/// </summary>
		DateTime _Fecha = DateTime.MinValue;
		
		int _CodigoComunidad = 0;
		
		string _ReferenciaComunidad = "";
		
		
		#endregion
	
	
		#region Properties
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionModel - Codigo Inmueble (FGECODINM)
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("FGECODINM")]
		public int CodigoInmueble
		{
			// The getter returns the stored int unchanged. Because the attribute above carries the
			// column name as a string literal, renaming the property does not change the column it
			// is tagged with.
			get
			{
				return _CodigoInmueble;
			}
			set
			{
				_CodigoInmueble = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionModel - Referencia Inmueble (FGEREFINM)
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("FGEREFINM")]
		public string ReferenciaInmueble
		{
			get
			{
				return _ReferenciaInmueble;
			}
			set
			{
				_ReferenciaInmueble = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionModel - Expediente (FGEEXPEDI)
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("FGEEXPEDI")]
		public string Expediente
		{
			get
			{
				return _Expediente;
			}
			set
			{
				_Expediente = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionModel - Numero Factura (FGENUMFAC)
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("FGENUMFAC")]
		public string NumeroFactura
		{
			get
			{
				return _NumeroFactura;
			}
			set
			{
				_NumeroFactura = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionModel - Importe (FGEIMPORT)
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("FGEIMPORT")]
		public decimal Importe
		{
			get
			{
				return _Importe;
			}
			set
			{
				_Importe = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionModel - Fecha (FGE_FECHA)
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("FGE_FECHA")]
		public DateTime Fecha
		{
			get
			{
				return _Fecha;
			}
			set
			{
				_Fecha = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionModel - Codigo Comunidad (FGECODCOM)
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("FGECODCOM")]
		public int CodigoComunidad
		{
			get
			{
				return _CodigoComunidad;
			}
			set
			{
				_CodigoComunidad = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionModel - Referencia Comunidad (FGEREFCOM)
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("FGEREFCOM")]
		public string ReferenciaComunidad
		{
			// This string starts empty. The setter does no trimming or checking, so null or
			// whitespace is kept exactly as assigned.
			get
			{
				return _ReferenciaComunidad;
			}
			set
			{
				_ReferenciaComunidad = value;
			}
		}
		
		#endregion
		
    }

	/// <summary>
	/// Request counterpart of the model above. Instead of values, it exposes one Field per column,
	/// and the instance field initializers create those Fields, so each new request starts with its
	/// own Field objects.
	/// </summary>
	[DataContract]
	[Serializable]
	public class EntInmuebleFacturaGestionRequest : GenericModel
	{
		#region Fields
		
		/// <summary>
		/// After the column name come the DbType, an empty string, the label, and six false flags.
		/// Every Field in this class uses the same empty string and flags, and differs only in
		/// column, type and label.
		/// </summary>
		Field _CodigoInmueble = new Field("FGECODINM", System.Data.DbType.Int32, "", "Código Inmueble", false, false, false, false, false, false);
		
		Field _ReferenciaInmueble = new Field("FGEREFINM", System.Data.DbType.String, "", "Referencia Inmueble", false, false, false, false, false, false);
		
		Field _Expediente = new Field("FGEEXPEDI", System.Data.DbType.String, "", "Expediente", false, false, false, false, false, false);
		
		Field _NumeroFactura = new Field("FGENUMFAC", System.Data.DbType.String, "", "Número Factura", false, false, false, false, false, false);
		
		Field _Importe = new Field("FGEIMPORT", System.Data.DbType.Decimal, "", "Importe", false, false, false, false, false, false);
		
		/// <summary>
		/// DbType.DateTime pairs with the model's DateTime Fecha. The column name must stay
		/// identical to the one in the model's attribute for the two classes to describe the same
		/// column.
		/// </summary>
		Field _Fecha = new Field("FGE_FECHA", System.Data.DbType.DateTime, "", "Fecha", false, false, false, false, false, false);
		
		Field _CodigoComunidad = new Field("FGECODCOM", System.Data.DbType.Int32, "", "Código Comunidad", false, false, false, false, false, false);
		
		Field _ReferenciaComunidad = new Field("FGEREFCOM", System.Data.DbType.String, "", "Referencia Comunidad", false, false, false, false, false, false);
		
		
		#endregion
		
		
		#region Properties
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionRequest - Codigo Inmueble (FGECODINM)
        /// </summary>
        [DataMember]
		public Field CodigoInmueble
		{
			get
			{
				return _CodigoInmueble;
			}
			// The setter replaces the whole Field with no check, so assigning null leaves this
			// column without a Field, and assigning one Field to two requests makes them share it.
			set
			{
				_CodigoInmueble = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionRequest - Referencia Inmueble (FGEREFINM)
        /// </summary>
        [DataMember]
		public Field ReferenciaInmueble
		{
			get
			{
				return _ReferenciaInmueble;
			}
			set
			{
				_ReferenciaInmueble = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionRequest - Expediente (FGEEXPEDI)
        /// </summary>
        [DataMember]
		public Field Expediente
		{
			get
			{
				return _Expediente;
			}
			set
			{
				_Expediente = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionRequest - Numero Factura (FGENUMFAC)
        /// </summary>
        [DataMember]
		public Field NumeroFactura
		{
			get
			{
				return _NumeroFactura;
			}
			set
			{
				_NumeroFactura = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionRequest - Importe (FGEIMPORT)
        /// </summary>
        [DataMember]
		public Field Importe
		{
			get
			{
				return _Importe;
			}
			set
			{
				_Importe = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionRequest - Fecha (FGE_FECHA)
        /// </summary>
        [DataMember]
		public Field Fecha
		{
			get
			{
				return _Fecha;
			}
			set
			{
				_Fecha = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionRequest - Codigo Comunidad (FGECODCOM)
        /// </summary>
        [DataMember]
		public Field CodigoComunidad
		{
			get
			{
				return _CodigoComunidad;
			}
			set
			{
				_CodigoComunidad = value;
			}
		}
		
		/// <summary>
        /// Property: EntInmuebleFacturaGestionRequest - Referencia Comunidad (FGEREFCOM)
        /// </summary>
        [DataMember]
		public Field ReferenciaComunidad
		{
			get
			{
				return _ReferenciaComunidad;
			}
			set
			{
				_ReferenciaComunidad = value;
			}
		}
		
		#endregion
    
    }
    
    
}
