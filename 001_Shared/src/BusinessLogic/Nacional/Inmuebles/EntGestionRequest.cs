/*
 * Maps one DGTINMGES gestión row onto Field objects, each pairing a column or SQL expression with
 * its table, label and flags, together with columns pulled from the inmueble, comunidad, pedido,
 * proveedor, oficina de suministro, promoción, persona and lookup tables. The constructor
 * registers the left joins those joined columns need. Several fields name table aliases, such as
 * INTPROVIN2 or DGTPERSON3, that only a matching relation declares, so a field and its relation
 * must change together. Properties expose every Field, the child lists and a few plain values as
 * DataMembers, some with validation attributes. Nothing in this class reads or writes the database
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Runtime.Serialization;
using System.ServiceModel;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// DGTINMGES un objeto de la capa de Negocio.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntGestionRequest : GenericModel
    {
        #region atributos
        
        /// <summary>
        /// Key field of the entity, and the only one whose first three flags are true. Its
        /// FilterOrder of 0 starts a sequence that runs through this class with no gaps or repeats
        /// up to 24 on _CodigoProveedor, so a new filterable field that takes 25 keeps the sequence
        /// unbroken.
        /// </summary>
        Field _Codigo = new Field("INGCODIGO", DbType.Int32, TipoTablaBD.DGTINMGES, "Código", true, true, true, true, false, true) { FilterOrder = 0 };
        /// <summary>
        /// INGCODINM is the key the first relation in the constructor matches against
        /// DGTINMUEB.INMCODIGO. When it is null or matches no row, every DGTINMUEB column below
        /// comes back null, and so do the joins hung from DGTINMUEB: province, municipality, owner,
        /// procedencia and the inmueble's promoción.
        /// </summary>
        Field _CodigoInmueble = new Field("INGCODINM", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Inmueble", false, false, false, false, false, false);
        /// <summary>
        /// Reaches DGTINMGSP through the second relation, which is also the only path to DGTINMSER
        /// and DGTINMGSE. It carries search type TipoBusqueda.GrupoServicioProcedencia and
        /// FilterOrder 3, and its property has a RequiredFieldValidator.
        /// </summary>
        Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia, true) { FilterOrder = 3 };
        /// <summary>
        /// Five date fields of this table set a FilterOrder, taking 5 to 9 in this order: inicio,
        /// límite, límite proveedor, realización, fin. So FechaFin, declared second, sorts last
        /// among them. FechaBaja and FechaResolucion have no FilterOrder.
        /// </summary>
        Field _FechaInicio = new Field("INGFECINI", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Inicio", false, false, false, false) { FilterOrder = 5 };
        Field _FechaFin = new Field("INGFECFIN", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Fin", false, false, false, false) { FilterOrder = 9 };
        Field _ValorMedida = new Field("INGVALMED", DbType.Decimal, TipoTablaBD.DGTINMGES, "Valor Medida", false, false, false, false, false, false);
        Field _TotalGasto = new Field("INGTOTGAS", DbType.Decimal, TipoTablaBD.DGTINMGES, "Total Gasto", false, false, false, false, false, false);
        Field _TotalIngreso = new Field("INGTOTING", DbType.Decimal, TipoTablaBD.DGTINMGES, "Total Ingreso", false, false, false, false, false, false);
        Field _FechaLimite = new Field("INGFECLIM", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Límite", false, false, false, false) { FilterOrder = 6 };
        /// <summary>
        /// Mapped to column INGFECGES regardless of the property name. Unlike the neighbouring date
        /// fields, it passes two extra flags, and its FilterOrder is 7.
        /// </summary>
        Field _FechaLimiteProveedor = new Field("INGFECGES", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Límite Proveedor", false, false, false, false, false, true) { FilterOrder = 7 };
        Field _FechaRealizacion = new Field("INGFECREA", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Realización", false, false, false, false) { FilterOrder = 8 };
        Field _GastoReal = new Field("INGGASREA", DbType.Decimal, TipoTablaBD.DGTINMGES, "Gasto Real", false, false, false, false, false, false);
        /// <summary>
        /// String column INGDELEGA, whose property carries a length validator of 3. It is separate
        /// from CodigoDelegacionGestion (INGCODDEL) on this table and from CodigoDelegacion
        /// (IPECODDEL) on the pedido; only the pedido's column is joined to INTDELEGA.
        /// </summary>
        Field _Delegacion = new Field("INGDELEGA", DbType.String, TipoTablaBD.DGTINMGES, "Delegacion", false, false, false, false, false, false);
        Field _CodigoExpediente = new Field("INGCODEXP", DbType.Int32, TipoTablaBD.DGTINMGES, "CodigoExpediente", false, false, false, false, false, false);
        Field _NumeroExpediente = new Field("INGNUMEXP", DbType.String, TipoTablaBD.DGTINMGES, "NumeroExpediente", false, false, false, false, false, false);
        Field _CodigoProtocolo = new Field("INGCODPRO", DbType.Int32, TipoTablaBD.DGTINMGES, "CodigoProtocolo", false, false, false, false, false, false);
        Field _CodigoComunidad = new Field("INGCODCOM", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Comunidad", false, false, false, false, false, false);
        /// <summary>
        /// INGCODPED drives the DGTINMPED join, and through it the proveedor, estado externo,
        /// delegación, tutor, remesa and tipo pedido joins. Its property is marked both numeric and
        /// required.
        /// </summary>
        Field _CodigoPedido = new Field("INGCODPED", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Pedido", false, false, false, false, false, false);
        /// <summary>
        /// Key into DGTINMOSU. From there the constructor chains to DGTINMESU for the supply
        /// company name and to INTPROVIN3 for the office's comunidad autónoma.
        /// </summary>
        Field _CodigoOficinaSuministro = new Field("INGCODOSU", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Oficina Suministro", false, false, false, false, false, false);
        Field _NoNotificarProveedor = new Field("INGNONOTI", DbType.Int16, TipoTablaBD.DGTINMGES, "No Notificar Proveedor", false, false, false, true, false, false);
        /// <summary>
        /// Joined to DGTINMESG to supply the EstadoGestion name. The constructor sets Auditar on
        /// this Field instance, and it carries FilterOrder 4 with search type EstadoGestion.
        /// </summary>
        Field _CodigoEstadoGestion = new Field("INGCODESG", DbType.Int32, TipoTablaBD.DGTINMGES, "Codigo Estado Gestion", false, false, false, false, null, TipoBusqueda.EstadoGestion, true) { FilterOrder = 4 };
        /// <summary>
        /// Free-text concept with filter position 14; its property carries a length validator of
        /// 200.
        /// </summary>
        Field _Concepto = new Field("INGCONCEP", DbType.String, TipoTablaBD.DGTINMGES, "Concepto", false, false, false, false) { FilterOrder = 14 };
        /// <summary>
        /// INGCODPMO joins DGTINMPMO under the alias DGTINMPMO. This is the gestión's own
        /// promoción, separate from the inmueble's promoción, which is reached through INMCODIPR
        /// under the alias DGTINMPMOINMUEBLE.
        /// </summary>
        Field _CodigoPromocion = new Field("INGCODPMO", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Promoción", false, false, false, false, false, false);
        Field _Facturable = new Field("INGFACTUR", DbType.Int16, TipoTablaBD.DGTINMGES, "Facturable", false, false, false, false, false, false);
        Field _FechaBaja = new Field("INGFECBAJ", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Baja", false, false, false, false, false, false);
        Field _ReferenciaBanco = new Field("INGREFBAN", DbType.String, TipoTablaBD.DGTINMGES, "Referéncia Banco", false, false, false, false, false, false);
        /// <summary>
        /// Matched against the persona table joined under alias DGTPERSON3, which feeds the Cliente
        /// column. That alias keeps it apart from the inmueble owner, joined under alias DGTPERSON.
        /// </summary>
        Field _CodigoCliente = new Field("INGCODCLI", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Cliente", false, false, false, false, false, false);
        Field _CodigoDelegacionGestion = new Field("INGCODDEL", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Delegación Gestión", false, false, false, false, false, false);
        /// <summary>
        /// PagoDomiciliado, Recargo and AlCorrientePagos are the only fields that pass
        /// typeof(TipoSiNo). Their FilterOrder values of 11, 13 and 12 place AlCorrientePagos
        /// between the other two, although it is declared last.
        /// </summary>
        Field _PagoDomiciliado = new Field("INGPAGDOM", DbType.Int16, TipoTablaBD.DGTINMGES, "Pago Domiciliado ", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 11 };
        Field _Recargo = new Field("INGRECARG", DbType.Int16, TipoTablaBD.DGTINMGES, "Recargo", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 13 };
        /// <summary>
        /// INGCODTUT is matched to EMLCODUSU of the employee table under alias
        /// INTEMPLEATUTORGESTION to build the TutorGestion name. The constructor sets Auditar on
        /// it, and it filters at position 10. The pedido's own tutor is a different column,
        /// IPECODUSU.
        /// </summary>
        Field _CodigoTutorGestion = new Field("INGCODTUT", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Tutor Gestión", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario) { FilterOrder = 10 };
        Field _AlCorrientePagos = new Field("INGPAGCOR", DbType.Int16, TipoTablaBD.DGTINMGES, "Al Corriente", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 12 };
        Field _ContraprestacionesEV = new Field("INGCTRPRE", DbType.Decimal, TipoTablaBD.DGTINMGES, "Contraprestaciones EV", false, false, false, false, false, false);
        Field _FechaResolucion = new Field("INGFECRES", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Resolución", false, false, false, false, false);
        Field _ComunicadoVenta = new Field("INGCOMVEN", DbType.Int16, TipoTablaBD.DGTINMGES, "Comunicado Venta", false, false, false, true, false, false);

        /// <summary>
        /// Bare street column of the inmueble. DireccionInmueble builds the full address from it
        /// plus the number, staircase, floor and door columns.
        /// </summary>
        Field _Inmueble = new Field("INMDIRECC", DbType.String, TipoTablaBD.DGTINMUEB, "Inmueble", false, false, false, false, false, false);
        /// <summary>
        /// Read from the pedido rather than from DGTINMGES, so it is null whenever the gestión has
        /// no pedido row. It joins INTPROVEE for the supplier name and email, and it holds the
        /// highest FilterOrder, 24.
        /// </summary>
        Field _CodigoProveedor = new Field("IPECODPRV", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor) { FilterOrder = 24 };
        Field _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
        /// <summary>
        /// INMCODPRC joins DGTPROCED, whose name is selected as PROCEDENCIA. It is distinct from
        /// CodigoProcedencia, which reads GSPCODPRO from the service group.
        /// </summary>
        Field _CodigoProcedenciaInmueble = new Field("INMCODPRC", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Procedencia Inmueble", false, false, false, false, false);
        Field _FechaVenta = new Field("INMFECVEN", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Venta", false, false, false, false, false);
        /// <summary>
        /// INMCODPRO is matched to INTPROVIN2, the alias that every inmueble province and comunidad
        /// autónoma column uses. It has FilterOrder 15, and its property carries a length validator
        /// of 2.
        /// </summary>
        Field _CodigoProvinciaInmueble = new Field("INMCODPRO", DbType.String, TipoTablaBD.DGTINMUEB, "Código Provincia", false, false, false, false, null, TipoBusqueda.Provincia, true) { FilterOrder = 15 };

        Field _Referencia = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Referencia", false, false, false, false, false, false);
        Field _Comunidad = new Field("INCDIRECC", DbType.String, TipoTablaBD.DGTINMCOM, "Comunidad", false, false, false, false, false, false);
        Field _CodigoProcedenciaComunidad = new Field("INCCODPRC", DbType.String, TipoTablaBD.DGTINMCOM, "Código Procedencia Comunidad", false, false, false, false, false);
        Field _CodigoProvinciaComunidad = new Field("INCCODPRO", DbType.String, TipoTablaBD.DGTINMCOM, "Código Provincia Comunidad", false, false, false, false, false);
        /// <summary>
        /// Read through the DGTINMGSP join, as are CodigoProcedencia, CodigoServicio,
        /// IngresoEditable and CodigoGrupoServicio.
        /// </summary>
        Field _CodigoDocumento = new Field("GSPCODDOC", DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Documento", false, false, false, false, false);

        Field _NumeroActivoComunidad = new Field("INCNUMREF", DbType.String, TipoTablaBD.DGTINMCOM, "Número Activo Comunidad", false, false, false, false, false, false);
        Field _NumeroActivoInmueble = new Field("INMNUMACT", DbType.String, TipoTablaBD.DGTINMUEB, "Número Activo Inmueble", false, false, false, false, false, false);
        /// <summary>
        /// Comes from the left-joined DGTINMPED table, yet its property is marked required.
        /// FilterOrder 1 puts it right after the key.
        /// </summary>
        Field _NumeroPedido = new Field("IPENUMERO", DbType.String, TipoTablaBD.DGTINMPED, "Número Pedido", false, false, false, false) { FilterOrder = 1 };
        /// <summary>
        /// GSPCODPRO of the service group, at filter position 2 with search type
        /// ProcedenciaInmueble.
        /// </summary>
        Field _CodigoProcedencia = new Field("GSPCODPRO", DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Procedencia Pedido", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 2 };
        /// <summary>
        /// Each optional part is wrapped in a CASE that yields an empty string when its column is
        /// null, so a missing part is skipped together with its separator. With street S, number 5,
        /// no staircase, floor 2, door B, municipality M and province P, the result is 'S. 5. 2-B.
        /// M (P).'. It reads aliases INTMUNICI2 and INTPROVIN2, so it depends on those two
        /// relations, and AS DIRECCION2 names the output column.
        /// </summary>
        Field _DireccionInmueble = new Field("INMDIRECC + (case when INMDIRNUM IS null then '' else '. ' + INMDIRNUM end) + (case when INMDIRESC IS null then '' else '. Esc.' + INMDIRESC end) + (case when INMDIRPIS IS null then '' else '. ' + INMDIRPIS end) + (case when INMDIRPUE IS null then '' else  '-' + INMDIRPUE end) + '. ' + INTMUNICI2.MUNNOMBRE + ' (' + INTPROVIN2.PRONOMBRE + ').' AS DIRECCION2", DbType.String, TipoTablaBD.DGTINMUEB, "Dirección Inmueble", false, false, false, false, false);
        /// <summary>
        /// Built from the comunidad street, municipality alias INTMUNICI1 and province alias
        /// INTPROVIN1: street S, municipality M and province P give 'S. M (P).'. No part is
        /// null-guarded, so when the left join finds no comunidad the whole concatenation is null
        /// under the default NULL concatenation rule.
        /// </summary>
        Field _DireccionComunidad = new Field("INCDIRECC + '. ' + INTMUNICI1.MUNNOMBRE + ' (' + INTPROVIN1.PRONOMBRE + ').' AS DIRECCION1", DbType.String, TipoTablaBD.DGTINMCOM, "Dirección Comunidad", false, false, false, false, false);
        Field _EntidadInmueble = new Field("INMENTIDA", DbType.String, TipoTablaBD.DGTINMUEB, "Entidad Inmueble", false, false, false, false, false);
        Field _LineaFacturaInmueble = new Field("INMLINFAC", DbType.String, TipoTablaBD.DGTINMUEB, "Linea Factura Inmueble", false, false, false, false, false);
        Field _EntidadComunidad = new Field("INCENTIDA", DbType.String, TipoTablaBD.DGTINMCOM, "Entidad Comunidad", false, false, false, false, false);
        /// <summary>
        /// Office name followed by the supply company in brackets: office O and company E give 'O
        /// (E)'. ESUNOMBRE arrives through the DGTINMOSU to DGTINMESU relation, and AS OFICINA
        /// names the column.
        /// </summary>
        Field _OficinaSuministro = new Field("OSUNOMBRE + ' (' + ESUNOMBRE +')' AS OFICINA", DbType.String, TipoTablaBD.DGTINMOSU, "Oficina Suministro", false, false, false, false, false, false);
        /// <summary>
        /// Four comunidad autónoma columns read PROCOMAUT from four separate province aliases:
        /// INTPROVIN2 for the inmueble, INTPROVIN1 for the comunidad, INTPROVIN3 for the supply
        /// office and INTPROVIN4 for the promoción. Each gets its own AS name so they do not
        /// collide in the result.
        /// </summary>
        Field _CodigoComunidadAutonomaInmueble = new Field("INTPROVIN2.PROCOMAUT AS CODCCAINM", DbType.Int32, TipoTablaBD.INTPROVIN, "Código Comunidad Autónoma Inmueble", false, false, false, false, false);
        Field _CodigoComunidadAutonomaComunidad = new Field("INTPROVIN1.PROCOMAUT AS CODCCACOM", DbType.Int32, TipoTablaBD.INTPROVIN, "Código Comunidad Autónoma Comunidad", false, false, false, false, false);
        Field _CodigoComunidadAutonomaOficina = new Field("INTPROVIN3.PROCOMAUT AS CODCCAOFI", DbType.Int32, TipoTablaBD.INTPROVIN, "Código Comunidad Autónoma Oficina Suministro", false, false, false, false, false);
        Field _ReferenciaCatastral = new Field("INMREFCAT", DbType.String, TipoTablaBD.DGTINMUEB, "Referencia Catastral", false, false, false, false, false);

        Field _ContactoTerceros = new Field("IPECONTER", DbType.String, TipoTablaBD.DGTINMPED, "Contacto Terceros", false, false, false, false, false);
        Field _CodigoProvinciaOficina = new Field("OSUCODPRV", DbType.Int32, TipoTablaBD.DGTINMOSU, "Código Provincia Oficina", false, false, false, false, false);
        Field _CodigoEstadoInterno = new Field("IPECODESI", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Estado Interno", false, false, false, false, false);
        /// <summary>
        /// IPECODESE on the pedido joins DGTINMEGE for the EstadoExterno description. It has
        /// FilterOrder 23 and search type TipoEstadoGestion.
        /// </summary>
        Field _CodigoEstadoExterno = new Field("IPECODESE", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Estado Externo", false, false, false, false, null, TipoBusqueda.TipoEstadoGestion, true) { FilterOrder = 23 };
        Field _ProveedorEmail = new Field("PRVEMAIL", DbType.String, TipoTablaBD.INTPROVEE, "Email Proveedor", false, false, false, false, false, false);
        Field _VentaFinanciada = new Field("INMVENFIN", DbType.Int16, TipoTablaBD.DGTINMUEB, "Venta Financiada", false, false, false, false, false);
        Field _FechaAlta = new Field("INMFECALT", DbType.DateTime, TipoTablaBD.DGTINMUEB, "Fecha Alta", false, false, false, false, false);
        Field _TipoGestor = new Field("IPETIPGES", DbType.Int16, TipoTablaBD.DGTINMPED, "Tipo Gestor", false, false, false, false, false);
        Field _CodigoDelegacion = new Field("IPECODDEL", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Delegación", false, false, false, false, false);
        /// <summary>
        /// Delegación name, reached through IPECODDEL on the pedido and the INTDELEGA relation.
        /// </summary>
        Field _DelegacionPedido = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false, false);
        Field _CodigoServicio = new Field("GSPCODSER", DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Servicio", false, false, false, false, false);
        Field _IngresoEditable = new Field("GSPINGEDI", DbType.Int16, TipoTablaBD.DGTINMGSP, "Ingreso Editable", false, false, false, false, false);
        /// <summary>
        /// IPECODUSU on the pedido is matched to EMLCODUSU of alias INTEMPLEATUTOR, the source of
        /// the Tutor name. It filters at position 22.
        /// </summary>
        Field _CodigoTutor = new Field("IPECODUSU", DbType.Int16, TipoTablaBD.DGTINMPED, "Codigo Tutor", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario) { FilterOrder = 22 };
        /// <summary>
        /// The C# concatenation yields the SQL text INTEMPLEATUTOR.EMLNOMBRE + ' ' +
        /// INTEMPLEATUTOR.EMLAPELLI AS EMLTUTOR. Unlike TutorGestion it has no ISNULL, so a null
        /// first name or surname makes the whole value null under the default concatenation rule.
        /// </summary>
        Field _Tutor = new Field("INTEMPLEATUTOR.EMLNOMBRE" + " + ' ' + " + "INTEMPLEATUTOR.EMLAPELLI AS EMLTUTOR", DbType.String, TipoTablaBD.INTEMPLEA, "Tutor", false, false, false, false, false);
        Field _EmpresaSuministro = new Field("ESUNOMBRE", DbType.String, TipoTablaBD.DGTINMESU, "Nombre Empresa Suministro", false, false, false, false, false);
        Field _EstadoGestion = new Field("ESGNOMBRE", DbType.String, TipoTablaBD.DGTINMESG, "Estado Gestion", false, false, false, false, false);

        /// <summary>
        /// Read from alias DGTINMPMO, the gestión's promoción joined through INGCODPMO.
        /// </summary>
        Field _CodigoActivoPromocion = new Field("DGTINMPMO.IPRCODACT", DbType.String, TipoTablaBD.DGTINMPMO, "Código Activo", false, false, false, true, false);
        /// <summary>
        /// ISNULL stops either part from nulling the whole. Code A1 with description D gives 'A1
        /// D', and code A1 with a null description gives 'A1 ' with a trailing space.
        /// </summary>
        Field _Promocion = new Field("ISNULL(DGTINMPMO.IPRCODACT, '') + ' ' + ISNULL(DGTINMPMO.IPRDESCRI, '') AS PROMOCION", DbType.String, TipoTablaBD.DGTINMPMO, "Detalle Promoción", false, false, false, false, false);
        /// <summary>
        /// Province of the gestión's promoción, through alias INTPROVIN4, which the constructor
        /// joins from DGTINMPMO.IPRCODPRO.
        /// </summary>
        Field _CodigoComunidadAutonomaPromocion = new Field("INTPROVIN4.PROCOMAUT AS CODCCAPRO", DbType.Int32, TipoTablaBD.INTPROVIN, "Código Comunidad Autónoma Promocion", false, false, false, false, false, false);
        Field _CodigoProvinciaPromocion = new Field("DGTINMPMO.IPRCODPRO", DbType.String, TipoTablaBD.DGTINMPMO, "Código Provincia Promoción", false, false, false, false, false);
        Field _CodigoProcedenciaPromocion = new Field("DGTINMPMO.IPRCODPRC", DbType.Int32, TipoTablaBD.DGTINMPMO, "Código Procedencia Promoción", false, false, false, true, false);
        Field _CodigoGrupoServicio = new Field("GSPCODGRU", DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Grupo Servicio", false, false, false, false, false);
        Field _NumeroFacturaInmueble = new Field("FACNUMERO", DbType.String, TipoTablaBD.DGTINMFAC, "Número Factura", false, false, false, false, false);
        Field _ActivoFueraCircuito = new Field("INMFUECIR", DbType.Int32, TipoTablaBD.DGTINMUEB, "Activo Fuera Circuito", false, false, false, false, false);
        Field _LineaFacturaComunidad = new Field("INCLINFAC", DbType.String, TipoTablaBD.DGTINMCOM, "Linea Factura Comunidad", false, false, false, false, false);

        /// <summary>
        /// INMCODPRP joins the persona table under alias DGTPERSON, the source of
        /// PropietarioInmueble. It has FilterOrder 17 and search type Persona.
        /// </summary>
        Field _CodigoPropietarioInmueble = new Field("INMCODPRP", DbType.Int32, TipoTablaBD.DGTINMUEB, "Codigo Propietario Inmueble", false, false, false, false, null, TipoBusqueda.Persona) { FilterOrder = 17 };
        /// <summary>
        /// Filter position 16. The municipality name comes from alias INTMUNICI2, which is joined
        /// on both municipality code and province code.
        /// </summary>
        Field _CodigoMunicipioInmueble = new Field("INMCODMUN", DbType.Int32, TipoTablaBD.DGTINMUEB, "Codigo Municipio Inmueble", false, false, false, false, null, TipoBusqueda.Municipio, true) { FilterOrder = 16 };
        Field _MunicipioInmueble = new Field("INTMUNICI2.MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio Inmueble", false, false, false, false, false);
        Field _ProvinciaInmueble = new Field("INTPROVIN2.PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia Inmueble", false, false, false, false, false);
        /// <summary>
        /// String.Format with no format items returns its text unchanged, so the column expression
        /// is DGTPERSON.PERNOMBRE, read from the owner alias.
        /// </summary>
        Field _PropietarioInmueble = new Field(String.Format("DGTPERSON.PERNOMBRE"), DbType.String, TipoTablaBD.DGTPERSON, "Propietario inmueble", false, false, false, false, false);

        /// <summary>
        /// Selected AS PROCEDENCIA. Without it, the output column would share the name PRONOMBRE
        /// with ProvinciaInmueble, which selects INTPROVIN2.PRONOMBRE.
        /// </summary>
        Field _Procedencia = new Field("DGTPROCED.PRONOMBRE AS PROCEDENCIA", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false);
        Field _EstadoExterno = new Field("IEGDESCRI", DbType.String, TipoTablaBD.DGTINMEGE, "Estado Externo", false, false, false, false, false);

        /// <summary>
        /// Client name from alias DGTPERSON3. It is renamed CLIENTE because PropietarioInmueble
        /// already selects PERNOMBRE from alias DGTPERSON.
        /// </summary>
        Field _Cliente = new Field("DGTPERSON3.PERNOMBRE AS CLIENTE", DbType.String, TipoTablaBD.DGTPERSON, "Cliente", false, false, false, false, false);

        /// <summary>
        /// The remesa code is typed as a string here. It joins DGTINMREM for the Remesa description
        /// and sits at filter position 21.
        /// </summary>
        Field _CodigoRemesa = new Field("IPECODREM", DbType.String, TipoTablaBD.DGTINMPED, "Código Remesa", false, false, false, false, null, TipoBusqueda.Remesa) { FilterOrder = 21 };
        Field _Remesa = new Field("REMDESCRI", DbType.String, TipoTablaBD.DGTINMREM, "Remesa", false, false, false, false, false);
        Field _NumeroFinca = new Field("INMNUMFIN", DbType.String, TipoTablaBD.DGTINMUEB, "Número Finca", false, false, false, false, false);
        /// <summary>
        /// Group description reached in two hops: DGTINMGES to DGTINMGSP through INGCODGSP, then
        /// DGTINMGSP to DGTINMGSE through GSPCODGRU.
        /// </summary>
        Field _Grupo = new Field("GSEDESCRI", DbType.String, TipoTablaBD.DGTINMGSE, "Grupo", false, false, false, false, false);
        /// <summary>
        /// The space sits inside the second ISNULL, so it appears only when there is a surname.
        /// First name N with surname A gives 'N A'; with a null surname it gives just 'N'. Reads
        /// alias INTEMPLEATUTORGESTION.
        /// </summary>
        Field _TutorGestion = new Field("ISNULL(INTEMPLEATUTORGESTION.EMLNOMBRE,'') + ISNULL(' ' + INTEMPLEATUTORGESTION.EMLAPELLI, '') AS NombreTutorGestion", DbType.String, TipoTablaBD.INTEMPLEA, "Tutor Gestión", false, false, false, false, false);

        /// <summary>
        /// INMCODIPR, the inmueble's own promoción, joins DGTINMPMO a second time under alias
        /// DGTINMPMOINMUEBLE. Its FilterOrder is 18.
        /// </summary>
        Field _CodigoPromocionInmueble = new Field("INMCODIPR", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Promoción Inmueble", false, false, false, false, null, TipoBusqueda.Promocion) { FilterOrder = 18 };
        /// <summary>
        /// Only the description is guarded, by COALESCE, so the result is null when the code is
        /// null or no promoción row is joined. Code A1 with a null description gives 'A1 '.
        /// </summary>
        Field _PromocionInmueble = new Field("DGTINMPMOINMUEBLE.IPRCODACT" + " + ' ' + " + "COALESCE(DGTINMPMOINMUEBLE.IPRDESCRI,'') AS NOMBREPROMOCIONINMUEBLE", DbType.String, TipoTablaBD.DGTINMPMO, "Promoción Inmueble", false, false, false, false, false);

        /// <summary>
        /// Joins DGTINMTPE for TipoPedido, at filter position 20.
        /// </summary>
        Field _CodigoTipoPedido = new Field("IPECODTPE", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Tipo Pedido", false, false, false, false, null, TipoBusqueda.TipoPedido) { FilterOrder = 20 };
        Field _TipoPedido = new Field("TPENOMBRE", DbType.String, TipoTablaBD.DGTINMTPE, "Tipo Pedido", false, false, false, false, false);
        /// <summary>
        /// Filter position 19 with search type ProcedenciaRecuperacionTipoFinca. TipoFinca reads
        /// RTFDESCRI from DGTPRORTF.
        /// </summary>
        Field _CodigoTipoFinca = new Field("INMCODTIP", DbType.Int32, TipoTablaBD.DGTINMUEB, "Código Tipo Finca", false, false, false, false, null, TipoBusqueda.ProcedenciaRecuperacionTipoFinca, true) { FilterOrder = 19 };
        Field _TipoFinca = new Field("RTFDESCRI", DbType.String, TipoTablaBD.DGTPRORTF, "Tipo Finca", false, false, false, false, false);
        Field _PedidoUrgente = new Field("IPEURGENT", DbType.Int16, TipoTablaBD.DGTINMPED, "Pedido Urgente", false, false, false, false, false);

        Field _TitularCartaPago = new Field("INGTITCPA", DbType.String, TipoTablaBD.DGTINMGES, "Títular Carta Pago", false, false, false, true, false, true);
        Field _OficinaInmueble = new Field("INMOFICIN", DbType.String, TipoTablaBD.DGTINMUEB, "Oficina", false, false, false, false, false, false);
        Field _NumPuertaPAO = new Field("INMPUEPAO", DbType.String, TipoTablaBD.DGTINMUEB, "Num. Puerta PAO", false, false, false, false, false, false);

        #endregion
        
        #region colecciones
        /// <summary>
        /// Child lists start empty, so on an object built with new their getters return a list; a
        /// setter can still store null. DataContractSerializer creates instances without running
        /// field initializers or the constructor, so deserialization by itself applies neither
        /// these defaults, the Field initializers, the Auditar flags nor the relations.
        /// </summary>
        List<EntSeguimientoGestionInmuebleRequest> _SeguimientoGestion = new List<EntSeguimientoGestionInmuebleRequest>();
        List<EntInmueblesGestionPagoRequest> _InmueblesGestionPagos = new List<EntInmueblesGestionPagoRequest>();
        List<EntLineasPropuestaFacturaRequest> _Facturacion = new List<EntLineasPropuestaFacturaRequest>();
        List<EntGestionChecklistRequest> _Checklist = new List<EntGestionChecklistRequest>();

        List<EntInmuebleDeudorRequest> _Deudores = new List<EntInmuebleDeudorRequest>();
        #endregion

        #region acliente
        /// <summary>
        /// Field named NADA whose table argument is an empty string rather than a TipoTablaBD
        /// value. It is exposed through the Activo property like the mapped fields.
        /// </summary>
        Field _Activo = new Field("NADA", DbType.String, "", "Activo", false, false, false, false, false, false);
        /// <summary>
        /// Plain bool and strings, not Field objects, so nothing in this class ties them to a
        /// column. They travel only through their DataMember properties and start as false and
        /// empty on a new object.
        /// </summary>
        bool _Seleccionado = false;
        string _Expediente = "";
        string _GrupoExpediente = "";
        #endregion

        /// <summary>
        /// The public field and the Confirmar property read and write the same storage, so callers
        /// may use either.
        /// </summary>
        public bool _Confirmar = false;


        /// <summary>
        /// Appends, in this order, the left joins behind every joined column declared above. Field
        /// initializers have already run when this body starts, so the reads of CodigoEstadoGestion
        /// and CodigoTutorGestion reach existing Field objects.
        /// </summary>
        public EntGestionRequest()
        {
            // Sets Auditar on the entity and on only two of its fields, the gestión state and the
            // gestión tutor. The flag lives on those Field instances, so replacing them through
            // their setters drops it unless the new Field sets it too.
            Auditar = true;
            CodigoEstadoGestion.Auditar = true;
            CodigoTutorGestion.Auditar = true;

            // Relación DGT_INM_GES-DGT_INM_UEB
            List<Condition> cInmueble = new List<Condition>();
            // Each Condition pairs a column of the source table with one of the joined table, both
            // as table-qualified text built by String.Format. Relation then records a left join
            // from DGTINMGES to DGTINMUEB on INGCODINM and INMCODIGO.
            cInmueble.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODINM"), String.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIGO")));
            Relation rInmueble = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMUEB, RelationType.LeftJoin, cInmueble);
            this.RelationList.Add(rInmueble);

            // Relación DGT_INM_GES-DGT_INM_GSP
            List<Condition> cGsp = new List<Condition>();
            // Joins the service group through INGCODGSP. The DGTINMSER and DGTINMGSE relations
            // later start from DGTINMGSP, so they depend on this one.
            cGsp.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODGSP"), String.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            Relation rGsp = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMGSP, RelationType.LeftJoin, cGsp);
            this.RelationList.Add(rGsp);

            // Relación DGT_INM_GSP-DGT_INM_SER
            List<Condition> cSer = new List<Condition>();
            // Second hop of the service chain, GSPCODSER to DGTINMSER, the source of the Servicio
            // description.
            cSer.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODSER"), String.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));
            Relation rSer = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.LeftJoin, cSer);
            this.RelationList.Add(rSer);

            // Relación DGTINMGES-DGT_INM_COM
            List<Condition> cCom = new List<Condition>();
            // Comunidad join on INGCODCOM. Its province and municipality relations further down
            // start from DGTINMCOM.
            cCom.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODCOM"), String.Format("{0}.{1}", TipoTablaBD.DGTINMCOM, "INCCODIGO")));
            Relation rCom = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMCOM, RelationType.LeftJoin, cCom);
            this.RelationList.Add(rCom);

            // Relación DGTINMGES-DGT_INM_PED
            List<Condition> cPed = new List<Condition>();
            // Pedido join on INGCODPED. It is the base for the proveedor, estado externo,
            // delegación, tutor, remesa and tipo pedido relations.
            cPed.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODPED"), String.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODIGO")));
            Relation rPed = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMPED, RelationType.LeftJoin, cPed);
            this.RelationList.Add(rPed);

            // Relación DGTINMPED-INT_PROVEE
            List<Condition> cProveedor = new List<Condition>();
            // Supplier join on the pedido's IPECODPRV, feeding Proveedor and ProveedorEmail.
            // Without a pedido row, both stay null.
            cProveedor.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODPRV"), String.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            Relation rProveedor = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.INTPROVEE, RelationType.LeftJoin, cProveedor);
            this.RelationList.Add(rProveedor);

            // Relación DGTINMPED-DGT_INM_EGE
            List<Condition> cEEG = new List<Condition>();
            // External state description, matched on IPECODESE of the pedido.
            cEEG.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODESE"), String.Format("{0}.{1}", TipoTablaBD.DGTINMEGE, "IEGCODIGO")));
            Relation rEEG = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTINMEGE, RelationType.LeftJoin, cEEG);
            this.RelationList.Add(rEEG);

            // Relación INMUEBLE-PROVINCIAS
            List<Condition> cInmPro = new List<Condition>();
            // The joined side is written as the table followed by INTPROVIN2. This declares the
            // alias that the inmueble province, comunidad autónoma and address fields use instead
            // of the bare table name.
            cInmPro.Add(new Condition(TipoTablaBD.DGTINMUEB + ".INMCODPRO", "INTPROVIN2.PROCODIGO"));
            Relation rInmPro = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTPROVIN + " INTPROVIN2", RelationType.LeftJoin, cInmPro);
            this.RelationList.Add(rInmPro);

            // Relación INMUEBLE-MUNICIPIOS
            List<Condition> cInmMun = new List<Condition>();
            // The municipality join carries two conditions: municipality code to
            // INTMUNICI2.MUNCODIGO, and inmueble province to INTPROVIN2.PROCODIGO. It therefore
            // also refers to the province alias declared by the relation just before.
            cInmMun.Add(new Condition(TipoTablaBD.DGTINMUEB + ".INMCODMUN", "INTMUNICI2.MUNCODIGO"));
            cInmMun.Add(new Condition(TipoTablaBD.DGTINMUEB + ".INMCODPRO", "INTPROVIN2.PROCODIGO"));
            Relation rInmMun = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI + " INTMUNICI2", RelationType.LeftJoin, cInmMun);
            this.RelationList.Add(rInmMun);

            // Relación COMUNIDAD-PROVINCIAS
            List<Condition> cComPro = new List<Condition>();
            // Same pattern for the comunidad, with alias INTPROVIN1, which DireccionComunidad and
            // CodigoComunidadAutonomaComunidad read.
            cComPro.Add(new Condition(TipoTablaBD.DGTINMCOM + ".INCCODPRO", "INTPROVIN1.PROCODIGO"));
            Relation rComPro = new Relation(TipoTablaBD.DGTINMCOM, TipoTablaBD.INTPROVIN + " INTPROVIN1", RelationType.LeftJoin, cComPro);
            this.RelationList.Add(rComPro);

            // Relación COMUNIDAD-MUNICIPIOS
            List<Condition> cComMun = new List<Condition>();
            // Comunidad municipality under alias INTMUNICI1, again with a second condition on the
            // INTPROVIN1 province.
            cComMun.Add(new Condition(TipoTablaBD.DGTINMCOM + ".INCCODMUN", "INTMUNICI1.MUNCODIGO"));
            cComMun.Add(new Condition(TipoTablaBD.DGTINMCOM + ".INCCODPRO", "INTPROVIN1.PROCODIGO"));
            Relation rComMun = new Relation(TipoTablaBD.DGTINMCOM, TipoTablaBD.INTMUNICI + " INTMUNICI1", RelationType.LeftJoin, cComMun);
            this.RelationList.Add(rComMun);

            // Relación DGTINMGES-DGTINMOSU
            List<Condition> cOficinaSuministro = new List<Condition>();
            // Supply office join on INGCODOSU. The next two relations start from DGTINMOSU.
            cOficinaSuministro.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODOSU"), String.Format("{0}.{1}", TipoTablaBD.DGTINMOSU, "OSUCODIGO")));
            Relation rOficinaSuministro = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMOSU, RelationType.LeftJoin, cOficinaSuministro);
            this.RelationList.Add(rOficinaSuministro);

            // Relación DGT_INM_OSU-DGT_INM_ESU
            List<Condition> cOSUESU = new List<Condition>();
            // Supply company for the office, matched on OSUCODESU. It provides ESUNOMBRE to
            // EmpresaSuministro and to the OficinaSuministro expression.
            cOSUESU.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMOSU, "OSUCODESU"), String.Format("{0}.{1}", TipoTablaBD.DGTINMESU, "ESUCODIGO")));
            Relation rOSUESU = new Relation(TipoTablaBD.DGTINMOSU, TipoTablaBD.DGTINMESU, RelationType.LeftJoin, cOSUESU);
            this.RelationList.Add(rOSUESU);

            // Relación DGT_INM_OSU-INT_PROVIN
            List<Condition> cOSUPRO = new List<Condition>();
            // Office province under alias INTPROVIN3, which among the fields only
            // CodigoComunidadAutonomaOficina reads.
            cOSUPRO.Add(new Condition(TipoTablaBD.DGTINMOSU + ".OSUCODPRV", "INTPROVIN3.PROCODIGO"));
            Relation rOSUPRO = new Relation(TipoTablaBD.DGTINMOSU, TipoTablaBD.INTPROVIN + " INTPROVIN3", RelationType.LeftJoin, cOSUPRO);
            this.RelationList.Add(rOSUPRO);

            // Relación DGTINMPED - INTDELEGA
            List<Condition> cDGTINMPED_INTDELEGA = new List<Condition>();
            // Delegación name for the pedido, through IPECODDEL.
            cDGTINMPED_INTDELEGA.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODDEL"), String.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));
            Relation rDGTINMPED_INTDELEGA = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.INTDELEGA, RelationType.LeftJoin, cDGTINMPED_INTDELEGA);
            this.RelationList.Add(rDGTINMPED_INTDELEGA);

            // Relación DGTINMPED - INTEMPLEA
            List<Condition> cDGTINMGES_INTEMPLEA = new List<Condition>();
            // Pedido tutor: IPECODUSU matched against EMLCODUSU of the employee table under alias
            // INTEMPLEATUTOR, which the Tutor expression reads.
            cDGTINMGES_INTEMPLEA.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODUSU"), String.Format("{0}.{1}", "INTEMPLEATUTOR", "EMLCODUSU")));
            Relation rDGTINMGES_INTEMPLEA = new Relation(TipoTablaBD.DGTINMPED, String.Format("{0} INTEMPLEATUTOR", TipoTablaBD.INTEMPLEA), RelationType.LeftJoin, cDGTINMGES_INTEMPLEA);
            this.RelationList.Add(rDGTINMGES_INTEMPLEA);

            // Relación DGTINMUEB - DGTPERSON
            List<Condition> DGTINMUEB_DGTPERSON = new List<Condition>();
            // Inmueble owner: INMCODPRP matched against PERCODIGO of the persona table under alias
            // DGTPERSON, so PropietarioInmueble can select DGTPERSON.PERNOMBRE.
            DGTINMUEB_DGTPERSON.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRP"), String.Format("{0}.{1}", "DGTPERSON", "PERCODIGO")));
            Relation rDGTINMUEB_DGTPERSON = new Relation(TipoTablaBD.DGTINMUEB, String.Format("{0} DGTPERSON", TipoTablaBD.DGTPERSON), RelationType.LeftJoin, DGTINMUEB_DGTPERSON);
            this.RelationList.Add(rDGTINMUEB_DGTPERSON);

            // Relación DGTINMGES - DGT_INM_ESG
            List<Condition> DGT_INM_GES_ESG = new List<Condition>();
            // Gestión state name from DGTINMESG, matched on INGCODESG.
            DGT_INM_GES_ESG.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODESG"), String.Format("{0}.{1}", TipoTablaBD.DGTINMESG, "ESGCODIGO")));
            Relation rRDGT_INM_GES_ESG = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMESG, RelationType.LeftJoin, DGT_INM_GES_ESG);
            this.RelationList.Add(rRDGT_INM_GES_ESG);

            // Relación DGTINMGES - DGTINMPMO
            List<Condition> DGT_INM_GES_PMO = new List<Condition>();
            // Gestión promoción under alias DGTINMPMO. Both the condition and the later INTPROVIN4
            // relation refer to this alias.
            DGT_INM_GES_PMO.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODPMO"), String.Format("{0}.{1}", "DGTINMPMO", "IPRCODIGO")));
            Relation rDGT_INM_GES_PMO = new Relation(TipoTablaBD.DGTINMGES, String.Format("{0} DGTINMPMO", TipoTablaBD.DGTINMPMO), RelationType.LeftJoin, DGT_INM_GES_PMO);
            this.RelationList.Add(rDGT_INM_GES_PMO);

            // Relación DGTINMPMO - INTPROVIN
            List<Condition> DGTINMPMO_INTPROVIN = new List<Condition>();
            DGTINMPMO_INTPROVIN.Add(new Condition("DGTINMPMO.IPRCODPRO", "INTPROVIN4.PROCODIGO"));
            // Its source is written with the same alias text as the joined side of the previous
            // relation. The promoción province therefore hangs off the gestión promoción join, not
            // off the inmueble promoción.
            Relation rDGTINMPMO_INTPROVIN = new Relation(String.Format("{0} DGTINMPMO", TipoTablaBD.DGTINMPMO), TipoTablaBD.INTPROVIN + " INTPROVIN4", RelationType.LeftJoin, DGTINMPMO_INTPROVIN);
            this.RelationList.Add(rDGTINMPMO_INTPROVIN);

            // Relación DGT_INM_UEB - DGT_PRO_PRO
            List<Condition> DGT_INM_UEB_PRO_PRO = new List<Condition>();
            // Inmueble procedencia from DGTPROCED, matched on INMCODPRC.
            DGT_INM_UEB_PRO_PRO.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRC"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation rRDGT_INM_UEB_PRO_PRO = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, DGT_INM_UEB_PRO_PRO);
            this.RelationList.Add(rRDGT_INM_UEB_PRO_PRO);

            // Relación DGT_INM_GES - DGTPERSON
            List<Condition> DGT_INM_GES_DGTPERSON3 = new List<Condition>();
            // Client under alias DGTPERSON3, a second join of the persona table, matched on
            // INGCODCLI.
            DGT_INM_GES_DGTPERSON3.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODCLI"), String.Format("{0}.{1}", "DGTPERSON3", "PERCODIGO")));
            Relation rRDGT_INM_GES_DGTPERSON3 = new Relation(TipoTablaBD.DGTINMGES, String.Format("{0} DGTPERSON3", TipoTablaBD.DGTPERSON), RelationType.LeftJoin, DGT_INM_GES_DGTPERSON3);
            this.RelationList.Add(rRDGT_INM_GES_DGTPERSON3);

            // Relación DGT_INM_PED-DGT_INM_REM
            List<Condition> DGT_INM_PED_DGTINMREM = new List<Condition>();
            // Remesa description for the pedido, matched on IPECODREM.
            DGT_INM_PED_DGTINMREM.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODREM"), String.Format("{0}.{1}", TipoTablaBD.DGTINMREM, "REMCODIGO")));
            Relation rDGT_INM_PED_DGTINMREM = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTINMREM, RelationType.LeftJoin, DGT_INM_PED_DGTINMREM);
            this.RelationList.Add(rDGT_INM_PED_DGTINMREM);

            // Relación DGTINMGSP-DGTINMGSE
            List<Condition> DGT_INM_GSP_DGTINMGSE = new List<Condition>();
            // Service group description, matched on GSPCODGRU of DGTINMGSP, so it is null whenever
            // the gestión has no service group row.
            DGT_INM_GSP_DGTINMGSE.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODGRU"), String.Format("{0}.{1}", TipoTablaBD.DGTINMGSE, "GSECODIGO")));
            Relation rDGT_INM_GES_DGTINMGSE = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMGSE, RelationType.LeftJoin, DGT_INM_GSP_DGTINMGSE);
            this.RelationList.Add(rDGT_INM_GES_DGTINMGSE);

            // Relación DGT_INM_GES - INTEMPLEA TUTORGESTION
            List<Condition> DGTINMGES_INTEMPLEA_TUTORGESTION = new List<Condition>();
            // Gestión tutor under alias INTEMPLEATUTORGESTION, a second join of the employee table
            // that keeps this name apart from the pedido tutor.
            DGTINMGES_INTEMPLEA_TUTORGESTION.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODTUT"), String.Format("{0}.{1}", "INTEMPLEATUTORGESTION", "EMLCODUSU")));
            Relation rDGTINMGES_INTEMPLEA_TUTORGESTION = new Relation(TipoTablaBD.DGTINMGES, String.Format("{0} INTEMPLEATUTORGESTION", TipoTablaBD.INTEMPLEA), RelationType.LeftJoin, DGTINMGES_INTEMPLEA_TUTORGESTION);
            this.RelationList.Add(rDGTINMGES_INTEMPLEA_TUTORGESTION);

            // Relación DGTINMUEB - DGT_INM_PMO
            List<Condition> DGT_INM_GES_PMO_INMUEBLE = new List<Condition>();
            // Inmueble promoción: INMCODIPR matched against a second DGTINMPMO join aliased
            // DGTINMPMOINMUEBLE, which PromocionInmueble reads.
            DGT_INM_GES_PMO_INMUEBLE.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIPR"), String.Format("{0}.{1}", "DGTINMPMOINMUEBLE", "IPRCODIGO")));
            Relation rDGT_INM_GES_PMO_INMUEBLE = new Relation(TipoTablaBD.DGTINMUEB, String.Format("{0} DGTINMPMOINMUEBLE", TipoTablaBD.DGTINMPMO), RelationType.LeftJoin, DGT_INM_GES_PMO_INMUEBLE);
            this.RelationList.Add(rDGT_INM_GES_PMO_INMUEBLE);

            // Relación DGT_INM_PED-DGT_INM_TPE
            List<Condition> DGT_INM_PED_TPE = new List<Condition>();
            // Last relation: pedido type name from DGTINMTPE, matched on IPECODTPE.
            DGT_INM_PED_TPE.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODTPE"), String.Format("{0}.{1}", TipoTablaBD.DGTINMTPE, "TPECODIGO")));
            Relation rDGT_INM_PED_TPE = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.DGTINMTPE, RelationType.LeftJoin, DGT_INM_PED_TPE);
            this.RelationList.Add(rDGT_INM_PED_TPE);
        }
        #region Propiedades

        /// <summary>
        /// Every Field property below returns and replaces the stored Field. A setter swaps it
        /// whole, so whatever the new Field carries, such as its FilterOrder or Auditar flag,
        /// replaces what the initializer or constructor set.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// One of four properties marked required, along with CodigoGrupoServicioProcedencia,
        /// ValorMedida and CodigoPedido. This one maps a column of the joined DGTINMPED table.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field NumeroPedido
        {
            get { return _NumeroPedido; }
            set { _NumeroPedido = value; }
        }
        /// <summary>
        /// Length validators are declared per property: 500 here, 100 for Proveedor, 20 for
        /// NumeroExpediente, 3 for Delegacion, and 2 for each of the two province codes.
        /// </summary>
        [StringLengthValidator(500)]
        [DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }
        [DataMember]
        public Field Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }
        [DataMember]
        public Field EstadoGestion
        {
            get { return _EstadoGestion; }
            set { _EstadoGestion = value; }
        }
        [DataMember]
        public Field CodigoTutor
        {
            get { return _CodigoTutor; }
            set { _CodigoTutor = value; }
        }
        [DataMember]
        public Field TutorGestion
        {
            get { return _TutorGestion; }
            set { _TutorGestion = value; }
        }
        [DataMember]
        public Field Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }
        [StringLengthValidator(100)]
        [DataMember]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        [DataMember]
        public Field OficinaSuministro
        {
            get { return _OficinaSuministro; }
            set { _OficinaSuministro = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field CodigoOficinaSuministro
        {
            get { return _CodigoOficinaSuministro; }
            set { _CodigoOficinaSuministro = value; }
        }
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }
        [DataMember]
        public Field FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }
        [DataMember]
        public Field FechaLimite
        {
            get { return _FechaLimite; }
            set { _FechaLimite = value; }
        }
        [DataMember]
        public Field FechaLimiteProveedor
        {
            get { return _FechaLimiteProveedor; }
            set { _FechaLimiteProveedor = value; }
        }
        [DataMember]
        public Field FechaRealizacion
        {
            get { return _FechaRealizacion; }
            set { _FechaRealizacion = value; }
        }
        [DataMember]
        public Field FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        /// <summary>
        /// ValorMedida, TotalGasto, TotalIngreso, GastoReal and ContraprestacionesEV map decimal
        /// columns and all carry IsNumericValidator; only ValorMedida is also required.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field ValorMedida
        {
            get { return _ValorMedida; }
            set { _ValorMedida = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field TotalGasto
        {
            get { return _TotalGasto; }
            set { _TotalGasto = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field TotalIngreso
        {
            get { return _TotalIngreso; }
            set { _TotalIngreso = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field GastoReal
        {
            get { return _GastoReal; }
            set { _GastoReal = value; }
        }
        [DataMember]
        [StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }
        [DataMember]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoComunidad
        {
            get { return _CodigoComunidad; }
            set { _CodigoComunidad = value; }
        }
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }
        [DataMember]
        [StringLengthValidator(500)]
        public Field Inmueble
        {
            get { return _Inmueble; }
            set { _Inmueble = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProcedenciaInmueble
        {
            get { return _CodigoProcedenciaInmueble; }
            set { _CodigoProcedenciaInmueble = value; }
        }
        [DataMember]
        public Field FechaVenta
        {
            get { return _FechaVenta; }
            set { _FechaVenta = value; }
        }
        /// <summary>
        /// String column with a length validator of 2. It is the code joined to
        /// INTPROVIN2.PROCODIGO.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoProvinciaInmueble
        {
            get { return _CodigoProvinciaInmueble; }
            set { _CodigoProvinciaInmueble = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Field Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
        [DataMember]
        [StringLengthValidator(500)]
        public Field Comunidad
        {
            get { return _Comunidad; }
            set { _Comunidad = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoProcedenciaComunidad
        {
            get { return _CodigoProcedenciaComunidad; }
            set { _CodigoProcedenciaComunidad = value; }
        }
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoProvinciaComunidad
        {
            get { return _CodigoProvinciaComunidad; }
            set { _CodigoProvinciaComunidad = value; }
        }
        [DataMember]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [DataMember]
        public Field NumeroActivoInmueble
        {
            get { return _NumeroActivoInmueble; }
            set { _NumeroActivoInmueble = value; }
        }
        [DataMember]
        public Field NumeroActivoComunidad
        {
            get { return _NumeroActivoComunidad; }
            set { _NumeroActivoComunidad = value; }
        }
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        public Field ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }
        [DataMember]
        public Field DireccionInmueble
        {
            get { return _DireccionInmueble; }
            set { _DireccionInmueble = value; }
        }
        [DataMember]
        public Field DireccionComunidad
        {
            get { return _DireccionComunidad; }
            set { _DireccionComunidad = value; }
        }

        [DataMember]
        [StringLengthValidator(25)]
        public Field EntidadInmueble
        {
            get { return _EntidadInmueble; }
            set { _EntidadInmueble = value; }
        }
        [DataMember]
        [StringLengthValidator(15)]
        public Field LineaFacturaInmueble
        {
            get { return _LineaFacturaInmueble; }
            set { _LineaFacturaInmueble = value; }
        }
        [DataMember]
        [StringLengthValidator(25)]
        public Field EntidadComunidad
        {
            get { return _EntidadComunidad; }
            set { _EntidadComunidad = value; }
        }
        [DataMember]
        public Field CodigoComunidadAutonomaInmueble
        {
            get { return _CodigoComunidadAutonomaInmueble; }
            set { _CodigoComunidadAutonomaInmueble = value; }
        }
        [DataMember]
        public Field CodigoComunidadAutonomaComunidad
        {
            get { return _CodigoComunidadAutonomaComunidad; }
            set { _CodigoComunidadAutonomaComunidad = value; }
        }
        [DataMember]
        public Field CodigoComunidadAutonomaOficina
        {
            get { return _CodigoComunidadAutonomaOficina; }
            set { _CodigoComunidadAutonomaOficina = value; }
        }
        [DataMember]
        [StringLengthValidator(200)]
        public Field ContactoTerceros
        {
            get { return _ContactoTerceros; }
            set { _ContactoTerceros = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProvinciaOficina
        {
            get { return _CodigoProvinciaOficina; }
            set { _CodigoProvinciaOficina = value; }
        }
        [DataMember]
        public Field CodigoEstadoInterno
        {
            get { return _CodigoEstadoInterno; }
            set { _CodigoEstadoInterno = value; }
        }
        [DataMember]
        public Field CodigoEstadoExterno
        {
            get { return _CodigoEstadoExterno; }
            set { _CodigoEstadoExterno = value; }
        }
        [DataMember]
        public Field ProveedorEmail
        {
            get { return _ProveedorEmail; }
            set { _ProveedorEmail = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field VentaFinanciada
        {
            get { return _VentaFinanciada; }
            set { _VentaFinanciada = value; }
        }
        [DataMember]
        public Field FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field TipoGestor
        {
            get { return _TipoGestor; }
            set { _TipoGestor = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Field DelegacionPedido
        {
            get { return _DelegacionPedido; }
            set { _DelegacionPedido = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field IngresoEditable
        {
            get { return _IngresoEditable; }
            set { _IngresoEditable = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field NoNotificarProveedor
        {
            get { return _NoNotificarProveedor; }
            set { _NoNotificarProveedor = value; }
        }
        [DataMember]
        public Field EmpresaSuministro
        {
            get { return _EmpresaSuministro; }
            set { _EmpresaSuministro = value; }
        }
        /// <summary>
        /// Child collections are exposed directly. Callers add to the returned list, and the setter
        /// may replace it, including with null.
        /// </summary>
        [DataMember]
        public List<EntSeguimientoGestionInmuebleRequest> SeguimientoGestion
        {
            get { return _SeguimientoGestion; }
            set { _SeguimientoGestion = value; }
        }
        [DataMember]
        public List<EntInmueblesGestionPagoRequest> InmueblesGestionPagos
        {
            get { return _InmueblesGestionPagos; }
            set { _InmueblesGestionPagos = value; }
        }
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
        [DataMember]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        [DataMember]
        public string GrupoExpediente
        {
            get { return _GrupoExpediente; }
            set { _GrupoExpediente = value; }
        }
        /// <summary>
        /// Same storage as the public _Confirmar field.
        /// </summary>
        [DataMember]
        public bool Confirmar
        {
            get { return _Confirmar; }
            set { _Confirmar = value; }
        }

        /// <summary>
        /// Set to Auditar in the constructor. Assigning a new Field here replaces that instance, so
        /// the new one needs Auditar set to keep the flag.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoEstadoGestion
        {
            get { return _CodigoEstadoGestion; }
            set { _CodigoEstadoGestion = value; }
        }
        [StringLengthValidator(200)]
        [DataMember]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoPromocion
        {
            get { return _CodigoPromocion; }
            set { _CodigoPromocion = value; }
        }
        [DataMember]
        public Field CodigoActivoPromocion
        {
            get { return _CodigoActivoPromocion; }
            set { _CodigoActivoPromocion = value; }
        }
        [DataMember]
        public Field Promocion
        {
            get { return _Promocion; }
            set { _Promocion = value; }
        }
        [DataMember]
        public Field CodigoComunidadAutonomaPromocion
        {
            get { return _CodigoComunidadAutonomaPromocion; }
            set { _CodigoComunidadAutonomaPromocion = value; }
        }
        [DataMember]
        public Field CodigoProvinciaPromocion
        {
            get { return _CodigoProvinciaPromocion; }
            set { _CodigoProvinciaPromocion = value; }
        }
        [DataMember]
        public Field CodigoProcedenciaPromocion
        {
            get { return _CodigoProcedenciaPromocion; }
            set { _CodigoProcedenciaPromocion = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field CodigoGrupoServicio
        {
            get { return _CodigoGrupoServicio; }
            set { _CodigoGrupoServicio = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }
        [DataMember]
        public Field NumeroFacturaInmueble
        {
            get { return _NumeroFacturaInmueble; }
            set { _NumeroFacturaInmueble = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public List<EntLineasPropuestaFacturaRequest> Facturacion
        {
            get { return _Facturacion; }
            set { _Facturacion = value; }
        }
        [DataMember]
        public Field ActivoFueraCircuito
        {
            get { return _ActivoFueraCircuito; }
            set { _ActivoFueraCircuito = value; }
        }
        [DataMember]
        public Field LineaFacturaComunidad
        {
            get { return _LineaFacturaComunidad; }
            set { _LineaFacturaComunidad = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoPropietarioInmueble
        {
            get { return _CodigoPropietarioInmueble; }
            set { _CodigoPropietarioInmueble = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field CodigoMunicipioInmueble
        {
            get { return _CodigoMunicipioInmueble; }
            set { _CodigoMunicipioInmueble = value; }
        }
        [DataMember]
        public Field MunicipioInmueble
        {
            get { return _MunicipioInmueble; }
            set { _MunicipioInmueble = value; }
        }
        [DataMember]
        public Field ProvinciaInmueble
        {
            get { return _ProvinciaInmueble; }
            set { _ProvinciaInmueble = value; }
        }
        [DataMember]
        public Field PropietarioInmueble
        {
            get { return _PropietarioInmueble; }
            set { _PropietarioInmueble = value; }
        }

        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        public Field EstadoExterno
        {
            get { return _EstadoExterno; }
            set { _EstadoExterno = value; }
        }

        [StringLengthValidator(200)]
        [DataMember]
        public Field ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoCliente
        {
            get { return _CodigoCliente; }
            set { _CodigoCliente = value; }
        }
        [DataMember]
        public Field Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        [DataMember]
        public Field CodigoDelegacionGestion
        {
            get { return _CodigoDelegacionGestion; }
            set { _CodigoDelegacionGestion = value; }
        }
        [DataMember]
        public Field PagoDomiciliado
        {
            get { return _PagoDomiciliado; }
            set { _PagoDomiciliado = value; }
        }
        [DataMember]
        public Field Recargo
        {
            get { return _Recargo; }
            set { _Recargo = value; }
        }
        [DataMember]
        public Field CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }
        [DataMember]
        public Field Remesa
        {
            get { return _Remesa; }
            set { _Remesa = value; }
        }
        [DataMember]
        public Field NumeroFinca
        {
            get { return _NumeroFinca; }
            set { _NumeroFinca = value; }
        }
        [DataMember]
        [StringLengthValidator(500)]
        public Field Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }
        /// <summary>
        /// Like CodigoEstadoGestion, this instance gets Auditar in the constructor, and that flag
        /// is lost if the setter stores a Field without it.
        /// </summary>
        [DataMember]
        public Field CodigoTutorGestion
        {
            get { return _CodigoTutorGestion; }
            set { _CodigoTutorGestion = value; }
        }
        [DataMember]
        public Field CodigoPromocionInmueble
        {
            get { return _CodigoPromocionInmueble; }
            set { _CodigoPromocionInmueble = value; }
        }
        [DataMember]
        public Field PromocionInmueble
        {
            get { return _PromocionInmueble; }
            set { _PromocionInmueble = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field AlCorrientePagos
        {
            get { return _AlCorrientePagos; }
            set { _AlCorrientePagos = value; }
        }
        [DataMember]
        public Field CodigoTipoPedido
        {
            get { return _CodigoTipoPedido; }
            set { _CodigoTipoPedido = value; }
        }
        [DataMember]
        public Field TipoPedido
        {
            get { return _TipoPedido; }
            set { _TipoPedido = value; }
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
        [DataMember]
        [IsNumericValidator]
        public Field ContraprestacionesEV
        {
            get { return _ContraprestacionesEV; }
            set { _ContraprestacionesEV = value; }
        }
        [DataMember]
        public Field PedidoUrgente
        {
            get { return _PedidoUrgente; }
            set { _PedidoUrgente = value; }
        }
        [DataMember]
        public Field TitularCartaPago
        {
            get { return _TitularCartaPago; }
            set { _TitularCartaPago = value; }
        }
        [DataMember]
        public Field OficinaInmueble
        {
            get { return _OficinaInmueble; }
            set { _OficinaInmueble = value; }
        }
        [DataMember]
        public Field NumPuertaPAO
        {
            get { return _NumPuertaPAO; }
            set { _NumPuertaPAO = value; }
        }
        [DataMember]
        public List<EntGestionChecklistRequest> Checklist
        {
            get { return _Checklist; }
            set { _Checklist = value; }
        }
        /// <summary>
        /// The only property with a DateFormatValidator; the other date properties carry no
        /// validator.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaResolucion
        {
            get { return _FechaResolucion; }
            set { _FechaResolucion = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field ComunicadoVenta
        {
            get { return _ComunicadoVenta; }
            set { _ComunicadoVenta = value; }
        }
        /// <summary>
        /// Deudores, Checklist and Facturacion are child lists with no relation in RelationList;
        /// nothing in this class fills them.
        /// </summary>
        [DataMember]
        public List<EntInmuebleDeudorRequest> Deudores
        {
            get { return _Deudores; }
            set { _Deudores = value; }
        }
        #endregion
    }
}
