/*
 * Describes, as a GenericModel, a query rooted at the DGTINMLPR line table and joined out to the
 * management record, service group, service, order, invoice, property and its lookups, plus two
 * copies of the delegation table. Each private Field names a column or expression, its DbType, the
 * owning table and a label. The constructor fills the inherited RelationList with the joins that
 * let columns from those other tables be selected alongside the line. Public properties expose
 * each Field for data-contract serialization. Column text and join aliases must agree, as the two
 * delegation joins show.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

#endregion

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntLineasPropuestaFacturaRequest : GenericModel
    {
        /// <summary>
        /// _Codigo is the only Field whose first four flags are all true. CodigoFactura,
        /// CodigoGestion, Cantidad, Importe and Suplido set only the fourth. The flags are
        /// interpreted by Field, so match an existing pattern exactly when adding a column.
        /// </summary>
        private Field _Codigo = new Field("LPRCODIGO", DbType.Int32, TipoTablaBD.DGTINMLPR, "Código", true, true, true, true, false, false);
        
        /// <summary>
        /// Matched to the invoice table's FACCODIGO by a LEFT relation in the constructor.
        /// NumeroFactura, Fecha, Estado and TipoPropuesta are read through that join.
        /// </summary>
        private Field _CodigoFactura = new Field("LPRCODFAC", DbType.Int32, TipoTablaBD.DGTINMLPR, "Código Factura", false, false, false, true, false, false);
        
        /// <summary>
        /// Key into the management table's INGCODIGO. The LEFT relation on it is the root from
        /// which the service group, service, order, property and management-delegation joins all
        /// branch.
        /// </summary>
        private Field _CodigoGestion = new Field("LPRCODGES", DbType.Int32, TipoTablaBD.DGTINMLPR, "Código Gestión", false, false, false, true, false, false);
        
        /// <summary>
        /// Read from the service table, whose columns share this prefix; the table argument
        /// decides where it is qualified.
        /// </summary>
        private Field _Descripcion = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Descripción", false, false, false, false, false, false);
        
        /// <summary>
        /// Order columns come from DGTINMPED, reached through the management record's INGCODPED,
        /// not through this line's own LPRCODPED.
        /// </summary>
        private Field _NumeroPedido = new Field("IPENUMERO", DbType.String, TipoTablaBD.DGTINMPED, "Nº Pedido", false, false, false, false, false, false);
        
        /// <summary>
        /// Also the join column for the INTDELEGAP alias that supplies DelegacionPedido.
        /// </summary>
        private Field _CodigoDelegacionPedido = new Field("IPECODDEL", DbType.Int32, TipoTablaBD.DGTINMPED, "Codigo Delegación Pedido", false, false, false, false, false, false);

        /// <summary>
        /// The column text carries the INTDELEGAP alias and an AS name because INTDELEGA is joined
        /// twice. The alias must match the one declared in relation m. The AS name keeps this
        /// DELNOMBRE distinct from DELEGACIONGESTION.
        /// </summary>
        private Field _DelegacionPedido = new Field("INTDELEGAP.DELNOMBRE AS DELEGACIONPEDIDO", DbType.String, TipoTablaBD.INTDELEGA, "Delegación Pedido", false, false, false, false, false, false);

        /// <summary>
        /// Property columns depend on the LEFT relation from the management record to DGTINMUEB.
        /// </summary>
        private Field _Entidad = new Field("INMENTIDA", DbType.String, TipoTablaBD.DGTINMUEB, "Entidad", false, false, false, false, false, false);

        private Field _Referencia = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Referencia", false, false, false, false, false, false);
        
        private Field _NumeroFactura = new Field("FACNUMERO", DbType.String, TipoTablaBD.DGTINMFAC, "Número Factura", false, false, false, false, false, false);

        private Field _Fecha = new Field("FACFECHA", DbType.DateTime, TipoTablaBD.DGTINMFAC, "Fecha", false, false, false, false, false, false);

        private Field _Estado = new Field("FACCODEST", DbType.Int32, TipoTablaBD.DGTINMFAC, "Estado", false, false, false, false, false, false);
        
        private Field _Cantidad = new Field("LPRCANTID", DbType.Int32, TipoTablaBD.DGTINMLPR, "Cantidad", false, false, false, true, false, false);
        
        private Field _Importe = new Field("LPRIMPORT", DbType.Decimal, TipoTablaBD.DGTINMLPR, "Importe", false, false, false, true, false, false);
        
        private Field _Suplido = new Field("LPRSUPLID", DbType.Decimal, TipoTablaBD.DGTINMLPR, "Suplido", false, false, false, true, false, false);
        
        private Field _ReferenciaBanco = new Field("INGREFBAN", DbType.String, TipoTablaBD.DGTINMGES, "Referencia Banco", false, false, false, false, false, false);
        
        /// <summary>
        /// Service and origin codes come from DGTINMGSP, joined via the management record's
        /// INGCODGSP, the same key CodigoGrupoServicioProcedencia exposes.
        /// </summary>
        private Field _CodigoServicio = new Field("GSPCODSER", DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Servicio", false, false, false, false, false, false);
        
        private Field _CodigoProcedencia = new Field("GSPCODPRO", DbType.Int32, TipoTablaBD.DGTINMGSP, "Código Procedencia", false, false, false, false, false, false);
        
        private Field _TipoPropuesta = new Field("FACTIPOFA", DbType.Int16, TipoTablaBD.DGTINMFAC, "Tipo Linea Propuesta", false, false, false, false, false, false);

        private Field _CodigoPedido = new Field("LPRCODPED", DbType.Int32, TipoTablaBD.DGTINMLPR, "Código Pedido", false, false, false, false, false, false);

        private Field _Concepto = new Field("LPRCONCEP", DbType.String, TipoTablaBD.DGTINMLPR, "Concepto", false, false, false, false, false, false);

        /// <summary>
        /// String.Format yields "&lt;DGTINMPMO&gt;.IPRCODACT + ' ' +
        /// COALESCE(&lt;DGTINMPMO&gt;.IPRDESCRI,'') AS PROMOCION". A promotion with code A12 and a
        /// NULL description comes back as "A12 " rather than NULL under + concatenation. PROMOCION
        /// names the computed column.
        /// </summary>
        private Field _Promocion = new Field(String.Format("{0} + ' ' + {1}", TipoTablaBD.DGTINMPMO + ".IPRCODACT", "COALESCE(" + TipoTablaBD.DGTINMPMO + ".IPRDESCRI,'') AS PROMOCION"), DbType.String, TipoTablaBD.DGTINMPMO, "Promoción", false,
            false, false, false, false, false);

        /// <summary>
        /// Reached in two hops: property INMCODPSP to DGTPROSIP, then PSPCODSIP to DGTSITPOS.
        /// </summary>
        private Field _SituacionPosesoria = new Field("SIPDESCRI", DbType.String, TipoTablaBD.DGTSITPOS, "Situación Posesoria", false, false, false, false, false, false);
        
        private Field _SituacionOcupacional = new Field("", DbType.String, "", "Situación Ocupacional", false, false, false, false, false, false);

        /// <summary>
        /// Reached in two hops: property INMCODTIP to DGTPRORTF's PTFCODIGO, then PTFCODRTF to
        /// RTFCODIGO.
        /// </summary>
        private Field _TipoInmueble = new Field("RTFDESCRI", DbType.String, TipoTablaBD.DGTRECTIF, "Tipo Finca", false, false, false, false, false, false);
        
        private Field _FechaInicioGestion = new Field("INGFECINI", DbType.String, TipoTablaBD.DGTINMGES, "Fecha Inicio", false, false, false, false, false, false);
        
        private Field _FechaFinGestion = new Field("INGFECFIN", DbType.String, TipoTablaBD.DGTINMGES, "Fecha Fin", false, false, false, false, false, false);

        private Field _CodigoDelegacionGestion = new Field("INGCODDEL", DbType.Int32, TipoTablaBD.DGTINMGES, "Codigo Delegación Gestión", false, false, false, false, false, false);
        
        /// <summary>
        /// Same DELNOMBRE column as DelegacionPedido, told apart by the INTDELEGAG alias declared
        /// in relation l and the AS DELEGACIONGESTION name. Rename both places together.
        /// </summary>
        private Field _Delegacion = new Field("INTDELEGAG.DELNOMBRE AS DELEGACIONGESTION", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false, false, false);
        
        private Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Grupo Servicio Procedencia", false, false, false, false, false, false);
         
        /// <summary>
        /// Adds one Relation per join to the RelationList inherited from GenericModel. Each
        /// Relation pairs a from-table and a to-table with a RelationType and one equality
        /// Condition between qualified columns. Relations b, c and e are LEFT; all others are
        /// INNER.
        /// </summary>
        public EntLineasPropuestaFacturaRequest()
        {
            List<Condition> Conditions = new List<Condition>();
            // Both sides are fully qualified as table + "." + column. The table constants come
            // from TipoTablaBD, the same source the Fields use for their tables.
            Conditions.Add(new Condition(TipoTablaBD.DGTINMLPR + "." + "LPRCODGES",TipoTablaBD.DGTINMGES + "." + "INGCODIGO"));

            Relation b = new Relation(TipoTablaBD.DGTINMLPR, TipoTablaBD.DGTINMGES, RelationType.LEFT, Conditions);
            this.RelationList.Add(b);

            List<Condition> Conditions3 = new List<Condition>();
            // Inner join to the service group, which CodigoServicio and CodigoProcedencia read.
            // Relation g then hangs the service table off its GSPCODSER for SERDESCRI.
            Conditions3.Add(new Condition(TipoTablaBD.DGTINMGES + "." + "INGCODGSP", TipoTablaBD.DGTINMGSP + "." + "GSPCODIGO"));

            Relation d = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMGSP, RelationType.INNER, Conditions3);
            this.RelationList.Add(d);
            
            List<Condition> Conditions4 = new List<Condition>();
            Conditions4.Add(new Condition(TipoTablaBD.DGTINMGSP + "." + "GSPCODSER", TipoTablaBD.DGTINMSER + "." + "SERCODIGO"));

            Relation g = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.INNER, Conditions4);
            this.RelationList.Add(g);

            List<Condition> Conditions5 = new List<Condition>();
            // Links the order through the management record's INGCODPED. The order in turn anchors
            // the INTDELEGAP join added last.
            Conditions5.Add(new Condition(TipoTablaBD.DGTINMGES + "." + "INGCODPED", TipoTablaBD.DGTINMPED + "." + "IPECODIGO"));

            Relation h = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMPED, RelationType.INNER, Conditions5);
            this.RelationList.Add(h);

            List<Condition> Conditions6 = new List<Condition>();
            // The second join made directly from the line table, to the invoice header on
            // LPRCODFAC = FACCODIGO.
            Conditions6.Add(new Condition(TipoTablaBD.DGTINMLPR + "." + "LPRCODFAC", TipoTablaBD.DGTINMFAC + "." + "FACCODIGO"));

            Relation c = new Relation(TipoTablaBD.DGTINMLPR, TipoTablaBD.DGTINMFAC, RelationType.LEFT, Conditions6);
            this.RelationList.Add(c);

            List<Condition> Conditions7 = new List<Condition>();
            // The property hangs off the management record through INGCODINM. Three INNER
            // relations branch from it directly: possession situation, property type and
            // promotion.
            Conditions7.Add(new Condition(TipoTablaBD.DGTINMGES + "." + "INGCODINM", TipoTablaBD.DGTINMUEB + "." + "INMCODIGO"));

            Relation e = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMUEB, RelationType.LEFT, Conditions7);
            this.RelationList.Add(e);

            List<Condition> Conditions8 = new List<Condition>();
            Conditions8.Add(new Condition(TipoTablaBD.DGTINMUEB + "." + "INMCODPSP", TipoTablaBD.DGTPROSIP + "." + "PSPCODIGO"));

            Relation a = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROSIP, RelationType.INNER, Conditions8);
            this.RelationList.Add(a);

            List<Condition> Conditions9 = new List<Condition>();
            Conditions9.Add(new Condition(TipoTablaBD.DGTPROSIP + "." + "PSPCODSIP", TipoTablaBD.DGTSITPOS + "." + "SIPCODIGO"));

            Relation f = new Relation(TipoTablaBD.DGTPROSIP, TipoTablaBD.DGTSITPOS, RelationType.INNER, Conditions9);
            this.RelationList.Add(f);
            
            List<Condition> Conditions10 = new List<Condition>();
            // Joins DGTPRORTF to DGTRECTIF for TipoInmueble's RTFDESCRI. DGTPRORTF is itself
            // linked to the property by the following relation, j.
            Conditions10.Add(new Condition(TipoTablaBD.DGTPRORTF + "." + "PTFCODRTF", TipoTablaBD.DGTRECTIF + "." + "RTFCODIGO"));

            Relation i = new Relation(TipoTablaBD.DGTPRORTF, TipoTablaBD.DGTRECTIF, RelationType.INNER, Conditions10);
            this.RelationList.Add(i);

            List<Condition> Conditions11 = new List<Condition>();
            Conditions11.Add(new Condition(TipoTablaBD.DGTINMUEB + "." + "INMCODTIP", TipoTablaBD.DGTPRORTF + "." + "PTFCODIGO"));

            Relation j = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPRORTF, RelationType.INNER, Conditions11);
            this.RelationList.Add(j);

            List<Condition> Conditions12 = new List<Condition>();
            // Promotion table for the Promocion expression, matched on INMCODIPR = IPRCODIGO.
            Conditions12.Add(new Condition(TipoTablaBD.DGTINMUEB + "." + "INMCODIPR", TipoTablaBD.DGTINMPMO + "." + "IPRCODIGO"));
            
            Relation k = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTINMPMO, RelationType.INNER, Conditions12);
            this.RelationList.Add(k);

            List<Condition> Conditions13 = new List<Condition>();
            // The right-hand column is qualified with the alias INTDELEGAG, not the table
            // constant, because the same table is joined again for the order's delegation.
            Conditions13.Add(new Condition(TipoTablaBD.DGTINMGES + "." + "INGCODDEL", "INTDELEGAG" + "." + "DELCODIGO"));

            // The to-table is the table name, a space and the alias, which is how the alias is
            // declared for this join. Delegacion's column text depends on it.
            Relation l = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.INTDELEGA + " INTDELEGAG",
                RelationType.INNER, Conditions13);
            this.RelationList.Add(l);
            
            List<Condition> Conditions14 = new List<Condition>();
            // Same pattern with alias INTDELEGAP, joined from the order's IPECODDEL and feeding
            // DelegacionPedido.
            Conditions14.Add(new Condition(TipoTablaBD.DGTINMPED + "." + "IPECODDEL", "INTDELEGAP" + "." + "DELCODIGO"));

            Relation m = new Relation(TipoTablaBD.DGTINMPED, TipoTablaBD.INTDELEGA + " INTDELEGAP",
                RelationType.INNER, Conditions14);
            this.RelationList.Add(m);
        }
        
        /// <summary>
        /// Each property hands out the Field object itself, and its setter swaps in a whole new
        /// Field, replacing the column, type and table set in the initializer. DataMember is on the
        /// properties, so they are what data-contract serialization carries.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// CodigoFactura, CodigoGestion, Cantidad and Importe are the only properties carrying both
        /// IsNumericValidator and RequiredFieldValidator from Generic.Validation.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoFactura
        {
            get
            {
                return _CodigoFactura;
            }
            set
            {
                _CodigoFactura = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoGestion
        {
            get
            {
                return _CodigoGestion;
            }
            set
            {
                _CodigoGestion = value;
            }
        }

        [DataMember]
        public Field Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        [DataMember]
        public Field NumeroPedido
        {
            get
            {
                return _NumeroPedido;
            }
            set
            {
                _NumeroPedido = value;
            }
        }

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

        [DataMember]
        public Field Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                _Estado = value;
            }
        }

        [DataMember]
        public Field ReferenciaBanco
        {
            get
            {
                return _ReferenciaBanco;
            }
            set
            {
                _ReferenciaBanco = value;
            }
        }

        [DataMember]
        public Field CodigoServicio
        {
            get
            {
                return _CodigoServicio;
            }
            set
            {
                _CodigoServicio = value;
            }
        }

        [DataMember]
        public Field CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        [DataMember]
        public Field TipoPropuesta
        {
            get
            {
                return _TipoPropuesta;
            }
            set
            {
                _TipoPropuesta = value;
            }
        }

        [DataMember]
        public Field CodigoGrupoServicioProcedencia
        {
            get
            {
                return _CodigoGrupoServicioProcedencia;
            }
            set
            {
                _CodigoGrupoServicioProcedencia = value;
            }
        }
        
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                _Cantidad = value;
            }
        }
        
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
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
        /// Suplido shares the fourth Field flag with Cantidad and Importe but carries no
        /// validators.
        /// </summary>
        [DataMember]
        public Field Suplido
        {
            get
            {
                return _Suplido;
            }
            set
            {
                _Suplido = value;
            }
        }

        [DataMember]
        public Field SituacionPosesoria
        {
            get
            {
                return _SituacionPosesoria;
            }
            set
            {
                _SituacionPosesoria = value;
            }
        }

        [DataMember]
        public Field TipoInmueble
        {
            get
            {
                return _TipoInmueble;
            }
            set
            {
                _TipoInmueble = value;
            }
        }

        /// <summary>
        /// Exposes a computed expression rather than a stored column. Assigning a new Field here
        /// discards that expression.
        /// </summary>
        [DataMember]
        public Field Promocion
        {
            get
            {
                return _Promocion;
            }
            set
            {
                _Promocion = value;
            }
        }

        [DataMember]
        public Field FechaInicioGestion
        {
            get
            {
                return _FechaInicioGestion;
            }
            set
            {
                _FechaInicioGestion = value;
            }
        }

        [DataMember]
        public Field FechaFinGestion
        {
            get
            {
                return _FechaFinGestion;
            }
            set
            {
                _FechaFinGestion = value;
            }
        }

        [DataMember]
        public Field CodigoDelegacionGestion
        {
            get
            {
                return _CodigoDelegacionGestion;
            }
            set
            {
                _CodigoDelegacionGestion = value;
            }
        }

        /// <summary>
        /// Returns the management-side delegation name, DELEGACIONGESTION. The order-side name is
        /// DelegacionPedido.
        /// </summary>
        [DataMember]
        public Field Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }

        [DataMember]
        public Field CodigoPedido
        {
            get
            {
                return _CodigoPedido;
            }
            set
            {
                _CodigoPedido = value;
            }
        }

        [DataMember]
        public Field Concepto
        {
            get
            {
                return _Concepto;
            }
            set
            {
                _Concepto = value;
            }
        }

        [DataMember]
        public Field CodigoDelegacionPedido
        {
            get
            {
                return _CodigoDelegacionPedido;
            }
            set
            {
                _CodigoDelegacionPedido = value;
            }
        }

        [DataMember]
        public Field DelegacionPedido
        {
            get
            {
                return _DelegacionPedido;
            }
            set
            {
                _DelegacionPedido = value;
            }
        }

        [DataMember]
        public Field Entidad
        {
            get
            {
                return _Entidad;
            }
            set
            {
                _Entidad = value;
            }
        }

        [DataMember]
        public Field Referencia
        {
            get
            {
                return _Referencia;
            }
            set
            {
                _Referencia = value;
            }
        }

    }
}
