/*
 * Describes one row of the DGTTMPREC table as a set of Field objects, each carrying its column
 * name, DbType, owning table and display label, plus one column, EMPNOMBRE, taken from INTEMPRES.
 * Attributes on each property declare the validation that applies to it: required, numeric or a
 * maximum string length. The constructor registers a join condition from RECCODEMP to EMPCODIGO,
 * which links the company description to the rest of the row. All properties are DataMembers, so
 * the whole Field set travels when the object is serialized.
 */
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros;
using System;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Only members marked DataMember are written by the DataContractSerializer. Every property
    /// here has the attribute, so adding a property without it would silently drop that column from
    /// serialized requests.
    /// </summary>
    [DataContract]
    public class EntAgingRequest : GenericModel
    {
        #region Variables
        /// <summary>
        /// Codigo is the only Field whose second, third and fourth boolean flags are true. It still
        /// carries no RequiredFieldValidator, unlike the next four fields.
        /// </summary>
        private Field _Codigo = new Field("RECCODINT", DbType.Int32, Tipos.TipoTablaBD.DGTTMPREC, "Código", false, true, true, true);
        /// <summary>
        /// The last constructor flag is true only for Codigo and the four fields from here through
        /// NumeroExpediente. Apart from Codigo, that same group also carries
        /// RequiredFieldValidator.
        /// </summary>
        private Field _FechaGeneracion = new Field("RECFECGEN", DbType.DateTime, Tipos.TipoTablaBD.DGTTMPREC, "Fecha Generación", false, false, false, true);
        private Field _Delegacion = new Field("RECDELEGA", DbType.String, Tipos.TipoTablaBD.DGTTMPREC, "Delegación", false, false, false, true);
        private Field _CodigoExpediente = new Field("RECCODEXP", DbType.Int32, Tipos.TipoTablaBD.DGTTMPREC, "Código Expediente", false, false, false, true);
        private Field _NumeroExpediente = new Field("RECNUMEXP", DbType.String, Tipos.TipoTablaBD.DGTTMPREC, "Número Expediente", false, false, false, true);
        /// <summary>
        /// This column is declared as Double, unlike the other code columns, which are Int32 or
        /// String. Its validator checks only that the value is numeric.
        /// </summary>
        private Field _CodigoProcedencia = new Field("RECCODPRO", DbType.Double, Tipos.TipoTablaBD.DGTTMPREC, "Código Procedencia", false, false, false, false);
        private Field _IncluidoFacturaAgrupada = new Field("RECFACAGR", DbType.Int32, Tipos.TipoTablaBD.DGTTMPREC, "Incluido Factura Agrupada", false, false, false, false);
        private Field _GestionExterna = new Field("RECGESEXT", DbType.Int32, Tipos.TipoTablaBD.DGTTMPREC, "Gestión Externa", false, false, false, false);
        private Field _FechaExpediente = new Field("RECFECEXP", DbType.DateTime, Tipos.TipoTablaBD.DGTTMPREC, "Fecha Expediente", false, false, false, false);
        private Field _FechaEscritura = new Field("RECFECESC", DbType.DateTime, Tipos.TipoTablaBD.DGTTMPREC, "Fecha Escritura", false, false, false, false);
        private Field _FechaLiquidacion = new Field("RECFECCER", DbType.DateTime, Tipos.TipoTablaBD.DGTTMPREC, "Fecha Liquidación", false, false, false, false);
        private Field _CodigoOficina = new Field("RECOFICOD", DbType.String, Tipos.TipoTablaBD.DGTTMPREC, "Código Oficina", false, false, false, false);
        private Field _EstadoExpediente = new Field("RECESTADO", DbType.String, Tipos.TipoTablaBD.DGTTMPREC, "Estado Expediente", false, false, false, false);
        /// <summary>
        /// The money columns from here through ImporteOtros are typed Decimal, and each is guarded
        /// only by IsNumericValidator, with no required check.
        /// </summary>
        private Field _ImporteProvisionRecibidaExpediente = new Field("RECPROREC", DbType.Decimal, Tipos.TipoTablaBD.DGTTMPREC, "Importe Provision Recibida Expediente", false, false, false, false);
        private Field _ObservacionProvision = new Field("RECOBSPRV", DbType.String, Tipos.TipoTablaBD.DGTTMPREC, "Observación Provisión", false, false, false, false);
        private Field _ImporteNotario = new Field("RECNOTARI", DbType.Decimal, Tipos.TipoTablaBD.DGTTMPREC, "Importe Notario", false, false, false, false);
        private Field _ImporteHacienda = new Field("RECHACIEN", DbType.Decimal, Tipos.TipoTablaBD.DGTTMPREC, "Importe Hacienda", false, false, false, false);
        private Field _ImporteRegistro = new Field("RECREGIST", DbType.Decimal, Tipos.TipoTablaBD.DGTTMPREC, "Importe Registro", false, false, false, false);
        private Field _ImporteGestion = new Field("RECGESTIO", DbType.Decimal, Tipos.TipoTablaBD.DGTTMPREC, "Importe Gestión", false, false, false, false);
        private Field _ImporteOtros = new Field("RECPAGOTR", DbType.Decimal, Tipos.TipoTablaBD.DGTTMPREC, "Importe Otros", false, false, false, false);
        private Field _NumeroFactura = new Field("RECNUMLIQ", DbType.String, Tipos.TipoTablaBD.DGTTMPREC, "Número Factura", false, false, false, false);
        private Field _ReclamacionDeuda = new Field("RECRECDEU", DbType.Int32, Tipos.TipoTablaBD.DGTTMPREC, "Reclamación Deuda", false, false, false, false);
        private Field _CodigoEmpresa = new Field("RECCODEMP", DbType.Int32, Tipos.TipoTablaBD.DGTTMPREC, "Código Empresa", false, false, false, false);
        private Field _NombreCliente = new Field("RECCLINOM", DbType.String, Tipos.TipoTablaBD.DGTTMPREC, "Nombre Cliente", false, false, false, false);
        /// <summary>
        /// This is the only Int16 column. Callers assigning a wider integer must keep the value
        /// within the Int16 range.
        /// </summary>
        private Field _ExpedienteDotable = new Field("RECES_DOT", DbType.Int16, Tipos.TipoTablaBD.DGTTMPREC, "Es expediente dotable", false, false, false, false);
        /// <summary>
        /// This field is the only one whose table is INTEMPRES rather than DGTTMPREC. It is
        /// reachable only through the join that the constructor adds.
        /// </summary>
        private Field _DescripcionEmpresa = new Field("EMPNOMBRE", DbType.String, Tipos.TipoTablaBD.INTEMPRES, "Descripción Empresa", false, false, false, false);
        #endregion

        #region Propiedades

        /// <summary>
        /// Each setter replaces the whole Field object, including its column, type and table
        /// metadata, not just its value. Assigning a Field built for another column would change
        /// what this property maps to.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Codigo//RECCODINT
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [RequiredFieldValidator]
        [DataMember]
        public Field FechaGeneracion//RECFECGEN
        {
            get { return _FechaGeneracion; }
            set { _FechaGeneracion = value; }
        }

        /// <summary>
        /// The length limit of 3 and the required check both apply. A value of "12" passes the
        /// length check, while "1234" fails it.
        /// </summary>
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Delegacion//RECDELEGA
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoExpediente//RECCODEXP
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }


        /// <summary>
        /// This property is required and capped at 20 characters, which is the same limit
        /// NumeroFactura uses.
        /// </summary>
        [StringLengthValidator(20)]
        [RequiredFieldValidator]
        [DataMember]
        public Field NumeroExpediente//RECNUMEXP
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia//RECCODPRO
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field IncluidoFacturaAgrupada//RECFACAGR
        {
            get { return _IncluidoFacturaAgrupada; }
            set { _IncluidoFacturaAgrupada = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field GestionExterna//RECGESEXT 
        {
            get { return _GestionExterna; }
            set { _GestionExterna = value; }
        }

        [DataMember]
        public Field FechaExpediente//RECFECEXP
        {
            get { return _FechaExpediente; }
            set { _FechaExpediente = value; }
        }

        [DataMember]
        public Field FechaEscritura//RECFECESC
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        [DataMember]
        public Field FechaLiquidacion//RECFECCER
        {
            get { return _FechaLiquidacion; }
            set { _FechaLiquidacion = value; }
        }

        [StringLengthValidator(4)]
        [DataMember]
        public Field CodigoOficina//RECOFICOD
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field EstadoExpediente//RECESTADO 
        {
            get { return _EstadoExpediente; }
            set { _EstadoExpediente = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImporteProvisionRecibidaExpediente//RECPROREC
        {
            get { return _ImporteProvisionRecibidaExpediente; }
            set { _ImporteProvisionRecibidaExpediente = value; }
        }

        /// <summary>
        /// This is the largest length limit in the class, at 5500 characters, for free-text
        /// observations on the provision.
        /// </summary>
        [StringLengthValidator(5500)]
        [DataMember]
        public Field ObservacionProvision//RECOBSPRV 
        {
            get { return _ObservacionProvision; }
            set { _ObservacionProvision = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImporteNotario//RECNOTARI
        {
            get { return _ImporteNotario; }
            set { _ImporteNotario = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImporteHacienda//RECHACIEN
        {
            get { return _ImporteHacienda; }
            set { _ImporteHacienda = value; }
        }

        /// <summary>
        /// This property is mapped to column RECREGIST by its Field, although it has no trailing
        /// column note like its neighbours.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field ImporteRegistro
        {
            get { return _ImporteRegistro; }
            set { _ImporteRegistro = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImporteGestion//RECGESTIO
        {
            get { return _ImporteGestion; }
            set { _ImporteGestion = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ImporteOtros//RECPAGOTR
        {
            get { return _ImporteOtros; }
            set { _ImporteOtros = value; }
        }

        /// <summary>
        /// Despite the property name, the underlying column is RECNUMLIQ, as set in _NumeroFactura.
        /// </summary>
        [StringLengthValidator(20)]
        [DataMember]
        public Field NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ReclamacionDeuda//RECRECDEU
        {
            get { return _ReclamacionDeuda; }
            set { _ReclamacionDeuda = value; }
        }

        /// <summary>
        /// RECCODEMP is the join key to INTEMPRES.EMPCODIGO in the constructor. If it is left
        /// without a matching company code, DescripcionEmpresa has nothing to pair with.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoEmpresa//RECCODEMP
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        /// <summary>
        /// The length limit of 50 applies to the company name read through the INTEMPRES join, not
        /// to any DGTTMPREC column.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field DescripcionEmpresa
        {
            get { return _DescripcionEmpresa; }
            set { _DescripcionEmpresa = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field ExpedienteDotable
        {
            get { return _ExpedienteDotable; }
            set { _ExpedienteDotable = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the single relation this model needs. RelationList is inherited, and this
        /// constructor adds exactly one entry to it.
        /// </summary>
        public EntAgingRequest()
        {
            System.Collections.Generic.List<Condition> lConditions = new System.Collections.Generic.List<Condition>();

            // Condition pairs DGTTMPREC.RECCODEMP with INTEMPRES.EMPCODIGO. Both names are
            // composed from the table enum plus the column, giving for example the DGTTMPREC value
            // followed by ".RECCODEMP".
            lConditions.Add(new Condition(Tipos.TipoTablaBD.DGTTMPREC + ".RECCODEMP", Tipos.TipoTablaBD.INTEMPRES + ".EMPCODIGO"));
            // The relation goes from DGTTMPREC to INTEMPRES with the RelationType.NoRelation kind
            // and the single condition built above.
            Relation lRelation = new Relation(Tipos.TipoTablaBD.DGTTMPREC, Tipos.TipoTablaBD.INTEMPRES, RelationType.NoRelation, lConditions);

            this.RelationList.Add(lRelation);
        }
        #endregion
    }
}
