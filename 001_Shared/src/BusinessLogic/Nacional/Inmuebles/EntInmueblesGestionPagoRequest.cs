/*
 * Describes one DGTINMSUP row as a GenericModel. Each private Field names a column, its DbType,
 * the TipoTablaBD table it belongs to and a display label, and a public property exposes that
 * Field for serialization and for the validator attributes placed on it. The constructor registers
 * eleven relations that start at DGTINMSUP, pass mostly through DGTINMGES and reach the other
 * tables. The join fields read their columns from those tables, while ImporteFinal is a select
 * expression computed from two DGTINMSUP columns. Three plain bools and a list of
 * EntSolicitudFirmaRequest carry state that maps to no column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Contabilidad;
using Shared.BusinessLogic.Nacional.Inmuebles;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// [DataContract] makes DataContractSerializer write only members marked [DataMember]. Every
    /// public property below carries that mark and the private backing fields do not. A property
    /// added without [DataMember()] would therefore drop out of the serialized contract without any
    /// error.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntInmueblesGestionPagoRequest : GenericModel
    {
        #region ModelFields

        /// <summary>
        /// SUPCODIGO is the only field whose first four constructor flags are all true, and its
        /// property is the only one here with no attributes besides [DataMember()].
        /// </summary>
        private Field _Codigo = new Field("SUPCODIGO", DbType.Int32,
            TipoTablaBD.DGTINMSUP, "Codigo", true, true, true, true, false, false);
        
        /// <summary>
        /// SUPCODGIN is the key of the constructor's first relation, matched to
        /// DGTINMGES.INGCODIGO. Apart from DGTINMGES itself, DGTINMPRV and DGTINMTGP, every joined
        /// table is reached through that DGTINMGES row, so this value decides most of the join
        /// columns below.
        /// </summary>
        private Field _CodigoGestionInmueble = new Field("SUPCODGIN", DbType.Int32,
            TipoTablaBD.DGTINMSUP, "CodigoGestionInmueble", false, false, false, true, false, false);

        /// <summary>
        /// FilterOrder values in this class run from 1 (CodigoProcedencia) to 36 (FechaFinPedido)
        /// and mix DGTINMSUP columns with columns of joined tables. A new filterable field takes
        /// its number within that single sequence.
        /// </summary>
        private Field _Concepto = new Field("SUPCONCEP",
            DbType.String, TipoTablaBD.DGTINMSUP, "Concepto", false, false, false, false, false, true) { FilterOrder = 15 };

        /// <summary>
        /// SUPIMPORT is also read by the ImporteFinal expression further down, which subtracts
        /// SUPRECARG from it.
        /// </summary>
        private Field _Importe = new Field("SUPIMPORT",
            DbType.Decimal, TipoTablaBD.DGTINMSUP, "Importe", false, false, false, false, false, true) { FilterOrder = 17 };

        /// <summary>
        /// NumeroPago and NumeroCobro are separate Int32 columns with consecutive FilterOrder
        /// values 18 and 19.
        /// </summary>
        private Field _NumeroPago = new Field("SUPNUMERO",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "NumeroPago", false, false, false, false, false, true) { FilterOrder = 18 };

        private Field _NumeroCobro = new Field("SUPNUMCOB",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Numero Cobro", false, false, false, false, false, true) { FilterOrder = 19 };

        private Field _Destinatario = new Field("SUPDESTIN",
            DbType.String, TipoTablaBD.DGTINMSUP, "Destinatario", false, false, false, false, false, false);

        private Field _CuentaDestino = new Field("SUPCUEDES",
            DbType.String, TipoTablaBD.DGTINMSUP, "Cuenta Destino", false, false, false, false, false, true) { FilterOrder = 23 };

        /// <summary>
        /// Unlike most DGTINMSUP fields, this one passes null for the type slot and
        /// TipoBusqueda.TipoEstadoSuplido for the lookup, plus a trailing true.
        /// CodigoGrupoServicioProcedencia is the only other field with that trailing true. The
        /// constructor later sets Auditar on this very Field object.
        /// </summary>
        private Field _Estado = new Field("SUPCODEST",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Estado", false, false, false, false, null, TipoBusqueda.TipoEstadoSuplido, true) { FilterOrder = 2 };

        private Field _FechaSolicitud = new Field("SUPFECSOL",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Solicitud", false, false, false, false, false, true) { FilterOrder = 13 };

        private Field _FechaAprobacion = new Field("SUPFECAPR",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Aprobación", false, false, false, false, false, false);

        private Field _FechaDenegacion = new Field("SUPFECDEN",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Denegación", false, false, false, false, false, false);

        /// <summary>
        /// Built with the four-flag constructor overload, which is also used for FechaDevengo,
        /// FechaPago, FechaEnvio, Año and NumeroPedido. The matching property is the only date
        /// property that also carries RequiredFieldValidator.
        /// </summary>
        private Field _FechaVencimiento = new Field("SUPFECVEN",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Vencimiento", false, false, false, false) { FilterOrder = 12 };

        private Field _NumeroTraspaso = new Field("SUPNUMTRA",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Numero Traspaso", false, false, false, false, false, false);

        /// <summary>
        /// The lookup is TipoBusqueda.OrganismoPagos. The organism's name arrives separately
        /// through the ORGNOMBRE join field, which is not tied to any TipoTablaBD table.
        /// </summary>
        private Field _CodigoOrganismo = new Field("SUPCODORG",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Codigo Organismo", false, false, false, false, null, TipoBusqueda.OrganismoPagos) { FilterOrder = 3 };

        /// <summary>
        /// SUPCODPRV is the left side of the DGTINMSUP-DGTINMPRV relation. NumeroProvision is read
        /// from DGTINMPRV through it.
        /// </summary>
        private Field _CodigoProvision = new Field("SUPCODPRV",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Codigo Provisión", false, false, false, false, null, TipoBusqueda.Provision) { FilterOrder = 8 };

        private Field _Emisora = new Field("SUPEMISOR",
            DbType.String, TipoTablaBD.DGTINMSUP, "Emisora", false, false, false, false, false, true) { FilterOrder = 20 };

        private Field _Referencia = new Field("SUPREFERE",
            DbType.String, TipoTablaBD.DGTINMSUP, "Referencia", false, false, false, false, false, true) { FilterOrder = 21 };

        private Field _Identificacion = new Field("SUPIDENTI",
            DbType.String, TipoTablaBD.DGTINMSUP, "Identificación", false, false, false, false, false, true) { FilterOrder = 22 };

        /// <summary>
        /// The value list comes from TipoFormaPagoSuplido rather than a TipoBusqueda lookup. Its
        /// FilterOrder of 8 places it beside Plazo (9) and TipoPago (7).
        /// </summary>
        private Field _FormaPago = new Field("SUPFORPAG",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Forma Pago", false, false, false, false, typeof(TipoFormaPagoSuplido), null) { FilterOrder = 8 };

        /// <summary>
        /// The property is named TipoPago but the column is SUPPAGPUN. It is stored as Int16 and
        /// typed against the TipoPago enum.
        /// </summary>
        private Field _TipoPago = new Field("SUPPAGPUN",
            DbType.Int16, TipoTablaBD.DGTINMSUP, "Tipo Pago", false, false, false, false, typeof(TipoPago), null) { FilterOrder = 7 };

        private Field _FechaPago = new Field("SUPFECPAG",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Pago", false, false, false, false) { FilterOrder = 11 };

        private Field _TipoOrganismo = new Field("SUPTIPORG",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Tipo Organismo", false, false, false, false, false, false);

        private Field _NumeroRecurrencias = new Field("SUPNUMREC",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Número Recurrencias", false, false, false, false, false, false);

        private Field _FechaDevengo = new Field("SUPFECDEV",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Devengo", false, false, false, false) { FilterOrder = 14 };

        /// <summary>
        /// Stored as Int16 with no value list, although Urgente and Bloqueado, which also hold
        /// yes/no style values, are typed against TipoSiNo.
        /// </summary>
        private Field _PagadoPorFuera = new Field("SUPPAGFUE",
            DbType.Int16, TipoTablaBD.DGTINMSUP, "Pagado por fuera", false, false, false, false, false, false);

        private Field _MotivoError = new Field("SUPMOTERR",
            DbType.String, TipoTablaBD.DGTINMSUP, "Motivo Error", false, false, false, false, false, false);

        private Field _EntidadPago = new Field("SUPENTPAG",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Entidad Pago", false, false, false, false, false, false);

        private Field _FechaActa = new Field("SUPFECACT",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Acta", false, false, false, false, false, false);

        private Field _Observaciones = new Field("SUPOBSERV",
            DbType.String, TipoTablaBD.DGTINMSUP, "Observaciones", false, false, false, false, false, false);

        private Field _TipoPeriodicidad = new Field("SUPTIPPER",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Tipo Periodicidad", false, false, false, false, false, false);

        /// <summary>
        /// Lists its values from TipoPeriodicidadBelrelix. TipoPeriodicidad is a separate column
        /// with no value list.
        /// </summary>
        private Field _ValorPeriodicidad = new Field("SUPPERIOD",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Valor Periodicidad", false, false, false, false, typeof(TipoPeriodicidadBelrelix), null) { FilterOrder = 10 };

        /// <summary>
        /// Urgente and Bloqueado are both Int32 columns typed against TipoSiNo, and both properties
        /// are required and numeric. Bloqueado maps SUPBLOQUE, which is separate from the plain
        /// PagoBloqueado bool below.
        /// </summary>
        private Field _Urgente = new Field("SUPURGENT",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Urgente", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 28 };

        private Field _Bloqueado = new Field("SUPBLOQUE",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Bloqueado", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 29 };

        private Field _EmpresaGestora = new Field("SUPEMPGES",
            DbType.String, TipoTablaBD.DGTINMSUP, "Empresa Gestora", false, false, false, false, false, true) { FilterOrder = 24 };

        /// <summary>
        /// SUPRECARG may be null. The ImporteFinal expression wraps it in ISNULL so that a null
        /// surcharge counts as 0 instead of making the difference null.
        /// </summary>
        private Field _Recargo = new Field("SUPRECARG",
            DbType.Decimal, TipoTablaBD.DGTINMSUP, "Recargo", false, false, false, false, false, false);

        private Field _Mensualidad = new Field("SUPMENSUA",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Mensualidad", false, false, false, false, typeof(TipoMes), null) { FilterOrder = 5 };

        private Field _Recurrencia = new Field("SUPRECURR",
            DbType.Int16, TipoTablaBD.DGTINMSUP, "Recurrencia", false, false, false, false, false, false);

        /// <summary>
        /// The property is named RecargoAsumidoDC but the column is SUPPERDID. It is Int16, typed
        /// against TipoSiNo, and has its fourth flag set, like CodigoGestionInmueble, Prioridad and
        /// PagoAsumidoCliente.
        /// </summary>
        private Field _RecargoAsumidoDC = new Field("SUPPERDID",
            DbType.Int16, TipoTablaBD.DGTINMSUP, "Recargo Asumido DC", false, false, false, true, typeof(TipoSiNo), null) { FilterOrder = 31 };

        private Field _NumeroFactura = new Field("SUPNUMFRA",
            DbType.String, TipoTablaBD.DGTINMSUP, "Numero Factura", false, false, false, false, false, false);

        private Field _FechaFactura = new Field("SUPFECFAC",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Factura", false, false, false, false, false, false);

        private Field _TipoFactura = new Field("SUPTIPFAC",
                DbType.String, TipoTablaBD.DGTINMSUP, "Tipo Factura",
                false, false, false, false, false, false);

        private Field _FechaEnvio = new Field("SUPFECENV",
                DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Envio",
                false, false, false, false) { FilterOrder = 27 };

        /// <summary>
        /// The year is held as a string column, not a number. Its property limits it to 30
        /// characters and has no numeric validator.
        /// </summary>
        private Field _Año = new Field("SUPNUANYO",
                DbType.String, TipoTablaBD.DGTINMSUP, "Año",
                false, false, false, false) { FilterOrder = 6 };

        /// <summary>
        /// Typed against TipoPlazo, with FilterOrder 9.
        /// </summary>
        private Field _Plazo = new Field("SUPTIPPLA",
                DbType.Int32, TipoTablaBD.DGTINMSUP, "Plazo",
            false, false, false, false, typeof(TipoPlazo), null) { FilterOrder = 9 };

        private Field _FechaEnvioInformesPagos = new Field("SUPFENVPG",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Envio Informes Pagos",
            false, false, false, false, false, false);

        /// <summary>
        /// The value list comes from TipoPrioridad and the fourth flag is set. The property
        /// requires a numeric value.
        /// </summary>
        private Field _Prioridad = new Field("SUPPRIORI",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Prioridad", false, false, false, true, typeof(TipoPrioridad), null) { FilterOrder = 16 };

        private Field _FechaSolicitudCartaPago = new Field("SUPFSOLCP",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Solicitud Carta Pago",
            false, false, false, false, false, false);

        private Field _FechaRecepcionCartaPago = new Field("SUPFRECCP",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Recepción Carta Pago",
            false, false, false, false, false, false);

        /// <summary>
        /// ImportePrincipal, Intereses, BaseImponible, PorcentajeIVA and CuotaIVA are independent
        /// decimal columns. Nothing in this class derives one from another; each is stored as
        /// supplied.
        /// </summary>
        private Field _ImportePrincipal = new Field("SUPIMPPRI",
            DbType.Decimal, TipoTablaBD.DGTINMSUP, "Importe Principal",
            false, false, false, false, false, false);

        private Field _Intereses = new Field("SUPINTERE",
            DbType.Decimal, TipoTablaBD.DGTINMSUP, "Intereses",
            false, false, false, false, false, false);

        private Field _BaseImponible = new Field("SUPBASIMP",
            DbType.Decimal, TipoTablaBD.DGTINMSUP, "Base Imponible",
            false, false, false, false, false, false);

        private Field _PorcentajeIVA = new Field("SUPPORIVA",
            DbType.Decimal, TipoTablaBD.DGTINMSUP, "Porcentaje IVA",
            false, false, false, false, false, false);

        private Field _CuotaIVA = new Field("SUPCUOIVA",
            DbType.Decimal, TipoTablaBD.DGTINMSUP, "Cuota IVA",
            false, false, false, false, false, false);

        private Field _AsumePago = new Field("SUPASUPAG",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Asume Pago",
            false, false, false, false, false, false);

        private Field _MotivoRecargo = new Field("SUPMOTREC",
            DbType.String, TipoTablaBD.DGTINMSUP, "Motivov Recargo",
            false, false, false, false, false, false);
        
        /// <summary>
        /// Int16 with its fourth flag set. The property is required, so a model with this field
        /// empty fails RequiredFieldValidator.
        /// </summary>
        private Field _PagoAsumidoCliente = new Field("SUPASUCLI",
            DbType.Int16, TipoTablaBD.DGTINMSUP, "Pago Asumido Cliente",
            false, false, false, true, false, false);

        private Field _FechaEnvioInformePagos2 = new Field("SUPFENVP2",
            DbType.DateTime, TipoTablaBD.DGTINMSUP, "Fecha Envio Informe Pagos 2",
            false, false, false, false, false, false);

        /// <summary>
        /// SUPCODTGP joins DGTINMTGP.TGPCODIGO in the constructor's last relation, and the
        /// TipoGasto join field reads TGPDESCRI through that relation.
        /// </summary>
        private Field _CodigoTipoGasto = new Field("SUPCODTGP",
            DbType.Int32, TipoTablaBD.DGTINMSUP, "Código Tipo Gasto",
            false, false, false, false, null, TipoBusqueda.TipoGasto) { FilterOrder = 32 };

        private Field _Abonare = new Field("SUPABONAR",
            DbType.String, TipoTablaBD.DGTINMSUP, "Abonaré",
            false, false, false, false, false, false);

        #endregion

        #region JOIN FIELDS

        /// <summary>
        /// IPECODPRO sits in DGTINMPED and is also the left key of the DGTINMPED-DGTPROCED
        /// relation. It carries the lowest FilterOrder, 1.
        /// </summary>
        private Field _CodigoProcedencia = new Field("IPECODPRO",
            DbType.Int32, TipoTablaBD.DGTINMPED, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };

        private Field _ProcedenciaEnPedido = new Field("PRONOMBRE",
            DbType.String, TipoTablaBD.DGTINMPED, "Procedencia", false, false, false, false, false, false);

        private Field _NumeroPedido = new Field("IPENUMERO",
            DbType.String, TipoTablaBD.DGTINMPED, "Número Pedido", false, false, false, false) { FilterOrder = 33 };

        /// <summary>
        /// Expediente, CodigoExpediente, DelegacionExpedientePedido, FechaFinGestion and
        /// CodigoGrupoServicioProcedencia come from the DGTINMGES row reached through SUPCODGIN.
        /// </summary>
        private Field _Expediente = new Field("INGNUMEXP",
            DbType.String, TipoTablaBD.DGTINMGES, "Expediente", false, false, false, false, false, false);

        private Field _CodigoExpediente = new Field("INGCODEXP",
            DbType.Int32, TipoTablaBD.DGTINMGES, "Código Expediente", false, false, false, false, false, false);

        private Field _DelegacionExpedientePedido = new Field("INGDELEGA",
            DbType.String, TipoTablaBD.DGTINMGES, "Delegacion", false, false, false, false, false, false);

        /// <summary>
        /// SERDESCRI is two joins away: DGTINMGES to DGTINMGSP on INGCODGSP, then DGTINMGSP to
        /// DGTINMSER on GSPCODSER.
        /// </summary>
        private Field _Servicio = new Field("SERDESCRI",
            DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
     
        private Field _FechaFinGestion = new Field("INGFECFIN",
            DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Fin Gestion", false, false, false, false, false, false);

        private Field _FechaFinPedido = new Field("IPEFECFIN",
            DbType.DateTime, TipoTablaBD.DGTINMPED, "Fecha Fin Pedido", false, false, false, false, false, true) { FilterOrder = 36 };

        private Field _CodigoEstadoInternoPedido = new Field("IPECODESI",
            DbType.Int32, TipoTablaBD.DGTINMPED, "Código Estado Interno Pedido", false, false, false, false, null, TipoBusqueda.EstadoInternoInmueble) { FilterOrder = 35 };

        /// <summary>
        /// Has no TipoTablaBD table, unlike the joined columns above. The same holds for the
        /// signature, client and other fields that follow with an empty table argument.
        /// </summary>
        private Field _Organismo = new Field("ORGNOMBRE",
            DbType.String, "", "Organismo", false, false, false, false, false, false);

        /// <summary>
        /// INGCODGSP is the left key of two relations, one to DGTINMGSP.GSPCODIGO and one to
        /// DGTINMTGA.TGACODGSP, so a change to it shifts both the service columns and
        /// CodigoSubtipoBelrelix.
        /// </summary>
        private Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP",
            DbType.Int32, TipoTablaBD.DGTINMGES, "Código Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia, true) { FilterOrder = 4 };
        
        /// <summary>
        /// Read from DGTINMPRV through the DGTINMSUP-DGTINMPRV relation on SUPCODPRV.
        /// </summary>
        private Field _NumeroProvision = new Field("PRVNUMPRO",
                DbType.String, TipoTablaBD.DGTINMPRV, "Número Provisión",
                false, false, false, false, false, false);

        /// <summary>
        /// CodigoActivoInmueble, ReferenciaCatastral, FechaAdjudicacion, ActivoFueraCircuito and
        /// CodigoInmueble all come from DGTINMUEB, matched on DGTINMGES.INGCODINM =
        /// DGTINMUEB.INMCODIGO.
        /// </summary>
        private Field _CodigoActivoInmueble = new Field("INMNUMREF",
                DbType.String, TipoTablaBD.DGTINMUEB, "Código Activo Inmueble", false, false, false, false, false, false);

        private Field _CodigoGrupoServicio = new Field("GSPCODGRU",
                DbType.Int32, TipoTablaBD.DGTINMGSP, "Grupo Servicio",
                false, false, false, false, false, false);

        private Field _ReferenciaCatastral = new Field("INMREFCAT",
                DbType.String, TipoTablaBD.DGTINMUEB, "Referencia Catastral",
            false, false, false, false, false, false);

        private Field _FechaAdjudicacion = new Field("INMFECADJ",
                DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Adjudicación",
            false, false, false, false, false, false);

        /// <summary>
        /// Read from DGTINMTGA, which is matched on the grupo-servicio code INGCODGSP and not on a
        /// DGTINMSUP column.
        /// </summary>
        private Field _CodigoSubtipoBelrelix = new Field("TGACODSTI",
                DbType.Int32, TipoTablaBD.DGTINMTGA, "Código SubTipo Belrelix",
                false, false, false, false, false, false);

        /// <summary>
        /// A DGTINMUEB column typed against TipoSiNo, with FilterOrder 30. It is one of the few
        /// filterable fields that lives outside DGTINMSUP and DGTINMPED.
        /// </summary>
        private Field _ActivoFueraCircuito = new Field("INMFUECIR",
                DbType.Int32, TipoTablaBD.DGTINMUEB, "Activo Fuera Circuito",
                false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 30 };

        private Field _CodigoRemesa = new Field("IPECODREM",
            DbType.Int32, TipoTablaBD.DGTINMPED, "Código Remesa", false, false, false, false, null, TipoBusqueda.Remesa) { FilterOrder = 26 };

        private Field _CodigoInmueble = new Field("INMCODIGO",
            DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Inmueble", false, false, false, false, false, false);

        /// <summary>
        /// RTFDESCRI is three joins away from DGTINMGES: to DGTINMUEB on INGCODINM, to DGTPRORTF on
        /// INMCODTIP = PTFCODIGO, then to DGTRECTIF on PTFCODRTF = RTFCODIGO.
        /// </summary>
        private Field _TipoFinca = new Field("RTFDESCRI",
        DbType.String, TipoTablaBD.DGTRECTIF, "Tipo Finca", false, false, false, false, false, false);

        private Field _CodigoServicio = new Field("SERCODIGO",
        DbType.String, TipoTablaBD.DGTINMSER, "Código Servicio", false, false, false, false, false, false);

        private Field _CodigoDelegacionPedido = new Field("IPECODDEL",
            DbType.Int32, TipoTablaBD.DGTINMPED, "Código Delegación Pedido", false, false, false, false, false, false);

        // SOLICITUD FIRMA
        private Field _CodigoSolicitud = new Field("SFICODIGO",
            DbType.Int32, "", "Código Solicitud", false, false, false, false, false, false);

        private Field _FechaFirmaSolicitud = new Field("SFIFECFIR",
            DbType.DateTime, "", "Fecha Firma Solicitud", false, false, false, false, false, false);

        private Field _CodigoFirmante = new Field("SFICODFI1",
            DbType.Int32, "", "Código Firmante", false, false, false, false, false, false);

        private Field _Firmante = new Field("FIRMANTE",
            DbType.String, "", "Firmante", false, false, false, false, false, false);

        // PEDIDO
        private Field _CodigoCliente = new Field("PERCODIGO",
            DbType.Int32, "", "Código Cliente", false, false, false, false, null, TipoBusqueda.Persona) { FilterOrder = 25 };

        private Field _Cliente = new Field("PERNOMBRE",
            DbType.String, "", "Cliente", false, false, false, false, false, false);

        private Field _CIFOrganismo = new Field("ORGNUMCIF",
            DbType.String, "", "CIF Organismo", false, false, false, false, false, false);

        private Field _Periodicidad = new Field("PERIODICIDAD",
            DbType.String, "", "Periodicidad", false, false, false, false, false, false);

        private Field _ExpedienteRelacionado = new Field("IGRNUMEXP",
            DbType.String, "", "Expediente Relacionado", false, false, false, false, false, false);

        private Field _Remesa = new Field("REMDESCRI",
            DbType.String, "", "Remesa", false, false, false, false, false, false);

        private Field _Entidad = new Field("INMENTIDA",
            DbType.String, "", "Entidad", false, false, false, false, false, false);

        private Field _Promocion = new Field("PROMOCION",
            DbType.String, "", "Promoción", false, false, false, false, false, false);

        private Field _UsuarioSolicitante = new Field("UsuarioSolicitante",
            DbType.String, "", "Usuario Solicitante", false, false, false, false, false, false);

        /// <summary>
        /// The column name is a whole SQL expression with its own alias, not a plain column. For
        /// example, SUPIMPORT 150.00 with SUPRECARG 20.00 gives 130.00, and SUPIMPORT 150.00 with
        /// SUPRECARG null gives 150.00 because of the ISNULL.
        /// </summary>
        private Field _ImporteFinal = new Field("(SUPIMPORT - ISNULL(SUPRECARG, 0)) AS ImporteFinal",
            DbType.Decimal, "", "Importe Final", false, false, false, false, false, false);

        private Field _TipoPedido = new Field("TPENOMBRE",
            DbType.String, TipoTablaBD.DGTINMTPE, "Nombre Tipo Pedido", false, false, false, false, false, false);

        /// <summary>
        /// TPECODIGO carries the TipoBusqueda.TipoPedido lookup and FilterOrder 34, while TPENOMBRE
        /// just above holds the matching name.
        /// </summary>
        private Field _IdTipoPedido = new Field("TPECODIGO",
            DbType.Int32, TipoTablaBD.DGTINMTPE, "Tipo Pedido", false, false, false, false, null, TipoBusqueda.TipoPedido) { FilterOrder = 34 };

        private Field _NombrePromocion = new Field("NOMBREPROMOCION",
            DbType.String, "", "Nombre Promoción", false, false, false, false, false, false);

        private Field _CIFClientePedido = new Field("CIFCLIENTEPEDIDO",
            DbType.String, "", "CIF Cliente Pedido", false, false, false, false, false, false);

        /// <summary>
        /// IPECODIGO is the DGTINMPED side of the DGTINMGES-DGTINMPED relation, but this field
        /// declares it as DbType.String.
        /// </summary>
        private Field _CodigoPedido = new Field("IPECODIGO",
            DbType.String, TipoTablaBD.DGTINMPED, "Código Pedido", false, false, false, false, false, false);

        private Field _TipoGasto = new Field("TGPDESCRI",
            DbType.String, TipoTablaBD.DGTINMTGP, "Tipo Gasto", false, false, false, false, false, false);


        #endregion

        #region ListFields

        /// <summary>
        /// Starts as an empty list, so a new model enumerates to nothing instead of null. It is not
        /// a Field, so no column or relation covers it.
        /// </summary>
        private List<EntSolicitudFirmaRequest> _SolicitudesFirma = new List<EntSolicitudFirmaRequest>();

        #endregion

        #region OtherFields

        /// <summary>
        /// Seleccionado, Validado and PagoBloqueado are plain bools that default to false. No Field
        /// maps them to a column, and nothing in this class sets them.
        /// </summary>
        private bool _Seleccionado;

        private bool _Validado;

        private bool _PagoBloqueado;

        #endregion

        #region ConstructorsAndDestructors

        /// <summary>
        /// Every relation is built the same way: a Condition pairs two "table.column" strings, a
        /// Relation wraps it from the left table to the right one with RelationType.INNERJOIN, and
        /// the Relation is appended to the inherited RelationList. Each relation's left table is
        /// DGTINMSUP or a table that an earlier entry already brought in, so the list forms a tree
        /// rooted at DGTINMSUP.
        /// </summary>
        public EntInmueblesGestionPagoRequest()
        {
            // Relación DGTINMSUP
            List<Condition> lsFiltrosRelacionDGTINMSUPDGTINMGES = new List<Condition>();
            // string.Format("{0}.{1}") qualifies the column with the string form of the
            // TipoTablaBD constant, so both sides of the Condition name their table explicitly.
            lsFiltrosRelacionDGTINMSUPDGTINMGES.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMSUP, "SUPCODGIN"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODIGO")));

            // All eleven relations are declared INNERJOIN. If they are emitted as SQL joins, a
            // DGTINMSUP row appears once for each matching combination of joined rows, so one
            // result row per DGTINMSUP row holds only while each key matches a single row.
            Relation relationDGTINMSUPDGTINMGES = new Relation(TipoTablaBD.DGTINMSUP,
                TipoTablaBD.DGTINMGES, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMSUPDGTINMGES);

            RelationList.Add(relationDGTINMSUPDGTINMGES);


            // Relación DGTINMGES
            List<Condition> lsFiltrosRelacionDGTINMGES = new List<Condition>();
            // Links DGTINMGES.INGCODPED to DGTINMPED.IPECODIGO. The DGTINMPED join fields, such as
            // NumeroPedido, CodigoRemesa, FechaFinPedido and CodigoEstadoInternoPedido, depend on
            // this relation.
            lsFiltrosRelacionDGTINMGES.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODPED"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODIGO")));

            Relation relationDGTINMGES = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTINMPED, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMGES);

            RelationList.Add(relationDGTINMGES);


            // Relación DGTINMPED
            List<Condition> lsFiltrosRelacionDGTINMPED = new List<Condition>();
            // Depends on DGTINMPED having been joined by the previous relation, because it starts
            // from DGTINMPED.IPECODPRO.
            lsFiltrosRelacionDGTINMPED.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODPRO"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation relationDGTINMPED = new Relation(TipoTablaBD.DGTINMPED,
                TipoTablaBD.DGTPROCED, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMPED);

            RelationList.Add(relationDGTINMPED);

            // Relación DGTINMGES - DGTINMGSP
            List<Condition> lsFiltrosRelacionDGTINMGESDGTINMGSP = new List<Condition>();
            // The first of the two relations keyed on DGTINMGES.INGCODGSP. This one reaches
            // DGTINMGSP, which supplies CodigoGrupoServicio and leads on to DGTINMSER.
            lsFiltrosRelacionDGTINMGESDGTINMGSP.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODGSP"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));

            Relation relationDGTINMGESDGTINMGSP = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTINMGSP, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMGESDGTINMGSP);

            RelationList.Add(relationDGTINMGESDGTINMGSP);

            // Relación DGTINMGSP - DGTINMSER
            List<Condition> lsFiltrosRelacionDGTINMGSPDGTINMSER = new List<Condition>();
            // Links DGTINMGSP.GSPCODSER to DGTINMSER.SERCODIGO. This is where Servicio and
            // CodigoServicio come from.
            lsFiltrosRelacionDGTINMGSPDGTINMSER.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODSER"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));

            Relation relationDGTINMGSPDGTINMSER = new Relation(TipoTablaBD.DGTINMGSP,
                TipoTablaBD.DGTINMSER, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMGSPDGTINMSER);

            RelationList.Add(relationDGTINMGSPDGTINMSER);


            // Relación DGTINMSUP - DGTINMPRV
            List<Condition> lsFiltrosRelacionDGTINMSUPDGTINMPRV = new List<Condition>();
            // Starts again from DGTINMSUP, not from DGTINMGES, using SUPCODPRV.
            lsFiltrosRelacionDGTINMSUPDGTINMPRV.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMSUP, "SUPCODPRV"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMPRV, "PRVCODIGO")));

            Relation relationDGTINMSUPDGTINMPRV = new Relation(TipoTablaBD.DGTINMSUP,
                TipoTablaBD.DGTINMPRV, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMSUPDGTINMPRV);

            RelationList.Add(relationDGTINMSUPDGTINMPRV);

            // Relación DGTINMGES - DGTINMUEB
            List<Condition> lsFiltrosRelacionDGTINMGESDGTINMUEB = new List<Condition>();
            // Links DGTINMGES.INGCODINM to DGTINMUEB.INMCODIGO, opening the DGTINMUEB columns and
            // the path to DGTPRORTF and DGTRECTIF.
            lsFiltrosRelacionDGTINMGESDGTINMUEB.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODINM"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIGO")));

            Relation relationDGTINMGESDGTINMUEB = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTINMUEB, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMGESDGTINMUEB);

            RelationList.Add(relationDGTINMGESDGTINMUEB);

            // Relación DGTINMGES - DGTINMTGA
            List<Condition> lsFiltrosRelacionDGTINMGESDGTINMTGA = new List<Condition>();
            // The second relation keyed on INGCODGSP, this time to DGTINMTGA.TGACODGSP. It
            // supplies CodigoSubtipoBelrelix.
            lsFiltrosRelacionDGTINMGESDGTINMTGA.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODGSP"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMTGA, "TGACODGSP")));

            Relation relationDGTINMGESDGTINMTGA = new Relation(TipoTablaBD.DGTINMGES,
                TipoTablaBD.DGTINMTGA, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMGESDGTINMTGA);

            RelationList.Add(relationDGTINMGESDGTINMTGA);

            // Relación DGTINMUEB - DGTPRORTF
            List<Condition> lsFiltrosRelacionDGTINMUEBDGTPRORTF = new List<Condition>();
            // Goes through DGTPRORTF only to reach DGTRECTIF. None of the fields in this class
            // reads a DGTPRORTF column.
            lsFiltrosRelacionDGTINMUEBDGTPRORTF.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODTIP"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODIGO")));

            Relation relationDGTINMUEBDGTPRORTF = new Relation(TipoTablaBD.DGTINMUEB,
                TipoTablaBD.DGTPRORTF, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMUEBDGTPRORTF);

            RelationList.Add(relationDGTINMUEBDGTPRORTF);

            // Relación DGTPRORTF - DGTRECTIF
            List<Condition> lsFiltrosRelacionDGTPRORTFDGTRECTIF = new List<Condition>();
            // Completes the chain to DGTRECTIF so that TipoFinca (RTFDESCRI) can be read.
            lsFiltrosRelacionDGTPRORTFDGTRECTIF.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTPRORTF, "PTFCODRTF"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTRECTIF, "RTFCODIGO")));

            Relation relationDGTPRORTFDGTRECTIF = new Relation(TipoTablaBD.DGTPRORTF,
                TipoTablaBD.DGTRECTIF, RelationType.INNERJOIN, lsFiltrosRelacionDGTPRORTFDGTRECTIF);

            RelationList.Add(relationDGTPRORTFDGTRECTIF);

            // Relación DGTINMSUP - DGTINMTGP
            List<Condition> lsFiltrosRelacionDGTINMSUPDGTINMTGP = new List<Condition>();
            // Starts from DGTINMSUP.SUPCODTGP and supplies TipoGasto.
            lsFiltrosRelacionDGTINMSUPDGTINMTGP.Add(
                new Condition(
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMSUP, "SUPCODTGP"),
                    string.Format("{0}.{1}", TipoTablaBD.DGTINMTGP, "TGPCODIGO")));

            Relation relationDGTINMSUPDGTINMTGP = new Relation(TipoTablaBD.DGTINMSUP,
                TipoTablaBD.DGTINMTGP, RelationType.INNERJOIN, lsFiltrosRelacionDGTINMSUPDGTINMTGP);

            RelationList.Add(relationDGTINMSUPDGTINMTGP);


            // These are model-wide flags inherited from GenericModel. They are set after the
            // relations are in place and are separate from the Field-level Auditar flag set on
            // Estado next.
            Auditar = true;
            HasFiles = true;

            // Instance field initializers run before a constructor body in C#, so _Estado already
            // exists here. The flag lives on that Field object only.
            Estado.Auditar = true;
        }
        #endregion

        #region Fields


        /// <summary>
        /// Carries no validator, unlike CodigoGestionInmueble just below.
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            // The setter swaps the whole Field object. The FilterOrder, lookup, type and flags set
            // in the initializer stay with the old instance unless the replacement sets them
            // again.
            set { _Codigo = value; }
        }

        /// <summary>
        /// Required and numeric because this value feeds the SUPCODGIN-INGCODIGO relation that most
        /// join columns depend on.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember()]
        public Field CodigoGestionInmueble
        {
            get { return _CodigoGestionInmueble; }
            set { _CodigoGestionInmueble = value; }
        }

        /// <summary>
        /// The 30-character limit applies even though this Field reads IPENUMERO from the joined
        /// DGTINMPED table.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(30)]
        public Field NumeroPedido
        {
            get { return _NumeroPedido; }
            set { _NumeroPedido = value; }
        }

        [DataMember()]
        [StringLengthValidator(20)]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember()]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember()]
        public Field CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }

        [DataMember()]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        [DataMember()]
        [StringLengthValidator(500)]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember()]
        public Field Organismo
        {
            get { return _Organismo; }
            set { _Organismo = value; }
        }

        [DataMember()]
        public Field CIFOrganismo
        {
            get { return _CIFOrganismo; }
            set { _CIFOrganismo = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field EmpresaGestora
        {
            get { return _EmpresaGestora; }
            set { _EmpresaGestora = value; }
        }
        
        /// <summary>
        /// The only property that carries AccountValidator, applied together with a 30-character
        /// limit.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(30)]
        [AccountValidator]
        public Field CuentaDestino
        {
            get { return _CuentaDestino; }
            set { _CuentaDestino = value; }
        }

        [DataMember()]
        [StringLengthValidator(250)]
        public Field Destinatario
        {
            get { return _Destinatario; }
            set { _Destinatario = value; }
        }

        /// <summary>
        /// Required, with a 100-character limit.
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember()]
        [RequiredFieldValidator]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        /// <summary>
        /// Required and numeric; the values come from TipoFormaPagoSuplido, as declared on the
        /// Field.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember()]
        [IsNumericValidator]
        public Field FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        [IsNumericValidator]
        [DataMember()]
        [RequiredFieldValidator]
        public Field TipoPago
        {
            get { return _TipoPago; }
            set { _TipoPago = value; }
        }

        [DateFormatValidator]
        [DataMember()]
        public Field FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaDevengo
        {
            get { return _FechaDevengo; }
            set { _FechaDevengo = value; }
        }

        /// <summary>
        /// The only date property here that is also required.
        /// </summary>
        [DateFormatValidator]
        [RequiredFieldValidator]
        [DataMember()]
        public Field FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        /// <summary>
        /// Required and numeric. The derived ImporteFinal starts from this column.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember()]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field Recargo
        {
            get { return _Recargo; }
            set { _Recargo = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field RecargoAsumidoDC
        {
            get { return _RecargoAsumidoDC; }
            set { _RecargoAsumidoDC = value; }
        }

        /// <summary>
        /// Has no validators. Its value comes from the select expression, and assigning a new Field
        /// here does not change Importe or Recargo, which are separate objects.
        /// </summary>
        [DataMember()]
        public Field ImporteFinal
        {
            get { return _ImporteFinal; }
            set { _ImporteFinal = value; }
        }


        /// <summary>
        /// Numeric only, not required. The constructor enables Auditar on the Field this property
        /// returns at construction time.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]
        public Field Estado
        {
            get { return _Estado; }
            // A Field assigned through this setter does not inherit the Auditar flag that the
            // constructor set on the original _Estado object.
            set { _Estado = value; }
        }

        /// <summary>
        /// Required and numeric; the values come from TipoPrioridad.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Prioridad
        {
            get { return _Prioridad; }
            set { _Prioridad = value; }
        }

        [DataMember()]
        public Field UsuarioSolicitante
        {
            get { return _UsuarioSolicitante; }
            set { _UsuarioSolicitante = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaPago
        {
            get { return _FechaPago; }
            set { _FechaPago = value; }
        }

        [IsNumericValidator]
        [DataMember()]
        public Field NumeroPago
        {
            get { return _NumeroPago; }
            set { _NumeroPago = value; }
        }

        [IsNumericValidator]
        [DataMember()]
        public Field NumeroCobro
        {
            get { return _NumeroCobro; }
            set { _NumeroCobro = value; }
        }

        [DataMember()]
        public Field CodigoSolicitud
        {
            get { return _CodigoSolicitud; }
            set { _CodigoSolicitud = value; }
        }

        [DataMember()]
        public Field FechaFirmaSolicitud
        {
            get { return _FechaFirmaSolicitud; }
            set { _FechaFirmaSolicitud = value; }
        }

        [DataMember()]
        public Field CodigoFirmante
        {
            get { return _CodigoFirmante; }
            set { _CodigoFirmante = value; }
        }

        [DataMember()]
        public Field Firmante
        {
            get { return _Firmante; }
            set { _Firmante = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaAprobacion
        {
            get { return _FechaAprobacion; }
            set { _FechaAprobacion = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaDenegacion
        {
            get { return _FechaDenegacion; }
            set { _FechaDenegacion = value; }
        }
       
        [IsNumericValidator]
        [DataMember()]
        public Field NumeroTraspaso
        {
            get { return _NumeroTraspaso; }
            set { _NumeroTraspaso = value; }
        }

        /// <summary>
        /// Required and numeric, although the Field itself uses the OrganismoPagos lookup and not
        /// an enum type.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember()]
        public Field CodigoOrganismo
        {
            get { return _CodigoOrganismo; }
            set { _CodigoOrganismo = value; }
        }

        [IsNumericValidator]
        [DataMember()]
        public Field CodigoProvision
        {
            get { return _CodigoProvision; }
            set { _CodigoProvision = value; }
        }


        [IsNumericValidator]
        [DataMember()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field ProcedenciaEnPedido
        {
            get { return _ProcedenciaEnPedido; }
            set { _ProcedenciaEnPedido = value; }
        }

        [DataMember()]
        public Field NumeroProvision
        {
            get { return _NumeroProvision; }
            set { _NumeroProvision = value; }
        }

        [DataMember()]
        [StringLengthValidator(500)]
        public Field MotivoError
        {
            get { return _MotivoError; }
            set { _MotivoError = value; }
        }
        

        [DataMember()]
        public Field TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
        }

        [DataMember()]
        public Field IdTipoPedido
        {
            get { return _IdTipoPedido; }
            set { _IdTipoPedido = value; }
        }

        /// <summary>
        /// Numeric check on a join field from DGTINMPED, which also carries the
        /// EstadoInternoInmueble lookup and FilterOrder 35.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]
        public Field CodigoEstadoInternoPedido
        {
            get { return _CodigoEstadoInternoPedido; }
            set { _CodigoEstadoInternoPedido = value; }
        }


        [DataMember()]
        public Field FechaFinGestion
        {
            get { return _FechaFinGestion; }
            set { _FechaFinGestion = value; }
        }

        [DataMember()]
        public Field FechaFinPedido
        {
            get { return _FechaFinPedido; }
            set { _FechaFinPedido = value; }
        }

        [DataMember()]
        public Field Periodicidad
        {
            get { return _Periodicidad; }
            set { _Periodicidad = value; }
        }

        [DataMember()]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        [DataMember()]
        public Field Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }

        [DataMember()]
        public Field ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaAdjudicacion
        {
            get { return _FechaAdjudicacion; }
            set { _FechaAdjudicacion = value; }
        }

        [StringLengthValidator(15)]
        [DataMember()]
        public Field Emisora
        {
            get { return _Emisora; }
            set { _Emisora = value; }
        }

        [DataMember()]
        [StringLengthValidator(15)]
        public Field Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        [DataMember()]
        [StringLengthValidator(20)]
        public Field Identificacion
        {
            get { return _Identificacion; }
            set { _Identificacion = value; }
        }



        [IsNumericValidator]
        [DataMember()]
        public Field TipoOrganismo
        {
            get { return _TipoOrganismo; }
            set { _TipoOrganismo = value; }
        }



        [StringLengthValidator(3)]
        [DataMember()]
        public Field DelegacionExpedientePedido
        {
            get { return _DelegacionExpedientePedido; }
            set { _DelegacionExpedientePedido = value; }
        }
        
        [DataMember()]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }
        
        [IsNumericValidator]
        [DataMember()]
        public Field NumeroRecurrencias
        {
            get { return _NumeroRecurrencias; }
            set { _NumeroRecurrencias = value; }
        }

        /// <summary>
        /// The getter returns the list object itself, so callers that add to it change this model.
        /// The setter accepts any list and does not copy it.
        /// </summary>
        [DataMember()]
        public List<EntSolicitudFirmaRequest> SolicitudesFirma
        {
            get { return _SolicitudesFirma; }
            set { _SolicitudesFirma = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field PagadoPorFuera
        {
            get { return _PagadoPorFuera; }
            set { _PagadoPorFuera = value; }
        }

        [IsNumericValidator]
        [DataMember()]
        public Field EntidadPago
        {
            get { return _EntidadPago; }
            set { _EntidadPago = value; }
        }

        [DataMember()]
        public Field CodigoSubtipoBelrelix
        {
            get { return _CodigoSubtipoBelrelix; }
            set { _CodigoSubtipoBelrelix = value; }
        }


        [DataMember()]
        [DateFormatValidator]
        public Field FechaActa
        {
            get { return _FechaActa; }
            set { _FechaActa = value; }
        }

        [IsNumericValidator]
        [DataMember()]
        public Field Mensualidad
        {
            get { return _Mensualidad; }
            set { _Mensualidad = value; }
        }

        [DataMember()]
        public Field Recurrencia
        {
            get { return _Recurrencia; }
            set { _Recurrencia = value; }
        }

        [DataMember()]
        public Field ExpedienteRelacionado
        {
            get { return _ExpedienteRelacionado; }
            set { _ExpedienteRelacionado = value; }
        }

        
        [DataMember()]
        [StringLengthValidator(1000)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember()]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        /// <summary>
        /// A plain flag with no column, separate from the Bloqueado Field, which maps SUPBLOQUE.
        /// </summary>
        [DataMember()]
        public bool PagoBloqueado
        {
            get { return _PagoBloqueado; }
            set { _PagoBloqueado = value; }
        }

        [DataMember()]
        public bool Validado
        {
            get { return _Validado; }
            set { _Validado = value; }
        }

        [DataMember()]
        public Field CodigoActivoInmueble
        {
            get { return _CodigoActivoInmueble; }
            set { _CodigoActivoInmueble = value; }
        }
        
        [DataMember()]
        public Field CodigoGrupoServicio
        {
            get { return _CodigoGrupoServicio; }
            set { _CodigoGrupoServicio = value; }
        }

        [IsNumericValidator]
        [DataMember()]
        public Field TipoPeriodicidad
        {
            get { return _TipoPeriodicidad; }
            set { _TipoPeriodicidad = value; }
        }

        /// <summary>
        /// Numeric check on SUPPERIOD. TipoPeriodicidad just above is a different column and has no
        /// value list.
        /// </summary>
        [IsNumericValidator]
        [DataMember()]
        public Field ValorPeriodicidad
        {
            get { return _ValorPeriodicidad; }
            set { _ValorPeriodicidad = value; }
        }
        
        /// <summary>
        /// Required and numeric, with values from TipoSiNo.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember()]
        public Field Urgente
        {
            get { return _Urgente; }
            set { _Urgente = value; }
        }

        /// <summary>
        /// Required and numeric, with values from TipoSiNo. Its column is SUPBLOQUE.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember()]
        public Field Bloqueado
        {
            get { return _Bloqueado; }
            set { _Bloqueado = value; }
        }

        /// <summary>
        /// Validates a column that lives in DGTINMUEB, not DGTINMSUP.
        /// </summary>
        [IsNumericValidator]
        [DataMember()]
        public Field ActivoFueraCircuito
        {
            get { return _ActivoFueraCircuito; }
            set { _ActivoFueraCircuito = value; }
        }

        [DataMember()]
        public Field CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        [DataMember()]
        public Field Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }
        
        [DataMember()]
        public Field CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }

        [DataMember()]
        public Field TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaEnvio
        {
            get { return _FechaEnvio; }
            set { _FechaEnvio = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field MotivoRecargo
        {
            get { return _MotivoRecargo; }
            set { _MotivoRecargo = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field Plazo
        {
            get { return _Plazo; }
            set { _Plazo = value; }
        }

        /// <summary>
        /// A string property with a 30-character limit and no numeric check, matching the
        /// DbType.String on its Field.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(30)]
        public Field Año
        {
            get { return _Año; }
            set { _Año = value; }
        }


        [DataMember()]
        [StringLengthValidator(40)]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        [DataMember()]
        [StringLengthValidator(10)]
        public Field TipoFactura
        {
            get { return _TipoFactura; }
            set { _TipoFactura = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaEnvioInformesPagos
        {
            get { return _FechaEnvioInformesPagos; }
            set { _FechaEnvioInformesPagos = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaSolicitudCartaPago
        {
            get { return _FechaSolicitudCartaPago; }
            set { _FechaSolicitudCartaPago = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaRecepcionCartaPago
        {
            get { return _FechaRecepcionCartaPago; }
            set { _FechaRecepcionCartaPago = value; }
        }

        /// <summary>
        /// The blank line before the property does not detach these attributes; C# still applies
        /// both to ImportePrincipal.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]

        public Field ImportePrincipal
        {
            get { return _ImportePrincipal; }
            set { _ImportePrincipal = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field Intereses
        {
            get { return _Intereses; }
            set { _Intereses = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field PorcentajeIVA
        {
            get { return _PorcentajeIVA; }
            set { _PorcentajeIVA = value; }
        }
        /// <summary>
        /// Numeric only. This class does not check CuotaIVA against BaseImponible and
        /// PorcentajeIVA.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]
        public Field CuotaIVA
        {
            get { return _CuotaIVA; }
            set { _CuotaIVA = value; }
        }

        [DataMember()]
        [IsNumericValidator]
        public Field AsumePago
        {
            get { return _AsumePago; }
            set { _AsumePago = value; }
        }

        [DataMember()]
        public Field NombrePromocion
        {
            get { return _NombrePromocion; }
            set { _NombrePromocion = value; }
        }

        [DataMember()]
        public Field CIFClientePedido
        {
            get { return _CIFClientePedido; }
            set { _CIFClientePedido = value; }
        }

        [DataMember()]
        public Field CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        [DataMember()]
        public Field CodigoDelegacionPedido
        {
            get { return _CodigoDelegacionPedido; }
            set { _CodigoDelegacionPedido = value; }
        }

        
        [DataMember()]
        public Field CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        /// <summary>
        /// Required and numeric, backed by the Int16 SUPASUCLI column.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember()]
        [IsNumericValidator]
        public Field PagoAsumidoCliente
        {
            get { return _PagoAsumidoCliente; }
            set { _PagoAsumidoCliente = value; }
        }

        [DataMember()]
        [DateFormatValidator]
        public Field FechaEnvioInformePagos2
        {
            get { return _FechaEnvioInformePagos2; }
            set { _FechaEnvioInformePagos2 = value; }
        }

        /// <summary>
        /// Numeric check on SUPCODTGP, the key of the DGTINMTGP relation. TipoGasto below holds the
        /// joined description.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]
        public Field CodigoTipoGasto
        {
            get { return _CodigoTipoGasto; }
            set { _CodigoTipoGasto = value; }
        }

        [DataMember()]
        public Field TipoGasto
        {
            get { return _TipoGasto; }
            set { _TipoGasto = value; }
        }

        /// <summary>
        /// SUPABONAR is limited to 20 characters and has no FilterOrder, so it is not part of the
        /// filter sequence.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(20)]
        public Field Abonare
        {
            get { return _Abonare; }
            set { _Abonare = value; }
        }

        #endregion
    }
}
