/*
 * Models one order record from table DGTINMPED as a GenericModel. Each column is a Field that
 * holds its column name, type, table and label, and each Field is exposed through a DataMember
 * property. The constructor adds nine joins from DGTINMPED to lookup tables, so that names and
 * descriptions such as the provider name or external state can be read next to their codes.
 * Several computed columns start as the literal NADA with an empty table, and the BySQL methods
 * replace that text with correlated subqueries, so a caller turns on only the ones it needs. The
 * Gestor getter builds its value on each read from TipoGestor and the joined provider or
 * delegation name. Eight lists hold related child requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Columns that can be filtered on carry FilterOrder values from 1 to 17, each used once, with
    /// Numero at 1 and CodigoOportunidad at 17. A setter replaces the whole Field object, which
    /// holds both the column description and the value, not just the value.
    /// </summary>
    [Serializable, DataContract]
    public class EntPedidoRequest : GenericModel
    {
        /// <summary>
        /// Campo Código
        /// </summary>
        Field _Codigo = new Field("IPECODIGO", DbType.Int32, TipoTablaBD.DGTINMPED, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Campo Código Procedencia
        /// </summary>
        Field _CodigoProcedencia = new Field("IPECODPRO", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 3 };
        /// <summary>
        /// Campo IVA Factura
        /// </summary>
        Field _IVAFactura = new Field("IPEPORIVA", DbType.Decimal, TipoTablaBD.DGTINMPED, "IVA Factura", false, false, false, false, false, false);
        /// <summary>
        /// Campo Número
        /// </summary>
        Field _Numero = new Field("IPENUMERO", DbType.String, TipoTablaBD.DGTINMPED, "Número", false, false, false, false) { FilterOrder = 1 };
        /// <summary>
        /// Campo Número Factura
        /// </summary>
        Field _NumeroFactura = new Field("IPENUMFAC", DbType.String, TipoTablaBD.DGTINMPED, "Número Factura Proveedor", false, false, false, false) { FilterOrder = 14 };
        /// <summary>
        /// Campo Factura Visada
        /// </summary>
        Field _FacturaVisada = new Field("IPEVISADA", DbType.Int16, TipoTablaBD.DGTINMPED, "Factura Visada", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 15 };
        /// <summary>
        /// Campo Fecha Pedido
        /// </summary>
        Field _FechaPedido = new Field("IPEFECPED", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Pedido", false, false, false, false) { FilterOrder = 2 };
        /// <summary>
        /// Campo Código Estado Externo
        /// </summary>
        Field _CodigoEstadoExterno = new Field("IPECODESE", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Estado Externo", false, false, false, false, null, TipoBusqueda.TipoEstadoGestion, true) { FilterOrder = 5 };
        /// <summary>
        /// Campo Código Estado Interno
        /// </summary>
        Field _CodigoEstadoInterno = new Field("IPECODESI", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Estado Interno", false, false, false, false, null, TipoBusqueda.EstadoInternoInmueble, true) { FilterOrder = 4 };
        /// <summary>
        /// Campo Contacto
        /// </summary>
        Field _Contacto = new Field("IPECONTAC", DbType.String, TipoTablaBD.DGTINMPED, "Contacto", false, false, false, false, false, false);
        /// <summary>
        /// Campo Motivo
        /// </summary>
        Field _Motivo = new Field("IPEMOTIVO", DbType.String, TipoTablaBD.DGTINMPED, "Motivo", false, false, false, false, false, false);
        /// <summary>
        /// Campo Código Proveedor
        /// </summary>
        Field _CodigoProveedor = new Field("IPECODPRV", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor){ FilterOrder = 11 };
        /// <summary>
        /// Campo Fecha Factura
        /// </summary>
        Field _FechaFactura = new Field("IPEFECFAC", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Factura", false, false, false, false, false,true) { FilterOrder = 13 };
        /// <summary>
        /// Campo Fecha Fin
        /// </summary>
        Field _FechaFin = new Field("IPEFECFIN", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Fin", false, false, false, false) { FilterOrder = 6 };
        /// <summary>
        /// Campo Fecha Visado
        /// </summary>
        Field _FechaVisado = new Field("IPEFECVIS", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Visado", false, false, false, false, false, false);
        /// <summary>
        /// Campo Código Usuario Visado
        /// </summary>
        Field _CodigoUsuarioVisado = new Field("IPEUSUVIS", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Usuario Visado", false, false, false, false, false, false);
        /// <summary>
        /// Campo Fecha Registro
        /// </summary>
        Field _FechaRegistro = new Field("IPEFECREG", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Registro", false, false, false, false, false, false);
        /// <summary>
        /// Campo Contacto Terceros
        /// </summary>
        Field _ContactoTerceros = new Field("IPECONTER", DbType.String, TipoTablaBD.DGTINMPED, "Contacto Terceros", false, false, false, false, false, false);
        /// <summary>
        /// Campo Código Delegación
        /// </summary>
        Field _CodigoDelegacion = new Field("IPECODDEL", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Delegación", false, false, false, false, null, TipoBusqueda.DelegacionCentralizada){ FilterOrder = 12 };
        /// <summary>
        /// Campo Tipo Gestor
        /// </summary>
        Field _TipoGestor = new Field("IPETIPGES", DbType.Int16, TipoTablaBD.DGTINMPED, "Tipo Gestor", false, false, false, false, false, false);
        /// <summary>
        /// Campo Código Tutor
        /// </summary>
        Field _CodigoTutor = new Field("IPECODUSU", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Tutor", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario, false) { FilterOrder = 10 };
        /// <summary>
        /// Campo Novedades Proveedor
        /// </summary>
        Field _NovedadesProveedor = new Field("IPENOVPRV", DbType.Int32, TipoTablaBD.DGTINMPED, "Novedades Proveedor", false, false, false, false, false, false);
        /// <summary>
        /// Campo Fecha Aprobación
        /// </summary>
        Field _FechaAprobacion = new Field("IPEFECAPP", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Aprobación", false, false, false, false, false, false);
        /// <summary>
        /// Campo Cuenta Domiciliación
        /// </summary>
        Field _CuentaDomiciliacion = new Field("IPECCCDOM", DbType.String, TipoTablaBD.DGTINMPED, "Cuenta Domiciliación", false, false, false, false, false, false);
        /// <summary>
        /// Campo Referencia Externa
        /// </summary>
        Field _ReferenciaExterna = new Field("IPEREFEXT", DbType.String, TipoTablaBD.DGTINMPED, "Referencia Externa", false, false, false, false) { FilterOrder = 9 };
        /// <summary>
        /// Campo Formato Solicitud
        /// </summary>
        Field _FormatoSolicitud = new Field("IPEFORSOL", DbType.Int32, TipoTablaBD.DGTINMPED, "Formato Solicitud", false, false, false, false, false, false);
        /// <summary>
        /// Campo Periodo Facturación
        /// </summary>
        Field _PeriodoFacturacion = new Field("IPEPERFAC", DbType.String, TipoTablaBD.DGTINMPED, "Periodo Facturación", false, false, false, false, false, false);
        /// <summary>
        /// Campo Código Remesa
        /// </summary>
        Field _CodigoRemesa = new Field("IPECODREM", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Remesa", false, false, false, true, null, TipoBusqueda.Remesa){ FilterOrder = 8 };
        /// <summary>
        /// Campo Código Tipo Pedido
        /// </summary>
        Field _CodigoTipoPedido = new Field("IPECODTPE", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Tipo Pedido", false, false, false, false, null, TipoBusqueda.TipoPedido) { FilterOrder = 7 };
        /// <summary>
        /// Campo Fecha Modificación
        /// </summary>
        Field _FechaModificacion = new Field("IPEFECMOD", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Modificación", false, false, false, false, false, false);
        /// <summary>
        /// Campo Urgente
        /// </summary>
        Field _Urgente = new Field("IPEURGENT", DbType.Int16, TipoTablaBD.DGTINMPED, "Urgente", false, false, false, false, typeof(TipoSiNo), null){FilterOrder = 16};
        /// <summary>
        /// Campo Código Oportunidad
        /// </summary>
        Field _CodigoOportunidad = new Field("IPECODOPO", DbType.String, TipoTablaBD.DGTINMPED, "Código Oportunidad", false, false, false, false, false, true) { FilterOrder = 17 };
        /// <summary>
        /// Campo Fecha Pago Factura
        /// </summary>
        Field _FechaPagoFactura = new Field("IPEFEPAFA", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Pago Factura", false, false, false, false, false, false);
        /// <summary>
        /// Campo Número Factura Pedido
        /// </summary>
        Field _NumeroFacturaPedido = new Field("IPEFACPED", DbType.String, TipoTablaBD.DGTINMPED, "Número Factura Pedido", false, false, false, false);
        /// <summary>
        /// Campo Fecha Factura Pedido
        /// </summary>
        Field _FechaFacturaPedido = new Field("IPEFEFAPE", DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Factura Pedido", false, false, false, false, false,true);

        /// <summary>
        /// Campo Procedencia
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false,false);

        /// <summary>
        /// Campo Estado Externo
        /// </summary>
        Field _EstadoExterno = new Field("IEGDESCRI", DbType.String, TipoTablaBD.DGTINMEGE, "Estado Externo", false, false, false, false, false,false);
        /// <summary>
        /// Campo Estado Interno
        /// </summary>
        Field _EstadoInterno = new Field("INENOMBRE", DbType.String, TipoTablaBD.DGTINMEST, "Estado Interno", false, false, false, false, false,false);
        /// <summary>
        /// Campo Proveedor
        /// </summary>
        Field _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false,false);
        /// <summary>
        /// Campo Usuario Visado
        /// </summary>
        Field _UsuarioVisado = new Field(string.Format("{0} + ' ' + {1}","INTEMPLEAUSUARIO.EMLNOMBRE", "INTEMPLEAUSUARIO.EMLAPELLI AS EMLNOMAPE"), DbType.String, TipoTablaBD.INTEMPLEA, "Usuario Visado", false, false, false, false, false,false);
        /// <summary>
        /// Email Proveedor
        /// </summary>
        Field _ProveedorEmail = new Field("PRVEMAIL", DbType.String, TipoTablaBD.INTPROVEE, "Email Proveedor", false, false, false, false, false,false);
        /// <summary>
        /// Campo Delegación
        /// </summary>
        Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false, false,false);
        /// <summary>
        /// Campo Tutor
        /// </summary>
        Field _Tutor = new Field(string.Format("{0} + ' ' + {1}","INTEMPLEATUTOR.EMLNOMBRE", "INTEMPLEATUTOR.EMLAPELLI AS EMLTUTOR"), DbType.String, TipoTablaBD.INTEMPLEA, "Tutor", false, false, false, false, false,false);
        /// <summary>
        /// Campo Remesa
        /// </summary>
        Field _Remesa = new Field("REMDESCRI", DbType.String, TipoTablaBD.DGTINMREM, "Remesa", false, false, false, false, false,false);

        /// <summary>
        /// Reads PROABREV from DGTPROCED, the same table as _Procedencia, through the same
        /// procedencia join. It also has the same label, so only the column name tells the two
        /// apart.
        /// </summary>
        Field _AbreviaturaProcedencia = new Field("PROABREV", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// TPENOMBRE is available only because the constructor joins DGTINMTPE on the order type
        /// code.
        /// </summary>
        Field _TipoPedido = new Field("TPENOMBRE", DbType.String, TipoTablaBD.DGTINMTPE, "Tipo Pedido", false, false, false, false, false, false);

        /// <summary>
        /// Campo Total Ingreso
        /// </summary>
        Field _TotalIngreso = new Field("NADA", DbType.Decimal, "", "Total Ingreso", false, false, false, false,false,false);
        /// <summary>
        /// Stays as NADA with no table until ClienteBySQL(true) rewrites it as a subquery.
        /// </summary>
        Field _Cliente = new Field("NADA", DbType.Decimal, "", "Cliente", false, false, false, false, false, false);
        /// <summary>
        /// Rewritten by ExpedienteBySQL. Until then its column text is NADA.
        /// </summary>
        Field _Expediente = new Field("NADA", DbType.Decimal, "", "Expediente", false, false, false, false, false, false);
        /// <summary>
        /// Rewritten by TotalPenalizacionesBySQL, which sums the penalty amounts linked to this
        /// order.
        /// </summary>
        Field _TotalPenalizaciones = new Field("NADA", DbType.Decimal, "", "Total Ingreso", false, false, false, false, false, false);
        /// <summary>
        /// The only computed field typed DbType.Date. FechaCambioEstadoBySQL gives it an
        /// audit-table subquery.
        /// </summary>
        Field _FechaCambioEstado = new Field("NADA", DbType.Date, "", "Fecha Cambio Estado", false, false, false, false, false, false);

        /// <summary>
        /// Campo Total Facturación
        /// </summary>
        Field _TotalFacturacion = new Field("NADA", DbType.Decimal, "", "Total Facturación", false, false, false, false, false, false);
        /// <summary>
        /// Campo Total Provisión
        /// </summary>
        Field _TotalProvision = new Field("NADA", DbType.Decimal, "", "Total Provisión", false, false, false, false, false, false);
        /// <summary>
        /// Campo Base Imponible Factura
        /// </summary>
        Field _BaseImponibleFactura = new Field("NADA", DbType.Decimal, "", "Base Imponible Factura", false, false, false, false, false,false);
        /// <summary>
        /// Campo Total Suplidos
        /// </summary>
        Field _TotalSuplidos = new Field("NADA", DbType.Decimal, "", "Total Suplidos", false, false, false, false, false,false);
        /// <summary>
        /// Campo Total Gastos Proveedor
        /// </summary>
        Field _TotalGastosProveedor = new Field("NADA", DbType.Decimal, "", "Total Gastos Proveedor", false, false, false, false, false,false);
        /// <summary>
        /// Campo Fecha Límite
        /// </summary>
        Field _FechaLimite = new Field("INGFECLIM", DbType.DateTime, "", "Fecha Límite", false, false, false, false);
        /// <summary>
        /// Campo Fecha Límite Gestor
        /// </summary>
        Field _FechaLimiteGestor = new Field("INGFECGES", DbType.DateTime, "", "Fecha Límite Gestor", false, false, false, false);

        /// <summary>
        /// Campo Gestor
        /// </summary>
        Field _Gestor = new Field("IPEGESTOR", DbType.String, "", "Gestor", false, false, false, false, false, false);
        
        /// <summary>
        /// The child collections start as empty lists, so callers can add to them without checking
        /// for null. The setters accept any list, including null, and nothing in this class fills
        /// them.
        /// </summary>
        List<EntGestionRequest> _Gestiones = new List<EntGestionRequest>();
        List<EntEnvioPedidoRequest> _Envios = new List<EntEnvioPedidoRequest>();
        List<EntPedidoClientesRequest> _Clientes = new List<EntPedidoClientesRequest>();
        List<EntGestionRelacionadaRequest> _GestionesRelacionadas = new List<EntGestionRelacionadaRequest>();
        /// <summary>
        /// None of these lists is part of the RelationList built in the constructor. They are held
        /// next to the Field columns, not joined to them.
        /// </summary>
        List<EntPedidoSeguimientoRequest> _Seguimiento = new List<EntPedidoSeguimientoRequest>();
        List<EntPedidoHistorialNotificacion> _HistorialNotificaciones = new List<EntPedidoHistorialNotificacion>();
        List<EntExpedienteProvisionRequest> _Provisiones = new List<EntExpedienteProvisionRequest>();
        List<EntPenalizacionPedidoRequest> _Penalizaciones = new List<EntPenalizacionPedidoRequest>();
        #region Constructor
        /// <summary>
        /// Constructor de EntPedidoRequest sin parámetros
        /// </summary>
        public EntPedidoRequest()
            : base()
        {
            // Auditing is turned on for the model and then for two single fields. The field flags
            // are set on the instances created by the initializers, so a Field assigned later
            // through the CodigoEstadoExterno or FechaFin setter has the flag only if it already
            // carries it.
            this.Auditar = true;
            // IPECODESE is also the value FechaCambioEstadoBySQL looks for in DGTAUDITO.AUDCOLUMN,
            // so this audit flag and that subquery name the same column.
            this.CodigoEstadoExterno.Auditar = true;
            this.FechaFin.Auditar = true;

            // Each join below follows one pattern: a single Condition pairs a DGTINMPED code
            // column with a lookup table's key, it is wrapped in a GenericToGeneric Relation, and
            // the Relation is added to RelationList. The left side is formatted from the Field's
            // DbFieldName at this moment, e.g. the DGTINMPED constant followed by .IPECODPRO. A
            // later change to that DbFieldName or to the Field instance therefore does not change
            // the join text.
            List<Condition> procedenciaRelations = new List<Condition>();
            procedenciaRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, _CodigoProcedencia.DbFieldName),
                string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            // This join is what lets _Procedencia (PRONOMBRE) and _AbreviaturaProcedencia
            // (PROABREV) be read with the order. The BySQL methods also give DGTPROCED as the
            // table of their subquery fields while those are on.
            Relation procedenciaRelation = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTPROCED, RelationType.GenericToGeneric, procedenciaRelations);
            this.RelationList.Add(procedenciaRelation);

            // IPECODESE is matched to IEGCODIGO so that _EstadoExterno can show IEGDESCRI from
            // DGTINMEGE.
            List<Condition> estadoExternoRelations = new List<Condition>();
            estadoExternoRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, CodigoEstadoExterno.DbFieldName),
                string.Format("{0}.{1}", TipoTablaBD.DGTINMEGE, "IEGCODIGO")));
            Relation estadoExternoRelation = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTINMEGE, RelationType.GenericToGeneric, estadoExternoRelations);
            this.RelationList.Add(estadoExternoRelation);

            // IPECODESI is matched to INECODIGO, which supplies INENOMBRE to _EstadoInterno.
            List<Condition> estadoInternoRelations = new List<Condition>();
            estadoInternoRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, _CodigoEstadoInterno.DbFieldName),
                string.Format("{0}.{1}", TipoTablaBD.DGTINMEST, "INECODIGO")));
            Relation estadoInternoRelation = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTINMEST, RelationType.GenericToGeneric, estadoInternoRelations);
            this.RelationList.Add(estadoInternoRelation);

            // The provider join supplies PRVNOMBRE and PRVEMAIL to _Proveedor and _ProveedorEmail.
            // The Gestor getter copies _Proveedor's value when the gestor type is Proveedor.
            List<Condition> proveedorRelations = new List<Condition>();
            proveedorRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, CodigoProveedor.DbFieldName),
                string.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            Relation proveedorRelation = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.INTPROVEE, RelationType.GenericToGeneric, proveedorRelations);
            this.RelationList.Add(proveedorRelation);

            // INTEMPLEA is joined twice, so this join names it through the alias INTEMPLEAUSUARIO
            // in both the condition and the table text. The _UsuarioVisado expression refers to
            // the same alias, so the two must be changed together.
            List<Condition> usuarioVisadoRelations = new List<Condition>();
            usuarioVisadoRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, CodigoUsuarioVisado.DbFieldName),
                string.Format("{0}.{1}", "INTEMPLEAUSUARIO", "EMLCODUSU")));
            // The right-hand table is passed as the INTEMPLEA constant followed by a space and the
            // alias, not as the bare constant, so that a second join to the same table can exist
            // next to it.
            Relation usuarioVisadoRelation = new Relation(TipoTablaBD.DGTINMPED, string.Format("{0} INTEMPLEAUSUARIO", TipoTablaBD.INTEMPLEA), RelationType.GenericToGeneric, usuarioVisadoRelations);
            this.RelationList.Add(usuarioVisadoRelation);

            // The delegation join supplies DELNOMBRE to _Delegacion. Gestor copies that value when
            // TipoGestor matches Delegacion.
            List<Condition> delegacionRelations = new List<Condition>();
            delegacionRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, CodigoDelegacion.DbFieldName), 
                string.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));
            Relation delegacionRelation = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.INTDELEGA, RelationType.GenericToGeneric, delegacionRelations);
            this.RelationList.Add(delegacionRelation);

            // This is the second join to INTEMPLEA, aliased INTEMPLEATUTOR and keyed on the tutor
            // code IPECODUSU. Both employee joins match on EMLCODUSU but from different order
            // columns.
            List<Condition> tutorRelations = new List<Condition>();
            tutorRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, CodigoTutor.DbFieldName),
                string.Format("{0}.{1}", "INTEMPLEATUTOR", "EMLCODUSU")));
            Relation tutorRelation = new Relation(TipoTablaBD.DGTINMPED, string.Format("{0} INTEMPLEATUTOR", TipoTablaBD.INTEMPLEA), RelationType.GenericToGeneric, tutorRelations);
            this.RelationList.Add(tutorRelation);

            // The remittance code IPECODREM is joined to REMCODIGO so that _Remesa can read
            // REMDESCRI.
            List<Condition> remesaRelations = new List<Condition>();
            remesaRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, CodigoRemesa.DbFieldName),
                string.Format("{0}.{1}", TipoTablaBD.DGTINMREM, "REMCODIGO")));
            Relation remesaRelation = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTINMREM, RelationType.GenericToGeneric, remesaRelations);
            this.RelationList.Add(remesaRelation);

            // The order type join on TPECODIGO supplies TPENOMBRE to _TipoPedido.
            List<Condition> tipoPedidoRelations = new List<Condition>();
            tipoPedidoRelations.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, CodigoTipoPedido.DbFieldName),
                string.Format("{0}.{1}", TipoTablaBD.DGTINMTPE, "TPECODIGO")));
            Relation tipoPedidoRelation = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTINMTPE, RelationType.GenericToGeneric, tipoPedidoRelations);
            this.RelationList.Add(tipoPedidoRelation);
                        
            // Set after all relations are added. No code in this class reads it.
            this.HasFiles = true;
        }

        /// <summary>
        /// Switches one computed column. With true, the column text becomes a correlated subquery
        /// aliased TotalIngreso that sums INGTOTING over the DGTINMGES rows whose INGCODPED equals
        /// this order's IPECODIGO. With false it goes back to NADA and an empty table. Example:
        /// linked rows of 100 and 50 give 150, and with no linked rows SQL SUM returns NULL, not 0.
        /// </summary>
        public void TotalIngresoBySQL(bool isSQL)
        {
            // The subquery reaches the outer row through the unqualified column IPECODIGO, the
            // column behind Codigo.
            _TotalIngreso.DbFieldName = isSQL ? "(SELECT SUM(DGTINMGES.INGTOTING) FROM DGTINMGES WHERE DGTINMGES.INGCODPED = IPECODIGO) AS TotalIngreso" : "NADA";
            // Column text and table name are set from the same flag, so they always change as a
            // pair. The change stays on this Field instance until the method is called again.
            _TotalIngreso.DbTableName = isSQL ? TipoTablaBD.DGTPROCED : "";
        }

        /// <summary>
        /// Returns one person name. DGTINMPCL is joined to DGTPERSON on the person code, and TOP 1
        /// PERNOMBRE is taken from this order's client rows. An order with several clients still
        /// gives one name, and an order with none gives NULL.
        /// </summary>
        public void ClienteBySQL(bool isSQL)
        {
            _Cliente.DbFieldName = isSQL ? "(SELECT TOP 1 DGTPERSON.PERNOMBRE FROM DGTINMPCL INNER JOIN DGTPERSON ON DGTPERSON.PERCODIGO = DGTINMPCL.IPCCODPER WHERE DGTINMPCL.IPCCODPED = IPECODIGO) AS Cliente" : "NADA";
            _Cliente.DbTableName = isSQL ? TipoTablaBD.DGTPROCED : "";
        }
        /// <summary>
        /// Takes INGNUMEXP from one DGTINMGES row linked to the order through INGCODPED. An order
        /// with several such rows still gives a single value, and an order with none gives NULL.
        /// </summary>
        public void ExpedienteBySQL(bool isSQL)
        {
            _Expediente.DbFieldName = isSQL ? "(SELECT TOP 1 DGTINMGES.INGNUMEXP FROM DGTINMGES WHERE DGTINMGES.INGCODPED = IPECODIGO) AS Expediente" : "NADA";
            _Expediente.DbTableName = isSQL ? TipoTablaBD.DGTPROCED : "";
        }
        /// <summary>
        /// Sums PPNIMPORT over the DGTINMPPN rows whose PPNCODPED is the order code. For example,
        /// penalties of 20 and 5 give 25, and no penalties give NULL.
        /// </summary>
        public void TotalPenalizacionesBySQL(bool isSQL)

        {
            _TotalPenalizaciones.DbFieldName = isSQL ? "(SELECT SUM(DGTINMPPN.PPNIMPORT) FROM DGTINMPPN WHERE DGTINMPPN.PPNCODPED = IPECODIGO) AS TotalPenalizaciones" : "NADA";
            _TotalPenalizaciones.DbTableName = isSQL ? TipoTablaBD.DGTPROCED : "";
        }

        /// <summary>
        /// Reads one AUDFECVAL from DGTAUDITO. Only audit rows for column IPECODESE and row id
        /// IPECODIGO are considered, and only those whose new value equals the code of the
        /// DGTINMEGE state described exactly as 'Finalizado proveedor'.
        /// </summary>
        public void FechaCambioEstadoBySQL(bool isSQL)
        {
            // IEGCODIGO is cast to varchar so it can be compared with AUDNEWVAL. The state is
            // found by its literal description, not by its code.
            _FechaCambioEstado.DbFieldName = isSQL ? "(SELECT TOP 1 AUDFECVAL FROM DGTAUDITO INNER JOIN DGTINMEGE ON DGTAUDITO.AUDNEWVAL = cast(DGTINMEGE.IEGCODIGO as varchar) WHERE DGTINMEGE.IEGDESCRI='Finalizado proveedor' AND DGTAUDITO.AUDCOLUMN='IPECODESE' AND DGTAUDITO.AUDROW_ID = IPECODIGO) AS FechaCambioEstado" : "NADA";
            _FechaCambioEstado.DbTableName = isSQL ? TipoTablaBD.DGTPROCED : "";
        }


        #endregion

        #region Propiedades (mapeos a campos)
        /// <summary>
        /// Exposes IPECODIGO, the column the BySQL subqueries use to find rows that belong to this
        /// order.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// One of four properties marked RequiredFieldValidator, with FechaPedido,
        /// CodigoProcedencia and CodigoEstadoExterno. It is also limited to 30 characters.
        /// </summary>
        [StringLengthValidator(30)]
        [DataMember, RequiredFieldValidator]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [DataMember, RequiredFieldValidator]
        public Field FechaPedido
        {
            get { return _FechaPedido; }
            set { _FechaPedido = value; }
        }

        /// <summary>
        /// FechaFin's Field is one of the two single fields audited by the constructor.
        /// </summary>
        [DataMember]
        public Field FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        /// <summary>
        /// A display value read through the DGTINMEST join and validated to at most 50 characters.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field EstadoInterno
        {
            get { return _EstadoInterno; }
            set { _EstadoInterno = value; }
        }

        /// <summary>
        /// Its column text is the SQL concatenation of EMLNOMBRE, a space and EMLAPELLI under the
        /// INTEMPLEATUTOR alias, aliased EMLTUTOR.
        /// </summary>
        [DataMember]
        public Field Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }

        /// <summary>
        /// Reading Gestor writes into _Gestor.Value before returning it. If TipoGestor's text
        /// equals the number of TipoGestor.Proveedor (GetHashCode on an int-based enum gives its
        /// underlying number), the joined provider name is copied in. If it equals the number of
        /// Delegacion, the joined delegation name is copied in. In every other case _Gestor is
        /// returned unchanged and keeps whatever value it held, including one copied by an earlier
        /// read.
        /// </summary>
        [DataMember]
        public Field Gestor
        {
            get {
                // The null check covers a TipoGestor Field that was set to null through its
                // setter.
                if (_TipoGestor != null)
                {
                    if (_TipoGestor.Value != null && _TipoGestor.Value.ToString().Length > 0)
                    {
                        // The enum is written with its full namespace because inside this class
                        // the name TipoGestor refers to the property.
                        if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Proveedor.GetHashCode().ToString())
                        {
                            _Gestor.Value = _Proveedor.Value;
                            return _Gestor;
                        }
                        else if (_TipoGestor.Value.ToString() == Shared.Tipos.Inmuebles.TipoGestor.Delegacion.GetHashCode().ToString())
                        {
                            _Gestor.Value = _Delegacion.Value;
                            return _Gestor;
                        }
                        else
                            return _Gestor;
                    }
                    else
                        return _Gestor;
                }
                else
                    return _Gestor;
            }
            // Replacing _Gestor does not stop the getter: the next read copies the provider or
            // delegation name into the new Field.
            set { _Gestor = value; }
        }

        /// <summary>
        /// Text read through the order type join. CodigoTipoPedido holds the code that selects it.
        /// </summary>
        [DataMember]
        public Field TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        [DataMember]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        [StringLengthValidator(200)]
        [DataMember]
        public Field EstadoExterno
        {
            get { return _EstadoExterno; }
            set { _EstadoExterno = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        /// <summary>
        /// Required and numeric. Its column IPECODPRO is the left side of the DGTPROCED join.
        /// </summary>
        [IsNumericValidator, DataMember, RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// BaseImponibleFactura, TotalProvision, TotalSuplidos, TotalGastosProveedor and
        /// TotalFacturacion keep the NADA column text and have no BySQL switch in this class, so
        /// their values come only from direct assignment.
        /// </summary>
        [DataMember]
        public Field BaseImponibleFactura
        {
            get { return _BaseImponibleFactura; }
            set { _BaseImponibleFactura = value; }
        }

        [DataMember]
        public Field TotalProvision
        {
            get { return _TotalProvision; }
            set { _TotalProvision = value; }
        }

        [DataMember]
        public Field TotalSuplidos
        {
            get { return _TotalSuplidos; }
            set { _TotalSuplidos = value; }
        }

        [DataMember]
        public Field TotalGastosProveedor
        {
            get { return _TotalGastosProveedor; }
            set { _TotalGastosProveedor = value; }
        }

        /// <summary>
        /// Returns the same Field that TotalIngresoBySQL edits, so its column text depends on the
        /// last call to that method.
        /// </summary>
        [DataMember]
        public Field TotalIngreso
        {
            get { return _TotalIngreso; }
            set { _TotalIngreso = value; }
        }

        [IsNumericValidator, DataMember]
        public Field IVAFactura
        {
            get { return _IVAFactura; }
            set { _IVAFactura = value; }
        }

        /// <summary>
        /// FacturaVisada and Urgente are Int16 columns declared with typeof(TipoSiNo) and validated
        /// as numeric.
        /// </summary>
        [IsNumericValidator, DataMember]
        public Field FacturaVisada
        {
            get { return _FacturaVisada; }
            set { _FacturaVisada = value; }
        }

        /// <summary>
        /// Required and numeric. This is the audited external state code and the join key to
        /// DGTINMEGE.
        /// </summary>
        [RequiredFieldValidator, IsNumericValidator, DataMember]
        public Field CodigoEstadoExterno
        {
            get { return _CodigoEstadoExterno; }
            set { _CodigoEstadoExterno = value; }
        }

        [IsNumericValidator, DataMember]
        public Field CodigoEstadoInterno
        {
            get { return _CodigoEstadoInterno; }
            set { _CodigoEstadoInterno = value; }
        }

        [IsNumericValidator, DataMember]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [StringLengthValidator(30)]
        [DataMember]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        [StringLengthValidator(250)]
        [DataMember]
        public Field Motivo
        {
            get { return _Motivo; }
            set { _Motivo = value; }
        }

        /// <summary>
        /// FechaVisado is one of five date properties that carry DateFormatValidator. FechaPedido,
        /// FechaFin and the factura dates do not.
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field FechaVisado
        {
            get { return _FechaVisado; }
            set { _FechaVisado = value; }
        }

        [DateFormatValidator]
        [DataMember]
        public Field FechaRegistro
        {
            get { return _FechaRegistro; }
            set { _FechaRegistro = value; }
        }

        /// <summary>
        /// IPEUSUVIS is matched to EMLCODUSU under the INTEMPLEAUSUARIO alias to produce
        /// UsuarioVisado.
        /// </summary>
        [IsNumericValidator, DataMember]
        public Field CodigoUsuarioVisado
        {
            get { return _CodigoUsuarioVisado; }
            set { _CodigoUsuarioVisado = value; }
        }

        /// <summary>
        /// Its column is the concatenated name expression aliased EMLNOMAPE, validated to at most
        /// 101 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(101)]
        public Field UsuarioVisado
        {
            get { return _UsuarioVisado; }
            set { _UsuarioVisado = value; }
        }

        [DataMember]
        [StringLengthValidator(200)]
        public Field ContactoTerceros
        {
            get { return _ContactoTerceros; }
            set { _ContactoTerceros = value; }
        }

        [IsNumericValidator, DataMember]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        /// <summary>
        /// Its value is compared as text in the Gestor getter, so the number stored here decides
        /// which joined name Gestor shows.
        /// </summary>
        [IsNumericValidator, DataMember]
        public Field TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }

        [DataMember]
        public Field ProveedorEmail
        {
            get { return _ProveedorEmail; }
            set { _ProveedorEmail = value; }
        }

        /// <summary>
        /// The joined DELNOMBRE value. Gestor copies it when TipoGestor matches Delegacion.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [IsNumericValidator, DataMember]
        public Field CodigoTutor
        {
            get { return _CodigoTutor; }
            set { _CodigoTutor = value; }
        }

        [DateFormatValidator, DataMember]
        public Field FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set { _FechaAprobacion = value; }
        }

        /// <summary>
        /// Checked by AccountValidator and limited to 23 characters.
        /// </summary>
        [DataMember]
        [AccountValidator]
        [StringLengthValidator(23)]
        public Field CuentaDomiciliacion
        {
            get { return _CuentaDomiciliacion; }
            set { _CuentaDomiciliacion = value; }
        }

        [IsNumericValidator, DataMember]
        public Field FormatoSolicitud
        {
            get { return _FormatoSolicitud; }
            set { _FormatoSolicitud = value; }
        }

        [IsNumericValidator, DataMember]
        public Field NovedadesProveedor
        {
            get { return _NovedadesProveedor; }
            set { _NovedadesProveedor = value; }
        }

        /// <summary>
        /// Gestiones and the other list properties return the list itself, so items a caller adds
        /// go straight into this object.
        /// </summary>
        [DataMember]
        public List<EntGestionRequest> Gestiones
        {
            get { return _Gestiones; }
            set { _Gestiones = value; }
        }

        [DataMember]
        public List<EntEnvioPedidoRequest> Envios
        {
            get { return _Envios; }
            set { _Envios = value; }
        }

        [DataMember]
        public List<EntPedidoClientesRequest> Clientes
        {
            get { return _Clientes; }
            set { _Clientes = value; }
        }

        [DataMember]
        public List<EntGestionRelacionadaRequest> GestionesRelacionadas
        {
            get { return _GestionesRelacionadas; }
            set { _GestionesRelacionadas = value; }
        }

        [DataMember]
        public List<EntPedidoSeguimientoRequest> Seguimiento
        {
            get { return _Seguimiento; }
            set { _Seguimiento = value; }
        }

        [DataMember]
        public List<EntPedidoHistorialNotificacion> HistorialNotificaciones
        {
            get { return _HistorialNotificaciones; }
            set { _HistorialNotificaciones = value; }
        }

        [DataMember]
        public List<EntExpedienteProvisionRequest> Provisiones
        {
            get { return _Provisiones; }
            set { _Provisiones = value; }
        }

        [StringLengthValidator(200)]
        [DataMember]
        public Field PeriodoFacturacion
        {
            get { return _PeriodoFacturacion; }
            set { _PeriodoFacturacion = value; }
        }

        [IsNumericValidator, DataMember]
        public Field CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }

        [DataMember]
        public Field TotalFacturacion
        {
            get { return _TotalFacturacion; }
            set { _TotalFacturacion = value; }
        }

        /// <summary>
        /// Has no validator. It is filled from PROABREV through the procedencia join.
        /// </summary>
        [DataMember]
        public Field AbreviaturaProcedencia
        {
            get { return _AbreviaturaProcedencia; }
            set { _AbreviaturaProcedencia = value; }
        }

        [IsNumericValidator, DataMember]
        public Field CodigoTipoPedido
        {
            get { return _CodigoTipoPedido; }
            set { _CodigoTipoPedido = value; }
        }

        [DateFormatValidator, DataMember]
        public Field FechaModificacion
        {
            get { return _FechaModificacion; }
            set { _FechaModificacion = value; }
        }

        [IsNumericValidator, DataMember]
        public Field Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }

        [DataMember]
        public List<EntPenalizacionPedidoRequest> Penalizaciones
        {
            get { return _Penalizaciones; }
            set { _Penalizaciones = value; }
        }

        /// <summary>
        /// Cliente, Expediente, TotalPenalizaciones and FechaCambioEstado return the Fields that
        /// their BySQL methods rewrite. Without those calls their column text stays NADA.
        /// </summary>
        [DataMember]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataMember]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember]
        public Field TotalPenalizaciones
        {
            get { return _TotalPenalizaciones; }
            set { _TotalPenalizaciones = value; }
        }

        [DataMember]
        public Field FechaCambioEstado
        {
            get { return _FechaCambioEstado; }
            set { _FechaCambioEstado = value; }
        }

        /// <summary>
        /// Limited to 10 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field CodigoOportunidad
        {
            get { return _CodigoOportunidad; }
            set { _CodigoOportunidad = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaPagoFactura
        {
            get { return _FechaPagoFactura; }
            set { _FechaPagoFactura = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroFacturaPedido
        {
            get { return _NumeroFacturaPedido; }
            set { _NumeroFacturaPedido = value; }
        }

        [DataMember]
        public Field FechaFacturaPedido
        {
            get { return _FechaFacturaPedido; }
            set { _FechaFacturaPedido = value; }
        }

        /// <summary>
        /// FechaLimite and FechaLimiteGestor name INGFECLIM and INGFECGES with an empty table, and
        /// no relation in the constructor joins a table for them.
        /// </summary>
        [DataMember]
        public Field FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }

        [DataMember]
        public Field FechaLimiteGestor
        {
            get { return _FechaLimiteGestor; }
            set { _FechaLimiteGestor = value; }
        }
        #endregion

    }
}
