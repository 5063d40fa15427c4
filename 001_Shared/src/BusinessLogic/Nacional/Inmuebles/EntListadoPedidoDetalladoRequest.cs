/*
 * Describes the columns and filters of the detailed order listing as Field objects on a
 * GenericModel, one for each column of EntListadoPedidoDetalladoModel except IPECODIGO. Each Field
 * is built from a column name or SQL expression, a DbType, a Spanish display label, a run of flags
 * and, for code columns, a TipoBusqueda lookup kind. Twelve Fields get a FilterOrder from 1 to 12,
 * and every Field that names a TipoBusqueda is among them, together with Pedido and the two dates.
 * The properties only expose the Field objects, whose values and settings live inside each Field.
 */
using Generic.ModeledBusiness;
using System;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// [DataMember] on the Field properties puts whole Field objects into the contract, so column
    /// and filter settings travel with the request. DataContractSerializer does not run the
    /// constructor or these initializers, so a deserialized request holds only the Field values
    /// that were sent.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntListadoPedidoDetalladoRequest : GenericModel
    {
        #region Miembros

        /// <summary>
        /// FilterOrder values run 1 to 12 with no gaps or repeats: procedencia 1, pedido 2, fecha
        /// pedido 3, fecha fin 4, proveedor 5, delegación 6, cliente 7, provincia 8, municipio 9,
        /// tipo finca 10, tipo pedido 11, segundo cliente 12; 13 would extend the sequence.
        /// </summary>
        private Field _CodigoProcedencia = new Field("CODPROC", DbType.Int32, "", "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        private Field _CodigoProveedor = new Field("CODPROVE", DbType.Int32, "", "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor) { FilterOrder = 5 };
        private Field _CodigoDelegacion = new Field("CODDEL", DbType.Int32, "", "Código Delegación", false, false, false, false, null, TipoBusqueda.DelegacionCentralizada) { FilterOrder = 6 };
        /// <summary>
        /// Fields with no lookup kind pass false in the two trailing slots where filter Fields pass
        /// null and a TipoBusqueda, and they set no FilterOrder.
        /// </summary>
        private Field _Penalizacion = new Field("PENALIZACION", DbType.Decimal, "", "Penalización", false, false, false, false, false, false);
        /// <summary>
        /// FechaPedido and Pedido use the shorter eight-argument overload.
        /// </summary>
        private Field _FechaPedido = new Field("FECHPED", DbType.DateTime, "", "Fecha Pedido", false, false, false, false) { FilterOrder = 3 };
        private Field _Delegacion = new Field("DELEG", DbType.String, "", "Delegación", false, false, false, false, false, false);
        /// <summary>
        /// CodigoCliente and CodigoSegundoCliente both use TipoBusqueda.Persona, so the same person
        /// lookup feeds two separate filters, 7 and 12.
        /// </summary>
        private Field _CodigoCliente = new Field("CODCLIE", DbType.Int32, "", "Código Cliente", false, false, false, false, null, TipoBusqueda.Persona) { FilterOrder = 7 };
        /// <summary>
        /// CodigoProvincia, CodigoMunicipio and CodigoTipoFinca add an eleventh argument, true,
        /// that no other lookup Field passes.
        /// </summary>
        private Field _CodigoProvincia = new Field("CODPROV", DbType.Int32, "", "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia, true) { FilterOrder = 8};
        private Field _Pedido = new Field("PEDIDO", DbType.String, "", "Pedido", false, false, false, false) { FilterOrder = 2 };
        /// <summary>
        /// FechaFin differs from the other Fields with no lookup kind by passing true as its last
        /// argument.
        /// </summary>
        private Field _FechaFin = new Field("FECHFIN", DbType.DateTime, "", "Fecha Fin", false, false, false, false, false, true) { FilterOrder = 4 };
        private Field _EstadoInterno = new Field("ESTADOINT", DbType.String, "", "Estado Interno", false, false, false, false, false, false);
        private Field _EstadoExterno = new Field("ESTADOEXT", DbType.String, "", "Estado Externo", false, false, false, false, false, false);
        private Field _NIFCliente = new Field("NIFCLIENTE", DbType.String, "", "NIF Cliente", false, false, false, false, false, false);
        private Field _Cliente = new Field("CLIENTE", DbType.String, "", "Cliente", false, false, false, false, false, false);
        private Field _Proveedor = new Field("PROVEEDOR", DbType.String, "", "Proveedor", false, false, false, false, false, false);
        private Field _Provincia = new Field("PROVINCIA", DbType.String, "", "Provincia", false, false, false, false, false, false);
        private Field _Procedencia = new Field("PROCEDENCIA", DbType.String, "", "Procedencia", false, false, false, false, false, false);
        private Field _CodigoMunicipio = new Field("CODMUN", DbType.Int32, "", "Código Municipio", false, false, false, false, null, TipoBusqueda.Municipio, true) { FilterOrder = 9 };
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, "", "Municipio", false, false, false, false, false, false);
        private Field _Ingreso = new Field("INGRESO", DbType.Double, "", "Ingreso", false, false, false, false, false, false);
        private Field _Gasto = new Field("GASTO", DbType.Double, "", "Gasto", false, false, false, false, false, false);
        private Field _CodigoTipoPedido = new Field("CODTIPOPEDIDO", DbType.Int32, "", "Código Tipo Pedido", false, false, false, false, null, TipoBusqueda.TipoPedido) { FilterOrder = 11 };
        private Field _TipoPedido = new Field("TIPOPEDIDO", DbType.String, "", "Tipo Pedido", false, false, false, false, false, false);
        private Field _CodigoTipoFinca = new Field("INMCODTIP", DbType.String, "", "Código Tipo Finca", false, false, false, false, null, TipoBusqueda.ProcedenciaRecuperacionTipoFinca, true) { FilterOrder = 10 };
        private Field _TipoFinca = new Field("RTFDESCRI", DbType.String, "", "Tipo Finca", false, false, false, false, false, false);
        private Field _Entidad = new Field("INMENTIDA", DbType.String, "", "Entidad", false, false, false, false, false, false);
        private Field _Activo = new Field("INMNUMREF", DbType.String, "", "Activo", false, false, false, false, false, false);
        private Field _LineaFactura = new Field("INMLINFAC", DbType.String, "", "Línea Factura", false, false, false, false, false, false);
        private Field _Direccion = new Field("INMDIRECC", DbType.String, "", "Dirección", false, false, false, false, false, false);
        /// <summary>
        /// Unlike the other Fields, the name is an SQL expression: the tutor's first name and
        /// surname joined with a space and aliased EMLTUTOR, the column the model's Tutor property
        /// reads; it resolves only where the query exposes a source named INTEMPLEATUTOR.
        /// </summary>
        private Field _Tutor = new Field("INTEMPLEATUTOR.EMLNOMBRE + ' ' + INTEMPLEATUTOR.EMLAPELLI AS EMLTUTOR", DbType.String, "", "Tutor", false, false, false, false, false, false);
        private Field _CodigoSegundoCliente = new Field("CODSEGCLI", DbType.Int32, "", "Código Segundo Cliente", false, false, false, false, null, TipoBusqueda.Persona) { FilterOrder = 12 };
        private Field _NIFSegundoCliente = new Field("NIFSEGCLI", DbType.String, "", "NIF Segundo Cliente", false, false, false, false, false, false);
        private Field _SegundoCliente = new Field("SEGCLIENTE", DbType.String, "", "Segundo Cliente", false, false, false, false, false, false);

        #endregion Miembros

        #region Constructores

        /// <summary>
        /// Adds nothing; all Field setup is in the field initializers above, which run before the
        /// constructor body.
        /// </summary>
        public EntListadoPedidoDetalladoRequest()
        {

        }

        #endregion

        #region Propiedades
        /// <summary>
        /// Replacing a Field through a setter discards the initializer's settings, FilterOrder
        /// included, unless the new Field sets them again.
        /// </summary>
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        public Field Pedido
        {
            get { return _Pedido; }
            set { _Pedido = value; }
        }
        /// <summary>
        /// Property order differs from both field order and FilterOrder; since [DataMember] members
        /// with no Order serialize alphabetically, moving them changes nothing on the wire.
        /// </summary>
        [DataMember]
        public Field FechaPedido
        {
            get { return _FechaPedido; }
            set { _FechaPedido = value; }
        }
        [DataMember]
        public Field FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        [DataMember]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        [DataMember]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        public Field TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
        }
        [DataMember]
        public Field EstadoInterno
        {
            get { return _EstadoInterno; }
            set { _EstadoInterno = value; }
        }
        [DataMember]
        public Field EstadoExterno
        {
            get { return _EstadoExterno; }
            set { _EstadoExterno = value; }
        }
        /// <summary>
        /// Its Field holds the full expression text as its name, not a plain column.
        /// </summary>
        [DataMember]
        public Field Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }
        [DataMember]
        public Field CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }
        [DataMember]
        public Field NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }
        [DataMember]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        /// <summary>
        /// The second client has its own code, NIF and name Fields, mirroring the first client's
        /// three.
        /// </summary>
        [DataMember]
        public Field CodigoSegundoCliente
        {
            get { return _CodigoSegundoCliente; }
            set { _CodigoSegundoCliente = value; }
        }
        [DataMember]
        public Field NIFSegundoCliente
        {
            get { return _NIFSegundoCliente; }
            set { _NIFSegundoCliente = value; }
        }
        [DataMember]
        public Field SegundoCliente
        {
            get { return _SegundoCliente; }
            set { _SegundoCliente = value; }
        }
        [DataMember]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        [DataMember]
        public Field Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }
        [DataMember]
        public Field LineaFactura
        {
            get { return _LineaFactura; }
            set { _LineaFactura = value; }
        }
        [DataMember]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        [DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        public Field Ingreso
        {
            get { return _Ingreso; }
            set { _Ingreso = value; }
        }
        [DataMember]
        public Field Gasto
        {
            get { return _Gasto; }
            set { _Gasto = value; }
        }
        [DataMember]
        public Field CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }
        [DataMember]
        public Field CodigoTipoFinca
        {
            get { return _CodigoTipoFinca; }
            set { _CodigoTipoFinca = value; }
        }
        [DataMember]
        public Field TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }
        /// <summary>
        /// CodigoTipoPedido is filter 11 with the TipoPedido lookup; its text column TIPOPEDIDO is
        /// a separate Field with no lookup.
        /// </summary>
        [DataMember]
        public Field CodigoTipoPedido
        {
            get { return _CodigoTipoPedido; }
            set { _CodigoTipoPedido = value; }
        }
        /// <summary>
        /// Penalizacion is declared DbType.Decimal, matching the model's Decimal property, while
        /// Ingreso and Gasto use DbType.Double like theirs.
        /// </summary>
        [DataMember]
        public Field Penalizacion
        {
            get { return _Penalizacion; }
            set { _Penalizacion = value; }
        }
        #endregion
    }
}
