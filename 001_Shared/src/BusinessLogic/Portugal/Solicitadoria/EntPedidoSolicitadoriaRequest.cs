/*
 * Maps a pedido query onto the PDGBPIPED table and its joins to PDGBPISOL, INTDESPAC and
 * PDGOFICIN. Each Field pairs a column with its DbType, source table and label. The public
 * constructor registers the three joins, removes five date fields from the select list and puts
 * MAX on every column that stays. A pair of serialization members carries the state through the
 * GenericModel base, and a few plain string, decimal and list members travel alongside the Field
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using Shared.Utiles;
using Shared.Tipos;
using Generic;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable]
    [DataContract]
    public class EntPedidoSolicitadoriaRequest: GenericModel
    {
        /// <summary>
        /// The arguments are column, DbType, table and label, then four flags. This is the only
        /// field whose flags are not all false.
        /// </summary>
        private Field _Codigo = new Field("PEDCODIGO", DbType.Int32, "PDGBPIPED", "Código", false, true, true, true);
        private Field _CodigoFase = new Field("PEDCODFAS", DbType.String, "PDGBPIPED", "Código FAS", false, false, false, false);
        private Field _NombreFase = new Field("PEDNOMFAS", DbType.String, "PDGBPIPED", "Nombre FAS", false, false, false, false);
        private Field _CodigoSolicitadoria = new Field("PEDCODSOL", DbType.Int32, "PDGBPIPED", "Código Solicitadoria", false, false, false, false);
        private Field _Cliente = new Field("PEDCLIENT", DbType.String, "PDGBPIPED", "Cliente", false, false, false, false);
        private Field _Orgao = new Field("PEDORGAO", DbType.String, "PDGBPIPED", "Orgao", false, false, false, false);
        private Field _NumeroBanco = new Field("PEDNUMBAN", DbType.String, "PDGBPIPED", "Número Banco", false, false, false, false);
        private Field _TipoServicio = new Field("PEDTIPSER", DbType.Int32, "PDGBPIPED", "Tipo Servicio", false, false, false, false);
        private Field _CodigoColaborador = new Field("PEDCODCOL", DbType.Int32, "PDGBPIPED", "Colaborador preasignado", false, false, false, false);
        private Field _EsAPB = new Field("PEDES_APB", DbType.Int32, "PDGBPIPED", "APB", false, false, false, false);
        /// <summary>
        /// Both dates come from PDGBPIPEH. The constructor adds no relation for that table and
        /// takes both dates out of the select list.
        /// </summary>
        private Field _FechaInicio = new Field("PEHFECINI", DbType.DateTime, "PDGBPIPEH", "Fecha Inicio", false, false, false, false);
        private Field _FechaFin = new Field("PEHFECFIN", DbType.DateTime, "PDGBPIPEH", "Fecha Fin", false, false, false, false);
        /// <summary>
        /// The table name comes from the TipoTablaBD.INTDESPAC constant, the same one used in the
        /// second join. This keeps the field's table and the relation's table identical.
        /// </summary>
        private Field _CodigoDespacho = new Field("DESCODIGO", DbType.String, TipoTablaBD.INTDESPAC, "Código Despacho", false, false, false, false);
        private Field _DescripcionDespacho = new Field("DESNOMBRE", DbType.String, TipoTablaBD.INTDESPAC, "Descripción Despacho", false, false, false, false);
        private Field _DescripcionOficina = new Field("OFINOMBRE", DbType.String, "PDGOFICIN", "Descripción Oficina", false, false, false, false);
        private Field _NombreColaborador = new Field("SOLNOMBRE", DbType.String, "PDGBPISOL", "Nombre Colaborador", false, false, false, false);
        /// <summary>
        /// These three filter dates have an empty table name, and the constructor keeps them out of
        /// the select list.
        /// </summary>
        private Field _FechaAdjudicacion = new Field("FechaAdjudicacion", DbType.DateTime,"","Filtro Fecha Adjudicacion",false,false,false,false);
        private Field _FechaConclusion = new Field("FechaConclusion", DbType.DateTime, "", "Filtro Fecha Conclusion", false, false, false, false);
        private Field _FechaEscritura = new Field("FechaEscritura", DbType.DateTime, "", "Filtro Fecha Escritura", false, false, false, false);

        /// <summary>
        /// These members are plain values, not Field objects, so the constructor's relation and
        /// aggregate setup does not touch them. They start as empty strings or zero.
        /// </summary>
        private string _NumeroOrdenDePago = string.Empty;
        private decimal _ValorHonorarios = 0;
        private string _NumeroFactura = string.Empty;
        private string _Zona = string.Empty;
        private string _DescripcionTipoServicio = string.Empty;
        /// <summary>
        /// Starts as an empty list, so the getter returns a list unless the setter assigns null.
        /// </summary>
        private List<EntPedidoFinalidadeRequest> _Finalidades = new List<EntPedidoFinalidadeRequest>();

        /// <summary>
        /// Builds the join graph and the column settings. A new instance made here is ready to be
        /// used as a query model.
        /// </summary>
        public EntPedidoSolicitadoriaRequest()
            : base()
        {
            //relation: PDGBPIPED - PDGBPISOL
            List<Condition> lstConditions = new List<Condition>();
            // Joins each pedido to a PDGBPISOL row whose SOLCODBPI equals the pedido's PEDCODCOL.
            // This supplies NombreColaborador.
            lstConditions.Add(new Condition("PDGBPIPED.PEDCODCOL", "PDGBPISOL.SOLCODBPI"));
            // Las condiciones de la REL 1 las añade al relation list.
            Relation rel = new Relation("PDGBPIPED", "PDGBPISOL", RelationType.INNER, lstConditions);
            this.RelationList.Add(rel);

            //relation: PDGBPISOL - INTDESPAC
            List<Condition> lstConditions2 = new List<Condition>();
            // This join starts from PDGBPISOL, not PDGBPIPED, so the despacho columns are reached
            // only through the first join's table.
            lstConditions2.Add(new Condition("PDGBPISOL.SOLCODDES", TipoTablaBD.INTDESPAC + ".DESCODIGO"));
            Relation rel2 = new Relation("PDGBPISOL", TipoTablaBD.INTDESPAC, RelationType.INNER, lstConditions2);
            this.RelationList.Add(rel2);

            //relation: PDGBPIPED - PDGOFICIN
            List<Condition> lstConditions3 = new List<Condition>();
            // Matches PEDORGAO to OFICODIGO to supply DescripcionOficina. Like the other two, it
            // is declared as an INNER relation.
            lstConditions3.Add(new Condition("PDGBPIPED.PEDORGAO", "PDGOFICIN.OFICODIGO"));
            Relation rel3 = new Relation("PDGBPIPED", "PDGOFICIN", RelationType.INNER, lstConditions3);
            this.RelationList.Add(rel3);

            // Five fields are excluded here. They can still carry values, but they are not
            // selected.
            this.FechaAdjudicacion.SelectInQuery = false;
            this.FechaConclusion.SelectInQuery = false;
            this.FechaEscritura.SelectInQuery = false;
            this.FechaInicio.SelectInQuery = false;
            this.FechaFin.SelectInQuery = false;
            // All 14 fields still in the select list get MAX. A new Field left in the select list
            // would be the only unaggregated column unless it is given the same setting.
            this._Codigo.AggregateFunction = AggregateFunctionType.MAX;
            this._CodigoFase.AggregateFunction = AggregateFunctionType.MAX;
            this._NombreFase.AggregateFunction = AggregateFunctionType.MAX;
            this._CodigoSolicitadoria.AggregateFunction = AggregateFunctionType.MAX;
            this._Cliente.AggregateFunction = AggregateFunctionType.MAX;
            this._Orgao.AggregateFunction = AggregateFunctionType.MAX;
            this._NumeroBanco.AggregateFunction = AggregateFunctionType.MAX;
            this._TipoServicio.AggregateFunction = AggregateFunctionType.MAX;
            this._CodigoColaborador.AggregateFunction = AggregateFunctionType.MAX;
            this._EsAPB.AggregateFunction = AggregateFunctionType.MAX;
            this._CodigoDespacho.AggregateFunction = AggregateFunctionType.MAX;
            this._DescripcionDespacho.AggregateFunction = AggregateFunctionType.MAX;
            this._DescripcionOficina.AggregateFunction = AggregateFunctionType.MAX;
            this._NombreColaborador.AggregateFunction = AggregateFunctionType.MAX;
        }

        /// <summary>
        /// This constructor does not run the public one, so no relations, SelectInQuery changes or
        /// MAX settings are applied. Field initializers still run, then SetSerializedValues
        /// restores the serialized values.
        /// </summary>
        protected EntPedidoSolicitadoriaRequest(SerializationInfo info, StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }

        /// <summary>
        /// Each column property returns and replaces the whole Field object, so the setter also
        /// discards that Field's SelectInQuery and aggregate settings.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// The attribute value 4 matches the one on Orgao. Descriptive fields such as NombreFase
        /// and Cliente use 250.
        /// </summary>
        [DataMember]
        [Generic.Validation.StringLengthValidator(4)]
        public Field CodigoFase
        {
            get { return this._CodigoFase; }
            set { this._CodigoFase = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(250)]
        public Field NombreFase
        {
            get { return this._NombreFase; }
            set { this._NombreFase = value; }
        }

        /// <summary>
        /// Marked with IsNumericValidator, like TipoServicio, CodigoColaborador and EsAPB, and each
        /// of those is declared with DbType.Int32.
        /// </summary>
        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoSolicitadoria
        {
            get { return this._CodigoSolicitadoria; }
            set { this._CodigoSolicitadoria = value; }
        }

        /// <summary>
        /// This field, FechaFin and the three filter dates carry no validation attribute.
        /// </summary>
        [DataMember]
        public Field FechaInicio
        {
            get { return this._FechaInicio; }
            set { this._FechaInicio = value; }
        }

        [DataMember]
        public Field FechaFin
        {
            get { return this._FechaFin; }
            set { this._FechaFin = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(250)]
        public Field Cliente
        {
            get { return this._Cliente; }
            set { this._Cliente = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(4)]
        public Field Orgao
        {
            get { return this._Orgao; }
            set { this._Orgao = value; }
        }

        [DataMember]
        [Generic.Validation.StringLengthValidator(50)]
        public Field NumeroBanco
        {
            get { return this._NumeroBanco; }
            set { this._NumeroBanco = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field TipoServicio
        {
            get { return this._TipoServicio; }
            set { this._TipoServicio = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoColaborador
        {
            get { return this._CodigoColaborador; }
            set { this._CodigoColaborador = value; }
        }

        /// <summary>
        /// Unlike the other accessors, this one reads the field without "this.", with the same
        /// effect.
        /// </summary>
        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field EsAPB
        {
            get { return _EsAPB; }
            set { _EsAPB = value; }
        }

        [DataMember]
        public Field FechaAdjudicacion
        {
            get { return this._FechaAdjudicacion; }
            set { this._FechaAdjudicacion = value; }
        }

        [DataMember]
        public Field FechaConclusion
        {
            get { return this._FechaConclusion; }
            set { this._FechaConclusion = value; }
        }

        [DataMember]
        public Field FechaEscritura
        {
            get { return this._FechaEscritura; }
            set { this._FechaEscritura = value; }
        }

        [DataMember]
        public Field CodigoDespacho
        {
            get { return _CodigoDespacho; }
            set { _CodigoDespacho = value; }
        }

        [DataMember]
        public Field DescripcionDespacho
        {
            get { return _DescripcionDespacho; }
            set { _DescripcionDespacho = value; }
        }

        [DataMember]
        public Field DescripcionOficina
        {
            get { return _DescripcionOficina; }
            set { _DescripcionOficina = value; }
        }

        /// <summary>
        /// Not a Field, so it has no column, table or aggregate. It is exchanged only as a data
        /// contract member.
        /// </summary>
        [DataMember]
        public string NumeroOrdenDePago
        { get { return _NumeroOrdenDePago; } set { _NumeroOrdenDePago = value; } }
        
        /// <summary>
        /// A decimal starting at 0, so an unset fee cannot be told apart from a real zero.
        /// </summary>
        [DataMember]
        public decimal ValorHonorarios
        { get { return _ValorHonorarios; } set { _ValorHonorarios = value; } }
        
        [DataMember]
        public string NumeroFactura
        { get { return _NumeroFactura; } set { _NumeroFactura = value; } }

        [DataMember]
        public string Zona
        { get { return _Zona; } set { _Zona = value; } }

        [DataMember]
        public Field NombreColaborador
        {
            get { return _NombreColaborador; }
            set { _NombreColaborador = value; }
        }

        [DataMember]
        public string DescripcionTipoServicio
        {
            get { return _DescripcionTipoServicio; }
            set { _DescripcionTipoServicio = value; }
        }

        /// <summary>
        /// Holds EntPedidoFinalidadeRequest items next to the columns. It is not tied to any
        /// relation in the constructor.
        /// </summary>
        [DataMember]
        public List<EntPedidoFinalidadeRequest> Finalidades
        {
            get { return _Finalidades; }
            set { _Finalidades = value; }
        }

        /// <summary>
        /// Demands SerializationFormatter permission before writing, then passes the work to
        /// base.Serialize. The protected constructor reads the data back.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.Serialize(info, this);
        }

        /// <summary>
        /// A direct cast: a GenericModel of another type throws InvalidCastException, and null
        /// comes back as null.
        /// </summary>
        public EntPedidoSolicitadoriaRequest CastBaseType(GenericModel o)
        {
            return (EntPedidoSolicitadoriaRequest)o;
        }

        /// <summary>
        /// The argument already has this type, so the "as" returns the same reference, or null for
        /// null.
        /// </summary>
        public GenericModel CastToBaseType(EntPedidoSolicitadoriaRequest o)
        {
            return o as EntPedidoSolicitadoriaRequest;
        }
    }
}
