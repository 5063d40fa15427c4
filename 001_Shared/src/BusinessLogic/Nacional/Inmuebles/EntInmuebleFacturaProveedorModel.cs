/*
 * Defines two shapes for the same six-column supplier-invoice record.
 * EntInmuebleFacturaProveedorModel holds typed values, with each property tagged by a
 * DataTableColumnAssignation giving its column name. EntInmuebleFacturaProveedorRequest derives
 * from GenericModel and holds one Field per column, carrying the same column name, a DbType
 * matching the model's CLR type, and a display label. Both classes are DataContract and
 * Serializable, so properties travel through data-contract serialization and private fields
 * through runtime serialization. Any column added, renamed or retyped must change in both classes
 * with identical name strings.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntInmuebleFacturaProveedorModel
    {
        #region Fields

        /// <summary>
        /// Numeric fields start at 0, strings at empty and the date at DateTime.MinValue.
        /// Deserialization that bypasses construction also bypasses these initializers, leaving
        /// absent strings null.
        /// </summary>
        int _CodigoInmueble = 0;

        /// <summary>
        /// Proveedor is a free string with no format rule. The only link to the request class is
        /// the shared column name in the attribute and the Field.
        /// </summary>
        string _Proveedor = "";

        string _NumeroFactura = "";

        /// <summary>
        /// Decimal keeps the amount exact in base ten and matches the DbType.Decimal used for the
        /// Importe Field in the request class.
        /// </summary>
        decimal _Importe = 0;

        /// <summary>
        /// As a value type, an unset date shows as DateTime.MinValue, not null, so checks for a
        /// missing date compare against that value.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;

        int _CodigoComunidad = 0;


        #endregion


        #region Properties

        /// <summary>
        /// Property: EntInmuebleFacturaProveedorModel - Codigo Inmueble (FPRCODINM)
        /// </summary>
        [DataTableColumnAssignation("FPRCODINM")]
        [DataMember]
        public int CodigoInmueble
        {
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
        /// Property: EntInmuebleFacturaProveedorModel - Proveedor (FPRPROVEE)
        /// </summary>
        [DataTableColumnAssignation("FPRPROVEE")]
        [DataMember]
        public string Proveedor
        {
            get
            {
                return _Proveedor;
            }
            set
            {
                _Proveedor = value;
            }
        }

        /// <summary>
        /// Property: EntInmuebleFacturaProveedorModel - Numero Factura (FPRNUMFAC)
        /// </summary>
        [DataTableColumnAssignation("FPRNUMFAC")]
        [DataMember]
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
        /// Property: EntInmuebleFacturaProveedorModel - Importe (FPRIMPORT)
        /// </summary>
        [DataTableColumnAssignation("FPRIMPORT")]
        [DataMember]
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
        /// Property: EntInmuebleFacturaProveedorModel - Fecha (FPR_FECHA)
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FPR_FECHA")]
        public DateTime Fecha
        {
            // The order of the DataMember and DataTableColumnAssignation attributes above varies
            // between properties; C# applies them identically either way, so that order has no
            // effect.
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
        /// Property: EntInmuebleFacturaProveedorModel - Codigo Comunidad (FPRCODCOM)
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FPRCODCOM")]
        public int CodigoComunidad
        {
            // The int defaults to 0, which cannot be told apart from a real code of 0 by reading
            // this property alone.
            get
            {
                return _CodigoComunidad;
            }
            set
            {
                _CodigoComunidad = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Request counterpart of the model above. Each instance's field initializers create fresh
    /// Field objects, so two requests built with new do not start out sharing a Field.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntInmuebleFacturaProveedorRequest : GenericModel
    {
        #region Fields

        /// <summary>
        /// After the column name come the DbType, an empty string, the display label, and six false
        /// flags. Every Field here uses the same empty string and flags, so only the column, type
        /// and label differ.
        /// </summary>
        Field _CodigoInmueble = new Field("FPRCODINM", System.Data.DbType.Int32, "", "Código Inmueble", false, false, false, false, false, false);

        Field _Proveedor = new Field("FPRPROVEE", System.Data.DbType.String, "", "Proveedor", false, false, false, false, false, false);

        Field _NumeroFactura = new Field("FPRNUMFAC", System.Data.DbType.String, "", "Número Factura", false, false, false, false, false, false);

        Field _Importe = new Field("FPRIMPORT", System.Data.DbType.Decimal, "", "Importe", false, false, false, false, false, false);

        /// <summary>
        /// DbType.DateTime matches the model's DateTime Fecha. If the model's type changes, this
        /// DbType has to change with it to keep both classes consistent.
        /// </summary>
        Field _Fecha = new Field("FPR_FECHA", System.Data.DbType.DateTime, "", "Fecha", false, false, false, false, false, false);

        Field _CodigoComunidad = new Field("FPRCODCOM", System.Data.DbType.Int32, "", "Código Comunidad", false, false, false, false, false, false);


        #endregion


        #region Properties

        /// <summary>
        /// Property: EntInmuebleFacturaProveedorRequest - Codigo Inmueble (FPRCODINM)
        /// </summary>
        [DataMember]
        public Field CodigoInmueble
        {
            get
            {
                return _CodigoInmueble;
            }
            // The setter swaps the whole Field without any check. Null is accepted and stored,
            // leaving this column with no Field object.
            set
            {
                _CodigoInmueble = value;
            }
        }

        /// <summary>
        /// Property: EntInmuebleFacturaProveedorRequest - Proveedor (FPRPROVEE)
        /// </summary>
        [DataMember]
        public Field Proveedor
        {
            get
            {
                return _Proveedor;
            }
            set
            {
                _Proveedor = value;
            }
        }

        /// <summary>
        /// Property: EntInmuebleFacturaProveedorRequest - Numero Factura (FPRNUMFAC)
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
        /// Property: EntInmuebleFacturaProveedorRequest - Importe (FPRIMPORT)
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
        /// Property: EntInmuebleFacturaProveedorRequest - Fecha (FPR_FECHA)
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
        /// Property: EntInmuebleFacturaProveedorRequest - Codigo Comunidad (FPRCODCOM)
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

        #endregion

    }


}
