/*
 * Describes a grouped invoice as a GenericModel whose members are Field objects, each pairing a
 * DGTFACAGR column with a DbType and a display label, plus a list of grouped-invoice lines. The
 * constructor registers three left outer joins from DGTFACAGR to the procedencia, company and
 * employee tables. The Procedencia, Empresa and UsuarioVolcado fields read their values from those
 * joined tables, so they depend on those joins staying in place. Validation limits are declared as
 * attributes on the public properties rather than in code.
 */
using System;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional;
using Generic.Util;
using Shared.Tipos;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Marked both Serializable and DataContract; under data-contract serialization only the
    /// DataMember properties are written, so the private Field members travel only through them.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntFacturaAgrupadaRequest : GenericModel
    {
        #region Campos Privados

        Field _Codigo = new Field(TipoCampoBD.Facturas.FACCODINT, DbType.Int32, TipoTablaBD.DGTFACAGR, "Código", false, true, true, true, false, false);
        /// <summary>
        /// Uses a literal column name and passes the TipoDelegacion type, which no other field here
        /// does; the Delegacion property below makes it required and caps it at three characters.
        /// </summary>
        Field _Delegacion = new Field("FACDELEGA", DbType.String, TipoTablaBD.DGTFACAGR, "Delegación", false, true, false, true, typeof(Shared.Tipos.TipoDelegacion));
        /// <summary>
        /// The FilterOrder values set on this field and the next three rank them Procedencia 1,
        /// Número Factura 2, Fecha 3, Empresa 4, whatever their declaration order; the other fields
        /// leave FilterOrder unset. Empresa and Procedencia also carry a TipoBusqueda lookup kind.
        /// </summary>
        Field _CodigoEmpresa = new Field(TipoCampoBD.Facturas.FACCODEMP, DbType.Int32, TipoTablaBD.DGTFACAGR, "Código Empresa", false, false, false, false, null, TipoBusqueda.Empresa) { FilterOrder = 4 };
        Field _CodigoProcedencia = new Field(TipoCampoBD.Facturas.FACCODPRO, DbType.Int32, TipoTablaBD.DGTFACAGR, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        Field _NumeroFactura = new Field(TipoCampoBD.Facturas.FACNUMFAC, DbType.String, TipoTablaBD.DGTFACAGR, "Número Factura", false, false, false, false) { FilterOrder = 2 };
        Field _Fecha = new Field(TipoCampoBD.Facturas.FACFECHA, DbType.DateTime, TipoTablaBD.DGTFACAGR, "Fecha", false, false, false, false) { FilterOrder = 3 };
        Field _CodificadorTipoImpuestoFactura = new Field(TipoCampoBD.Facturas.FACCODTIM, DbType.String, TipoTablaBD.DGTFACAGR, "Codificador Tipo Impuesto Factura");
        Field _Contabilizado = new Field(TipoCampoBD.Facturas.FACCONTAB, DbType.Int16, TipoTablaBD.DGTFACAGR, "Contabilizado");
        Field _ImporteTotal = new Field(TipoCampoBD.Facturas.FACIMPTOT, DbType.Decimal, TipoTablaBD.DGTFACAGR, "Importe Total", false, false, false, false);
        Field _ImporteBase = new Field(TipoCampoBD.Facturas.FACIMPBAS, DbType.Decimal, TipoTablaBD.DGTFACAGR, "Importe Base");
        Field _ImporteIVA = new Field(TipoCampoBD.Facturas.FACIMPIVA, DbType.Decimal, TipoTablaBD.DGTFACAGR, "Importe IVA");
        Field _CodigoUsuarioCreacion = new Field(TipoCampoBD.Facturas.FACUSUCRE, DbType.Int32, TipoTablaBD.DGTFACAGR, "Código Usuario Creación");
        Field _CodigoUsuarioVolcado = new Field(TipoCampoBD.Facturas.FACUSUVOL, DbType.Int32, TipoTablaBD.DGTFACAGR, "Código Usuario Volcado");
        Field _FechaCreacion = new Field(TipoCampoBD.Facturas.FACFECCRE, DbType.DateTime, TipoTablaBD.DGTFACAGR, "Fecha Creación");
        Field _FechaVolcado = new Field(TipoCampoBD.Facturas.FACFECVOL, DbType.DateTime, TipoTablaBD.DGTFACAGR, "Fecha Volcado");
        Field _CodigoGestoria = new Field(TipoCampoBD.Facturas.FACGESCOD, DbType.Int32, TipoTablaBD.DGTFACAGR, "Código Gestoría");
        Field _PorcentajeIVA = new Field(TipoCampoBD.Facturas.FACPORIVA, DbType.Decimal, TipoTablaBD.DGTFACAGR, "Porcentaje IVA");
        Field _CuentaIngreso = new Field(TipoCampoBD.Facturas.FACCTAING, DbType.String, TipoTablaBD.DGTFACAGR, "Cuenta Ingreso");
        Field _EsGestoraOCliente = new Field(TipoCampoBD.Facturas.FACESGECL, DbType.Int16, TipoTablaBD.DGTFACAGR, "Es Gestora o Cliente");
        /// <summary>
        /// Names neither a column nor a table, unlike the DGTFACAGR fields around it.
        /// </summary>
        Field _GestoriaCliente = new Field("", DbType.String, "", "Gestoria Cliente");
        Field _NumeroBanco = new Field(TipoCampoBD.Facturas.FACNUMBAN, DbType.String, TipoTablaBD.DGTFACAGR, "Número Banco");
        Field _FechaFacturaBanco = new Field(TipoCampoBD.Facturas.FACFECBAN, DbType.DateTime, TipoTablaBD.DGTFACAGR, "Fecha Factura Banco");
        /// <summary>
        /// Estado and FechaCobro build a table-qualified name (the DGTFACAGR table name, a dot,
        /// then the column), while the fields above take bare TipoCampoBD constants; for example, a
        /// table name T gives T.FACESTADO.
        /// </summary>
        Field _Estado = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTFACAGR, "FACESTADO"), DbType.Int16, TipoTablaBD.DGTFACAGR, "Estado");
        Field _FechaCobro = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTFACAGR, "FACFECCOB"), DbType.DateTime, TipoTablaBD.DGTFACAGR, "Fecha Cobro");

        /// <summary>
        /// Procedencia and Empresa read name columns from DGTPROCED and INTEMPRES, which reach the
        /// query only through the joins added in the constructor; removing a relation leaves the
        /// matching field without its source table.
        /// </summary>
        Field _Procedencia = new Field(string.Format("{0}", TipoCampoBD.CatProcedencia.PRONOMBRE), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
        Field _Empresa = new Field(string.Format("{0}", TipoCampoBD.CatEmpresas.EMPNOMBRE), DbType.String, TipoTablaBD.INTEMPRES, "Empresa");

        /// <summary>
        /// Builds an expression joining the employee first name and surname with a space, aliased
        /// EMLNOMAPE; a first name A and surname B give "A B". INTEMPLEA is joined on FACUSUVOL, so
        /// this names the volcado user, not the creation user.
        /// </summary>
        Field _UsuarioVolcado = new Field(string.Format("{0} + ' ' + {1}", TipoCampoBD.Empleados.EMLNOMBRE, "EMLAPELLI AS EMLNOMAPE"),
                                                                                    DbType.String, TipoTablaBD.INTEMPLEA, "Usuario Volcado");

        /// <summary>
        /// Carries the column name TotalSuplidos but no table, so it is not qualified with
        /// DGTFACAGR.
        /// </summary>
        Field _TotalSuplidos = new Field("TotalSuplidos", DbType.Decimal, "", "TotalSuplidos");

        /// <summary>
        /// Starts as an empty list, so a newly constructed instance returns no null lines. The
        /// setter accepts any list, null included. An instance rebuilt by DataContractSerializer
        /// skips this initializer and holds whatever the payload gave.
        /// </summary>
        List<EntLineaFacturaAgrupadaRequest> _LineasFacturaAgrupada = new List<EntLineaFacturaAgrupadaRequest>();

        #endregion

        #region Constructor

        /// <summary>
        /// Adds three left outer joins, each keyed on one DGTFACAGR column: FACCODPRO to PROCODIGO,
        /// FACCODEMP to EMPCODIGO, and FACUSUVOL to EMLCODUSU. Because they are outer joins, a
        /// grouped invoice with no matching procedencia, company or employee row is still returned,
        /// with no value in the joined name fields.
        /// </summary>
        public EntFacturaAgrupadaRequest()
        {
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTFACAGR, TipoCampoBD.Facturas.FACCODPRO), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, TipoCampoBD.CatProcedencia.PROCODIGO)));
            Relation relation = new Relation(TipoTablaBD.DGTFACAGR, TipoTablaBD.DGTPROCED, RelationType.LeftOuter, conditions);
            this.RelationList.Add(relation);

            System.Collections.Generic.List<Condition> conditions2 = new System.Collections.Generic.List<Condition>();
            conditions2.Add(new Condition(TipoTablaBD.DGTFACAGR + "." + TipoCampoBD.Facturas.FACCODEMP, TipoTablaBD.INTEMPRES + "." + TipoCampoBD.CatEmpresas.EMPCODIGO));
            Relation relation2 = new Relation(TipoTablaBD.DGTFACAGR, TipoTablaBD.INTEMPRES, RelationType.LeftOuter, conditions2);
            this.RelationList.Add(relation2);

            List<Condition> conditions3 = new List<Condition>();
            // A null FACUSUVOL matches no employee row; the outer join still keeps the invoice.
            conditions3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTFACAGR, TipoCampoBD.Facturas.FACUSUVOL), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, TipoCampoBD.Empleados.EMLCODUSU)));
            Relation relation3 = new Relation(TipoTablaBD.DGTFACAGR, TipoTablaBD.INTEMPLEA, RelationType.LeftOuter, conditions3);
            this.RelationList.Add(relation3);

        }


        #endregion

        #region Propiedades Públicas

        /// <summary>
        /// Each property hands out and replaces the Field object itself, so assigning a new Field
        /// discards the column, table, label and FilterOrder set by the initializer above, not just
        /// the value.
        /// </summary>
        [DataMember()]
        public Field Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        /// <summary>
        /// Required, limited to three characters, and the only property marked IsBranchProperty.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(3)]
        [RequiredFieldValidator()]
        [IsBranchProperty()]
        public Field Delegacion { get { return this._Delegacion; } set { this._Delegacion = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoEmpresa { get { return this._CodigoEmpresa; } set { this._CodigoEmpresa = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoProcedencia { get { return this._CodigoProcedencia; } set { this._CodigoProcedencia = value; } }

        [DataMember()]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        [DataMember()]
        public Field Empresa { get { return _Empresa; } set { _Empresa = value; } }


        /// <summary>
        /// The length caps declared in this class are Delegacion 3, NumeroFactura 20,
        /// CodificadorTipoImpuestoFactura 4, CuentaIngreso 30 and NumeroBanco 500.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(20)]
        public Field NumeroFactura { get { return this._NumeroFactura; } set { this._NumeroFactura = value; } }

        [DataMember()]
        [DateFormatValidator()]
        public Field Fecha { get { return this._Fecha; } set { this._Fecha = value; } }

        [DataMember()]
        [StringLengthValidator(4)]
        public Field CodificadorTipoImpuestoFactura { get { return this._CodificadorTipoImpuestoFactura; } set { this._CodificadorTipoImpuestoFactura = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field Contabilizado { get { return this._Contabilizado; } set { this._Contabilizado = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field ImporteTotal { get { return this._ImporteTotal; } set { this._ImporteTotal = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field ImporteBase { get { return this._ImporteBase; } set { this._ImporteBase = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field ImporteIVA { get { return this._ImporteIVA; } set { this._ImporteIVA = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoUsuarioCreacion { get { return this._CodigoUsuarioCreacion; } set { this._CodigoUsuarioCreacion = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoUsuarioVolcado { get { return this._CodigoUsuarioVolcado; } set { this._CodigoUsuarioVolcado = value; } }

        [DataMember()]
        [DateFormatValidator()]
        public Field FechaCreacion { get { return this._FechaCreacion; } set { this._FechaCreacion = value; } }

        [DataMember()]
        [DateFormatValidator()]
        public Field FechaVolcado { get { return this._FechaVolcado; } set { this._FechaVolcado = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoGestoria { get { return this._CodigoGestoria; } set { this._CodigoGestoria = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field PorcentajeIVA { get { return this._PorcentajeIVA; } set { this._PorcentajeIVA = value; } }

        /// <summary>
        /// Besides its 30-character cap, the value must also pass AccountValidator.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(30)]
        [AccountValidator()]
        public Field CuentaIngreso { get { return this._CuentaIngreso; } set { this._CuentaIngreso = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field EsGestoraOCliente { get { return this._EsGestoraOCliente; } set { this._EsGestoraOCliente = value; } }

        [DataMember()]
        [IsNumericValidator()]
        public Field Estado { get { return this._Estado; } set { this._Estado = value; } }

        [DataMember()]
        [DateFormatValidator()]
        public Field FechaCobro { get { return this._FechaCobro; } set { this._FechaCobro = value; } }

        /// <summary>
        /// GestoriaCliente, UsuarioVolcado, Procedencia and Empresa carry no validator attributes,
        /// and none of them is a DGTFACAGR column.
        /// </summary>
        [DataMember()]
        public Field GestoriaCliente { get { return _GestoriaCliente; } set { _GestoriaCliente = value; } }

        [DataMember()]
        public Field UsuarioVolcado { get { return _UsuarioVolcado; } set { _UsuarioVolcado = value; } }

        [DataMember()]
        [StringLengthValidator(500)]
        public Field NumeroBanco { get { return this._NumeroBanco; } set { this._NumeroBanco = value; } }

        [DataMember()]
        [DateFormatValidator()]
        public Field FechaFacturaBanco { get { return this._FechaFacturaBanco; } set { this._FechaFacturaBanco = value; } }

        /// <summary>
        /// Lines of the grouped invoice, serialized with it; the setter swaps the whole collection
        /// rather than merging into it.
        /// </summary>
        [DataMember()]
        public List<EntLineaFacturaAgrupadaRequest> LineasFacturaAgrupada { get { return _LineasFacturaAgrupada; } set { _LineasFacturaAgrupada = value; } }
        /// <summary>
        /// Has no validator, unlike ImporteTotal, ImporteBase and ImporteIVA, which must be
        /// numeric.
        /// </summary>
        [DataMember()]
        public Field TotalSuplidos { get { return _TotalSuplidos; } set { _TotalSuplidos = value; } }

        #endregion
    }
}
