/*
 * Request-side counterpart of EntOtrosProductosModel: a GenericModel whose Field members name the
 * TPO columns of DGTTESOTP with their DbType and display label. It also holds child request lists
 * for participants and value entries. The constructor registers a left outer join from DGTTESOTP
 * to DGTINGTPF on the product type. The Abreviatura Field is declared against DGTINGTPF, so that
 * one column comes from the joined table. Validation attributes on the properties mark the
 * required keys, the numeric fields and the string length bounds.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using System.Collections.Generic;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Both serialization attributes are applied, as on the model; the Field members and child
    /// lists are all marked [DataMember].
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntOtrosProductosRequest : GenericModel
    {
        #region Variables

        /// <summary>
        /// As in the participant request, Codigo is built with ten arguments and the other Fields
        /// with eight. Delegacion, CodigoExpediente and CodigoProtocolo pass true in the second and
        /// fourth flag positions, and they are the properties marked required.
        /// </summary>
        Field _Codigo = new Field("TPOCODIGO", DbType.Int32, "DGTTESOTP", "Código", false, true, true, true, false, false);
        Field _Delegacion = new Field("TPODELEGA", DbType.String, "DGTTESOTP", "Delegación", false, true, false, true);
        Field _CodigoExpediente = new Field("TPOCODEXP", DbType.Decimal, "DGTTESOTP", "Código Expediente", false, true, false, true);
        Field _CodigoProtocolo = new Field("TPOCODPRO", DbType.Decimal, "DGTTESOTP", "Código Protocolo", false, true, false, true);
        /// <summary>
        /// From TipoProducto on, every flag is false and none of these properties is marked
        /// required.
        /// </summary>
        Field _TipoProducto = new Field("TPOTIPPRO", DbType.Int32, "DGTTESOTP", "Tipo Producto", false, false, false, false);
        Field _Producto = new Field("TPODESPRO", DbType.String, "DGTTESOTP", "Producto", false, false, false, false);
        Field _CuentaCorriente = new Field("TPOCUEGES", DbType.String, "DGTTESOTP", "Cuenta Corriente", false, false, false, false);
        Field _Gestoria = new Field("TPOGESTOR", DbType.String, "DGTTESOTP", "Gestoría", false, false, false, false);
        Field _Saldo = new Field("TPO_SALDO", DbType.Decimal, "DGTTESOTP", "Saldo", false, false, false, false);
        Field _FechaSolicitud = new Field("TPOFECSOL", DbType.DateTime, "DGTTESOTP", "Fecha Solicitud", false, false, false, false);
        Field _FechaRecepcion = new Field("TPOFECREC", DbType.DateTime, "DGTTESOTP", "Fecha Recepción", false, false, false, false);
        Field _SaldoDisponible = new Field("TPOSALDIS", DbType.Decimal, "DGTTESOTP", "Saldo Disponible", false, false, false, false);
        Field _DetalleCotizacion = new Field("TPODETCOT", DbType.String, "DGTTESOTP", "Detalle Cotización", false, false, false, false);
        /// <summary>
        /// This is the only Field whose table argument is TipoTablaBD.DGTINGTPF rather than the
        /// literal DGTTESOTP. It relies on the relation added in the constructor to reach that
        /// table.
        /// </summary>
        Field _Abreviatura = new Field("TPFABREVI", DbType.String, TipoTablaBD.DGTINGTPF, "Abreviatura", false, false, false, false);
        /// <summary>
        /// The child lists hold request objects, mirroring the model's lists of model objects, and
        /// both start empty.
        /// </summary>
        List<EntOtrosProductosIntervinientesRequest> _IntervinientesOtrosProductos = new List<EntOtrosProductosIntervinientesRequest>();

        List<EntOtrosProductosValorRequest> _ValoresOtrosProductos = new List<EntOtrosProductosValorRequest>();
        #endregion

        #region Constructores

        public EntOtrosProductosRequest()
        {            
            // Builds the single join condition that matches DGTTESOTP's TPOTIPPRO with DGTINGTPF's
            // TPFCODIGO, with each side formatted as table.column.
            List<Condition> Conds = new List<Condition>();
            Conds.Add(new Condition(string.Format("{0}.{1}", "DGTTESOTP", "TPOTIPPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTINGTPF, "TPFCODIGO")));
            // Under left outer join rules, every DGTTESOTP row is kept even when its TipoProducto
            // has no match in DGTINGTPF; such rows simply get no Abreviatura value from the joined
            // table.
            Relation rel = new Relation("DGTTESOTP", TipoTablaBD.DGTINGTPF, RelationType.LeftOuterJoin, Conds);
            
            // The relation goes into the RelationList inherited from GenericModel, so every new
            // instance carries it from construction.
            this.RelationList.Add(rel);
          
        }
        #endregion

        #region Propiedades

        [DataMember]       
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [IsBranchProperty]
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        /// <summary>
        /// TipoProducto is checked as numeric but is not marked required, so an entry may lack a
        /// product type while the left outer join still keeps the row.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field TipoProducto
        {
            get { return _TipoProducto; }
            set { _TipoProducto = value; }
        }
        [StringLengthValidator(50)]
        [DataMember]
        public Field Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }
        [StringLengthValidator(20)]
        [DataMember]
        public Field CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }
        [DataMember]
        [StringLengthValidator(60)]
        public Field Gestoria
        {
            get { return _Gestoria; }
            set { _Gestoria = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field Saldo
        {
            get { return _Saldo; }
            set { _Saldo = value; }
        }
        /// <summary>
        /// The two date Fields carry no validator attribute.
        /// </summary>
        [DataMember]
        public Field FechaSolicitud
        {
            get { return _FechaSolicitud; }
            set { _FechaSolicitud = value; }
        }
        [DataMember]
        public Field FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field SaldoDisponible
        {
            get { return _SaldoDisponible; }
            set { _SaldoDisponible = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Field DetalleCotizacion
        {
            get { return _DetalleCotizacion; }
            set { _DetalleCotizacion = value; }
        }
        [DataMember]
        public List<EntOtrosProductosIntervinientesRequest> IntervinientesOtrosProductos
        {
            get { return _IntervinientesOtrosProductos; }
            set { _IntervinientesOtrosProductos = value; }
        }
        /// <summary>
        /// Abreviatura has a length bound of 5, the smallest among the text fields.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataMember]
        public List<EntOtrosProductosValorRequest> ValoresOtrosProductos
        {
            get { return _ValoresOtrosProductos; }
            set { _ValoresOtrosProductos = value; }
        }

        #endregion        
    }
}
