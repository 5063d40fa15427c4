/*
 * Describes a payment-periodicity record as a GenericModel: each private Field binds one property
 * to a column of DGTINMPER or of a table reached through a join, and the constructor registers the
 * joins that bring in those outside columns. Callers read or replace the Field objects through the
 * DataMember properties, and the attributes on those properties state the validation each value is
 * checked against. The twelve month fields hold one Plazo value per calendar month.
 * PeriodoPagoVoluntario carries child EntPeriodoPagoVoluntarioRequest records that have no column
 * of their own here. All state lives in these Field instances, this list and the RelationList
 * inherited from GenericModel.
 */
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Both Serializable and DataContract are applied; under DataContract only members marked
    /// DataMember are serialized, and with no Order value the DataContractSerializer writes them in
    /// alphabetical order, not declaration order.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntPeriodicidadPagosRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field built with all four boolean arguments set to true; the month
        /// fields and most other fields use the shorter constructor without them.
        /// </summary>
        private Field _Codigo = new Field("PERCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Codigo", true, true, true, true);
        /// <summary>
        /// CodigoProcedencia, CodigoServicio and CodigoOrganismo are the three fields given a
        /// TipoBusqueda, and their FilterOrder values 1, 2 and 3 do not follow declaration order,
        /// since CodigoServicio takes 2 although it is declared after CodigoOrganismo.
        /// </summary>
        private Field _CodigoProcedencia = new Field("PERCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        /// <summary>
        /// Only the last of its four boolean flags is true, unlike the other coded fields, and its
        /// column PERCODGSP is the key the constructor joins to DGTINMGSP.
        /// </summary>
        private Field _CodigoGrupoServicioProcedencia = new Field("PERCODGSP", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Código Grupo Servicio Procedencia", false, false, false, true);
        private Field _TipoOrganismo = new Field("PERTIPORG", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Tipo Organismo");
        private Field _CodigoOrganismo = new Field("PERCODORG", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Código Organismo", false, false, false, false, null, TipoBusqueda.OrganismoPagos) { FilterOrder = 3 };
        private Field _Periodicidad = new Field("PERPERIOD", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Periodicidad");
        private Field _TipoPeriodicidad = new Field("PERTIPPER", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Tipo Periodicidad");
        private Field _TipoFinca = new Field("PERTIPFIN", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Tipo Finca");
        /// <summary>
        /// Enero through Diciembre map the twelve PERPLA columns one to one, in calendar order,
        /// each as Int32.
        /// </summary>
        private Field _Enero = new Field("PERPLAENE", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Enero");
        private Field _Febrero = new Field("PERPLAFEB", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Febrero");
        private Field _Marzo = new Field("PERPLAMAR", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Marzo");
        private Field _Abril = new Field("PERPLAABR", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Abril");
        private Field _Mayo = new Field("PERPLAMAY", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Mayo");
        private Field _Junio = new Field("PERPLAJUN", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Junio");
        private Field _Julio = new Field("PERPLAJUL", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Julio");
        private Field _Agosto = new Field("PERPLAAGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Agosto");
        private Field _Septiembre = new Field("PERPLASEP", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Septiembre");
        private Field _Octubre = new Field("PERPLAOCT", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Octubre");
        private Field _Noviembre = new Field("PERPLANOV", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Noviembre");
        private Field _Diciembre = new Field("PERPLADIC", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Plazo Diciembre");
        private Field _CodigoServicio = new Field("PERCODSER", System.Data.DbType.Int32, TipoTablaBD.DGTINMPER, "Código Servicio", false, false, false, false, null, TipoBusqueda.ServicioInmuebles) { FilterOrder = 2 };
        /// <summary>
        /// FechaUltimaRevision is the only DateTime field, and its property carries no validator.
        /// </summary>
        private Field _FechaUltimaRevision = new Field("PERFECURE", System.Data.DbType.DateTime, TipoTablaBD.DGTINMPER, "Fecha Ultima Revision");
        /// <summary>
        /// Procedencia, Servicio and TipoServicio name columns of DGTPROCED, DGTINMSER and
        /// DGTINMTSE, which are the tables the constructor joins in, not columns of DGTINMPER
        /// itself.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
        private Field _Servicio = new Field("SERDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMSER, "Servicio");
        private Field _Organismo = new Field("ORGANISMO", System.Data.DbType.String, "", "Organismo");
        private Field _TipoServicio = new Field("TSEDESCRI", System.Data.DbType.String, TipoTablaBD.DGTINMTSE, "Tipo Servicio");

        /// <summary>
        /// Starts as an empty list rather than null, so callers can add child periods at once; it
        /// is not a Field and has no column or relation here.
        /// </summary>
        private List<EntPeriodoPagoVoluntarioRequest> _PeriodoPagoVoluntario = new List<EntPeriodoPagoVoluntarioRequest>();

        /// <summary>
        /// Appends four left-join relations to the inherited RelationList, each with one Condition
        /// pairing two TABLE.COLUMN strings built by String.Format, for example DGTINMPER with
        /// PERCODPRO on one side and DGTPROCED with PROCODIGO on the other.
        /// </summary>
        public EntPeriodicidadPagosRequest()
            : base()
        {
            List<Condition> ConditionList1 = new List<Condition>();
            ConditionList1.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPER, "PERCODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation RelationN = new Relation(TipoTablaBD.DGTINMPER, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, ConditionList1);
            this.RelationList.Add(RelationN);

            List<Condition> ConditionList2 = new List<Condition>();
            ConditionList2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPER, "PERCODGSP"), String.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            Relation RelationO = new Relation(TipoTablaBD.DGTINMPER, TipoTablaBD.DGTINMGSP, RelationType.LeftJoin, ConditionList2);
            this.RelationList.Add(RelationO);

            // The fourth relation starts from DGTINMSER, the table joined here, so the
            // service-type description is reached in two steps: PERCODSER to SERCODIGO, then
            // SERTIPSER to TSECODIGO.
            List<Condition> ConditionList3 = new List<Condition>();
            ConditionList3.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMPER, "PERCODSER"), String.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));
            Relation RelationM = new Relation(TipoTablaBD.DGTINMPER, TipoTablaBD.DGTINMSER, RelationType.LeftJoin, ConditionList3);
            this.RelationList.Add(RelationM);

            List<Condition> ConditionList4 = new List<Condition>();
            ConditionList4.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERTIPSER"), String.Format("{0}.{1}", TipoTablaBD.DGTINMTSE, "TSECODIGO")));
            Relation RelationP = new Relation(TipoTablaBD.DGTINMSER, TipoTablaBD.DGTINMTSE, RelationType.LeftJoin, ConditionList4);
            this.RelationList.Add(RelationP);
        }

        /// <summary>
        /// Setters replace the whole Field object, so a new Field has to carry its own column, type
        /// and table settings; those set in the initialisers above are gone once it is replaced.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// IsNumericValidator sits on every Int32 Field except Codigo.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// The length limit of 100 applies to the name from DGTPROCED; Servicio below allows 500.
        /// </summary>
        [Generic.Validation.StringLengthValidator(100)]
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [Generic.Validation.StringLengthValidator(500)]
        [DataMember]
        public Field Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field TipoOrganismo
        {
            get { return _TipoOrganismo; }
            set { _TipoOrganismo = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoOrganismo
        {
            get { return _CodigoOrganismo; }
            set { _CodigoOrganismo = value; }
        }

        [DataMember]
        public Field Organismo
        {
            get { return _Organismo; }
            set { _Organismo = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field TipoPeriodicidad
        {
            get { return _TipoPeriodicidad; }
            set { _TipoPeriodicidad = value; }
        }

        /// <summary>
        /// Periodicidad and CodigoServicio are the only two properties with RequiredFieldValidator;
        /// none of the month fields is marked required.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field Periodicidad
        {
            get { return _Periodicidad; }
            set { _Periodicidad = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field TipoFinca
        {
            get { return _TipoFinca; }
            set { _TipoFinca = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Enero
        {
            get { return _Enero; }
            set { _Enero = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Febrero
        {
            get { return _Febrero; }
            set { _Febrero = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Marzo
        {
            get { return _Marzo; }
            set { _Marzo = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Abril
        {
            get { return _Abril; }
            set { _Abril = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Mayo
        {
            get { return _Mayo; }
            set { _Mayo = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Junio
        {
            get { return _Junio; }
            set { _Junio = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Julio
        {
            get { return _Julio; }
            set { _Julio = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Agosto
        {
            get { return _Agosto; }
            set { _Agosto = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Septiembre
        {
            get { return _Septiembre; }
            set { _Septiembre = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Octubre
        {
            get { return _Octubre; }
            set { _Octubre = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Noviembre
        {
            get { return _Noviembre; }
            set { _Noviembre = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Diciembre
        {
            get { return _Diciembre; }
            set { _Diciembre = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoServicio
        {
            get { return _CodigoServicio; }
            set { _CodigoServicio = value; }
        }

        [DataMember]
        public Field FechaUltimaRevision
        {
            get { return _FechaUltimaRevision; }
            set { _FechaUltimaRevision = value; }
        }

        [DataMember]
        public Field TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }

        /// <summary>
        /// Serialized with the request but bound to no column; the setter accepts any list,
        /// including null, which would replace the empty default.
        /// </summary>
        [DataMember]
        public List<EntPeriodoPagoVoluntarioRequest> PeriodoPagoVoluntario
        {
            get { return _PeriodoPagoVoluntario; }
            set { _PeriodoPagoVoluntario = value; }
        }
    }
}
