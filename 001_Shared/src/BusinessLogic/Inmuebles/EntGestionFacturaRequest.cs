/*
 * Describes a multi-table row as metadata on a GenericModel. Each private Field records a column
 * name, its DbType, the TipoTablaBD table it belongs to, a display label and a set of flags. The
 * constructor appends to the inherited RelationList the inner joins linking those tables, starting
 * from DGTINMFGE. Properties expose each Field, and two of them carry validation attributes.
 * Column names mirror EntGestionFacturaModel, and nothing in this class runs a query itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// DataContractSerializer creates instances without running constructors or field initializers.
    /// A deserialized request therefore gets its Fields only from the [DataMember] properties
    /// below, and the relation setup in the constructor does not run for it.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntGestionFacturaRequest : Generic.ModeledBusiness.GenericModel
    {
        #region Membres

        /// <summary>
        /// The Field arguments are: column name, DbType, owning table, display label, four flags,
        /// then two trailing values. _Codigo is the only Field whose first three flags are true;
        /// it, _CodigoGestion and _CodigoFactura are the only ones with the fourth flag true. These
        /// are instance initializers, so every new request gets its own Field objects.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("FGECODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMFGE, "Código", true, true, true, true, false, false);
        private Generic.ModeledBusiness.Field _CodigoGestion = new Generic.ModeledBusiness.Field("FGECODGIN", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMFGE, "Código Gestión", false, false, false, true, false, false);
        private Generic.ModeledBusiness.Field _CodigoFactura = new Generic.ModeledBusiness.Field("FGECODFAC", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMFGE, "Código Factura", false, false, false, true, false, false);
        /// <summary>
        /// Declared as DbType.String and placed in DGTINMUEB. INMCODPRC is also the column the
        /// constructor uses for the DGTINMUEB to DGTPROCED join.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoProcedencia = new Generic.ModeledBusiness.Field("INMCODPRC", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMUEB, "Código Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// One of only two Fields whose trailing arguments are not false, false; here they are null
        /// and TipoBusqueda.ProcedenciaInmueble. The other is _GestionValidada, which passes
        /// typeof(TipoSiNo) and null.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoProcedenciaServicio = new Generic.ModeledBusiness.Field("GSPCODPRO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMGSP, "Código Procedencia Servicio", false, false, false, false, null, Shared.Tipos.TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// The only column name written with its table prefix, DGTPROCED.PRONOMBRE; every other
        /// Field uses a bare name, and EntGestionFacturaModel pairs this value with bare PRONOMBRE.
        /// </summary>
        private Generic.ModeledBusiness.Field _Procedencia = new Generic.ModeledBusiness.Field("DGTPROCED.PRONOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Servicio = new Generic.ModeledBusiness.Field("SERDESCRI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMSER, "Servicio", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Estado = new Generic.ModeledBusiness.Field("ESGNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMESG, "Estado", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _ReferenciaBanco = new Generic.ModeledBusiness.Field("INGREFBAN", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMGES, "Referéncia Banco", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _CodigoActivo = new Generic.ModeledBusiness.Field("INMNUMREF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMUEB, "Código Activo", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _FechaInicio = new Generic.ModeledBusiness.Field("INGFECINI", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTINMGES, "Fecha Inicio", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _FechaFin = new Generic.ModeledBusiness.Field("INGFECFIN", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTINMGES, "Fecha Fin", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _CodigoProveedor = new Generic.ModeledBusiness.Field("PRVCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.INTPROVEE, "Código Proveedor", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Proveedor = new Generic.ModeledBusiness.Field("PRVNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        /// <summary>
        /// Declared as Int16 with typeof(TipoSiNo) as a trailing argument; the model class stores
        /// this value as int.
        /// </summary>
        private Generic.ModeledBusiness.Field _GestionValidada = new Generic.ModeledBusiness.Field("INGGESVAL", System.Data.DbType.Int16, Shared.Tipos.TipoTablaBD.DGTINMGES, "Gestión Validada", false, false, false, false, typeof(Shared.Tipos.TipoSiNo), null);
        private Generic.ModeledBusiness.Field _FechaPrevistaPago = new Generic.ModeledBusiness.Field("INGFECPAG", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTINMGES, "Fecha Prevista Pago", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _NumeroLote = new Generic.ModeledBusiness.Field("INGNUMLOT", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMGES, "Número Lote", false, false, false, false, false, false);
        /// <summary>
        /// Decimal column in DGTINMGES, matching the non-nullable decimal ImporteProveedor in the
        /// model.
        /// </summary>
        private Generic.ModeledBusiness.Field _ImporteProveedor = new Generic.ModeledBusiness.Field("INGIMPPRV", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTINMGES, "Importe Proveedor", false, false, false, false, false, false);

        #endregion
        #region Constructors

        /// <summary>
        /// Builds the join graph as eight InnerJoin relations. Each relation's left table is either
        /// DGTINMFGE or a table joined by an earlier entry, so the list forms a tree rooted at
        /// DGTINMFGE. DGTINMGES and DGTINMFPR hang from the root. DGTINMUEB, DGTINMGSP, DGTINMESG
        /// and INTPROVEE hang from DGTINMGES. DGTPROCED hangs from DGTINMUEB, and DGTINMSER from
        /// DGTINMGSP. Add a new relation after the one that introduces its left table.
        /// </summary>
        public EntGestionFacturaRequest()
        {
            //RelationClass
            List<Generic.ModeledBusiness.Condition> ConditionListRGESTION = new List<Generic.ModeledBusiness.Condition>();
            // Each Condition pairs two TABLE.COLUMN strings built with string.Format; for example,
            // the text of TipoTablaBD.DGTINMFGE is joined by a dot to FGECODGIN. The Fields carry
            // table and column separately, while conditions take the combined text.
            ConditionListRGESTION.Add(new Generic.ModeledBusiness.Condition(
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMFGE, "FGECODGIN"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGES, "INGCODIGO")));

            // Under inner-join semantics, a DGTINMFGE row with no matching DGTINMGES row is not
            // returned. Six of the remaining seven relations start from DGTINMGES or from tables
            // joined from it.
            Generic.ModeledBusiness.Relation RelationRGESTION = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMFGE, Shared.Tipos.TipoTablaBD.DGTINMGES, Generic.ModeledBusiness.RelationType.InnerJoin, ConditionListRGESTION);
            // RelationList is inherited from GenericModel. This constructor only appends to it, so
            // any entries the base constructor added stay ahead of these.
            this.RelationList.Add(RelationRGESTION);

            List<Generic.ModeledBusiness.Condition> ConditionListRFACTURAPROV = new List<Generic.ModeledBusiness.Condition>();
            ConditionListRFACTURAPROV.Add(new Generic.ModeledBusiness.Condition(
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMFGE, "FGECODFAC"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMFPR, "FPRCODIGO")));

            // No Field in this class takes a column from DGTINMFPR. The join still limits rows to
            // those whose FGECODFAC matches an FPRCODIGO under inner-join semantics.
            Generic.ModeledBusiness.Relation RelationRFACTURAPROV = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMFGE, Shared.Tipos.TipoTablaBD.DGTINMFPR, Generic.ModeledBusiness.RelationType.InnerJoin, ConditionListRFACTURAPROV);
            this.RelationList.Add(RelationRFACTURAPROV);


            List<Generic.ModeledBusiness.Condition> ConditionListRGESTIONINMUEBLE = new List<Generic.ModeledBusiness.Condition>();
            ConditionListRGESTIONINMUEBLE.Add(new Generic.ModeledBusiness.Condition(
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGES, "INGCODINM"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMUEB, "INMCODIGO")));

            Generic.ModeledBusiness.Relation RelationRGESTIONINMUEBLE = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMGES, Shared.Tipos.TipoTablaBD.DGTINMUEB, Generic.ModeledBusiness.RelationType.InnerJoin, ConditionListRGESTIONINMUEBLE);
            this.RelationList.Add(RelationRGESTIONINMUEBLE);


            List<Generic.ModeledBusiness.Condition> ConditionListRINMUEBLEPROCEDENCIA = new List<Generic.ModeledBusiness.Condition>();
            ConditionListRINMUEBLEPROCEDENCIA.Add(new Generic.ModeledBusiness.Condition(
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMUEB, "INMCODPRC"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTPROCED, "PROCODIGO")));

            // Links INMCODPRC, the column also exposed as _CodigoProcedencia, to PROCODIGO. The
            // PRONOMBRE in _Procedencia comes from the DGTPROCED row matched here.
            Generic.ModeledBusiness.Relation RelationRINMUEBLEPROCEDENCIA = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMUEB, Shared.Tipos.TipoTablaBD.DGTPROCED, Generic.ModeledBusiness.RelationType.InnerJoin, ConditionListRINMUEBLEPROCEDENCIA);
            this.RelationList.Add(RelationRINMUEBLEPROCEDENCIA);

            List<Generic.ModeledBusiness.Condition> ConditionListRGESTIONPROCEDENCIASERVICIO = new List<Generic.ModeledBusiness.Condition>();
            ConditionListRGESTIONPROCEDENCIASERVICIO.Add(new Generic.ModeledBusiness.Condition(
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGES, "INGCODGSP"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGSP, "GSPCODIGO")));

            // DGTINMGSP is reached through INGCODGSP. Its GSPCODPRO feeds
            // _CodigoProcedenciaServicio, and the next relation continues from it to DGTINMSER for
            // SERDESCRI.
            Generic.ModeledBusiness.Relation RelationRGESTIONPROCEDENCIASERVICIO = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMGES, Shared.Tipos.TipoTablaBD.DGTINMGSP, Generic.ModeledBusiness.RelationType.InnerJoin, ConditionListRGESTIONPROCEDENCIASERVICIO);
            this.RelationList.Add(RelationRGESTIONPROCEDENCIASERVICIO);

            List<Generic.ModeledBusiness.Condition> ConditionListRGSPSERVICIO = new List<Generic.ModeledBusiness.Condition>();
            ConditionListRGSPSERVICIO.Add(new Generic.ModeledBusiness.Condition(
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGSP, "GSPCODSER"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMSER, "SERCODIGO")));

            Generic.ModeledBusiness.Relation RelationRGSPSERVICIO = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMGSP, Shared.Tipos.TipoTablaBD.DGTINMSER, Generic.ModeledBusiness.RelationType.InnerJoin, ConditionListRGSPSERVICIO);
            this.RelationList.Add(RelationRGSPSERVICIO);

            List<Generic.ModeledBusiness.Condition> ConditionListRGESTIONESTADOGESTION = new List<Generic.ModeledBusiness.Condition>();
            ConditionListRGESTIONESTADOGESTION.Add(new Generic.ModeledBusiness.Condition(
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGES, "INGCODESG"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMESG, "ESGCODIGO")));

            // Supplies ESGNOMBRE for _Estado through INGCODESG.
            Generic.ModeledBusiness.Relation RelationRGESTIONESTADOGESTION = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMGES, Shared.Tipos.TipoTablaBD.DGTINMESG, Generic.ModeledBusiness.RelationType.InnerJoin, ConditionListRGESTIONESTADOGESTION);
            this.RelationList.Add(RelationRGESTIONESTADOGESTION);

            List<Generic.ModeledBusiness.Condition> ConditionListRGESTIONPROVEEDOR = new List<Generic.ModeledBusiness.Condition>();
            ConditionListRGESTIONPROVEEDOR.Add(new Generic.ModeledBusiness.Condition(
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMGES, "INGCODPRV"),
                    string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTPROVEE, "PRVCODIGO")));

            // Joins INTPROVEE on INGCODPRV = PRVCODIGO. On every returned row, the PRVCODIGO in
            // _CodigoProveedor therefore equals INGCODPRV under inner-join semantics.
            Generic.ModeledBusiness.Relation RelationRGESTIONPROVEEDOR = new Generic.ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTINMGES, Shared.Tipos.TipoTablaBD.INTPROVEE, Generic.ModeledBusiness.RelationType.InnerJoin, ConditionListRGESTIONPROVEEDOR);
            this.RelationList.Add(RelationRGESTIONPROVEEDOR);

        }

        #endregion
        #region Propiedades

        /// <summary>
        /// Getters return the stored Field and setters replace it whole, column name, DbType and
        /// table included. Assigning a Field built for another column changes what this property
        /// describes.
        /// </summary>
        [DataMember()]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoGestion and CodigoFactura are the only properties carrying validation attributes:
        /// IsNumericValidator here, and RequiredFieldValidator on CodigoFactura.
        /// </summary>
        [DataMember()]
        [Generic.Validation.IsNumericValidator()]
        public Generic.ModeledBusiness.Field CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field CodigoFactura
        {
            get { return _CodigoFactura; }
            set { _CodigoFactura = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field CodigoProcedenciaServicio
        {
            get { return _CodigoProcedenciaServicio; }
            set { _CodigoProcedenciaServicio = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field GestionValidada
        {
            get { return _GestionValidada; }
            set { _GestionValidada = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field FechaPrevistaPago
        {
            get { return _FechaPrevistaPago; }
            set { _FechaPrevistaPago = value; }
        }

        [DataMember()]
        public Generic.ModeledBusiness.Field NumeroLote
        {
            get { return _NumeroLote; }
            set { _NumeroLote = value; }
        }

        /// <summary>
        /// Each of the eighteen private Fields declared above has exactly one property here.
        /// </summary>
        [DataMember()]
        public Generic.ModeledBusiness.Field ImporteProveedor
        {
            get { return _ImporteProveedor; }
            set { _ImporteProveedor = value; }
        }
        #endregion
    }
}
