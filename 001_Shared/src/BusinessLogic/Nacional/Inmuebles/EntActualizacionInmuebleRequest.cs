/*
 * Holds property (inmueble) values as Field objects, each built from a column name, a DbType, an
 * empty third argument and a display label. Several column names (INMCODPRO, PRONOMBRE, INMCODMUN,
 * MUNNOMBRE, INMCODTIP, RTFDESCRI, IPECODREM, REMDESCRI, INMCODIPR, PROMOCION) are the same ones
 * used by the pedido request and model, so values for those columns can be matched across the
 * classes by name. The class inherits GenericModel and is exposed through data-contract
 * serialization. Seleccionado is the only member that is a plain value instead of a Field.
 */
using Generic.ModeledBusiness;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Both attributes are applied. DataContract serialization sends only the DataMember
    /// properties, while Serializable-based serialization writes the private fields, so a new
    /// member needs both a backing field and a DataMember property to travel either way.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntActualizacionInmuebleRequest : GenericModel
    {
        #region Properties
        /// <summary>
        /// Every instance creates its own Field objects, so two requests never share one unless a
        /// setter assigns the same object to both.
        /// </summary>
        private Field _CodigoProcedencia = new Field("INMCODPRC", DbType.Int32, "", "Código Procedencia");
        [DataMember] public Field CodigoProcedencia { get { return this._CodigoProcedencia; } set { this._CodigoProcedencia = value; } }

        private Field _CodigoInmueble = new Field("INMCODIGO", DbType.Int32, "", "Código Inmueble");
        [DataMember] public Field CodigoInmueble { get { return this._CodigoInmueble; } set { this._CodigoInmueble = value; } }

        private Field _Inmueble = new Field("INMDIRECC", DbType.String, "", "Inmueble");
        [DataMember] public Field Inmueble { get { return this._Inmueble; } set { this._Inmueble = value; } }

        private Field _Entidad = new Field("INMENTIDA", DbType.String, "", "Entidad");
        [DataMember] public Field Entidad { get { return this._Entidad; } set { this._Entidad = value; } }

        /// <summary>
        /// Activo reads and writes the INMNUMREF column, so code that looks this value up by column
        /// name must use INMNUMREF.
        /// </summary>
        private Field _Activo = new Field("INMNUMREF", DbType.String, "", "Activo");
        [DataMember] public Field Activo { get { return this._Activo; } set { this._Activo = value; } }

        /// <summary>
        /// The province code is typed DbType.String, while the municipality code below is
        /// DbType.Int32, so the two codes cannot be handled interchangeably in comparisons or
        /// parameters.
        /// </summary>
        private Field _CodigoProvincia = new Field("INMCODPRO", DbType.String, "", "Código Provincia");
        [DataMember] public Field CodigoProvincia { get { return this._CodigoProvincia; } set { this._CodigoProvincia = value; } }

        private Field _Provincia = new Field("PRONOMBRE", DbType.String, "", "Provincia");
        [DataMember] public Field Provincia { get { return this._Provincia; } set { this._Provincia = value; } }

        private Field _CodigoMunicipio = new Field("INMCODMUN", DbType.Int32, "", "Código Municipio");
        [DataMember] public Field CodigoMunicipio { get { return this._CodigoMunicipio; } set { this._CodigoMunicipio = value; } }

        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, "", "Municipio");
        [DataMember] public Field Municipio { get { return this._Municipio; } set { this._Municipio = value; } }

        private Field _CodigoTipoFinca = new Field("INMCODTIP", DbType.Int32, "", "Código Tipo Finca");
        [DataMember] public Field CodigoTipoFinca { get { return this._CodigoTipoFinca; } set { this._CodigoTipoFinca = value; } }

        private Field _TipoFinca = new Field("RTFDESCRI", DbType.String, "", "Tipo Finca");
        [DataMember] public Field TipoFinca { get { return this._TipoFinca; } set { this._TipoFinca = value; } }

        /// <summary>
        /// IPECODREM carries the IPE prefix of the pedido columns, and
        /// EntActualizacionPedidoRequest binds its CodigoRemesa to the same column name.
        /// </summary>
        private Field _CodigoRemesa = new Field("IPECODREM", DbType.Int32, "", "Código Remesa");
        [DataMember] public Field CodigoRemesa { get { return this._CodigoRemesa; } set { this._CodigoRemesa = value; } }

        private Field _Remesa = new Field("REMDESCRI", DbType.String, "", "Remesa");
        [DataMember] public Field Remesa { get { return this._Remesa; } set { this._Remesa = value; } }

        private Field _DireccionRegional = new Field("INMDIRREG", DbType.String, "", "Dirección Regional");
        [DataMember] public Field DireccionRegional { get { return this._DireccionRegional; } set { this._DireccionRegional = value; } }

        private Field _CodigoPromocion = new Field("INMCODIPR", DbType.Int32, "", "Código Promoción");
        [DataMember] public Field CodigoPromocion { get { return this._CodigoPromocion; } set { this._CodigoPromocion = value; } }

        private Field _Promocion = new Field("PROMOCION", DbType.String, "", "Promoción");
        [DataMember] public Field Promocion { get { return this._Promocion; } set { this._Promocion = value; } }

        /// <summary>
        /// Anejo is the only Int16 Field here, so a value bound to it has to fit the 16-bit range,
        /// -32768 to 32767.
        /// </summary>
        private Field _Anejo = new Field("INM_ANEJO", DbType.Int16, "", "Anejo");
        [DataMember] public Field Anejo { get { return this._Anejo; } set { this._Anejo = value; } }

        private Field _CodigoPropietario = new Field("INMCODPRP", DbType.Int32, "", "Código Propietario");
        [DataMember] public Field CodigoPropietario { get { return this._CodigoPropietario; } set { this._CodigoPropietario = value; } }

        private Field _CodigoCaptacion = new Field("INMCAPTAC", DbType.Int32, "", "Código Captación");
        [DataMember] public Field CodigoCaptacion { get { return this._CodigoCaptacion; } set { this._CodigoCaptacion = value; } }

        /// <summary>
        /// FechaUltimoPago is the only DateTime Field in this class.
        /// </summary>
        private Field _FechaUltimoPago = new Field("INMULTPAG", DbType.DateTime, "", "Fecha Último Pago");
        [DataMember] public Field FechaUltimoPago { get { return this._FechaUltimoPago; } set { this._FechaUltimoPago = value; } }

        /// <summary>
        /// Seleccionado is a plain bool that defaults to false and has no column name, so it
        /// carries a flag that is not bound to any column.
        /// </summary>
        private bool _Seleccionado = false;
        [DataMember] public bool Seleccionado { get { return this._Seleccionado; } set { this._Seleccionado = value; } }
        #endregion
    }
}
