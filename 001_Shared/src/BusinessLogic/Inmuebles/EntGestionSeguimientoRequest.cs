/*
 * Describes a query model over follow-up records in the DGTINMOBS table for the generic
 * modeled-business layer. Each private Field gives a column or SQL expression, its DbType, the
 * table it belongs to and a display label. The first nine describe DGTINMOBS itself; the rest draw
 * descriptive data from other tables. The constructor registers eleven left joins reaching every
 * one of those tables from DGTINMOBS. Properties expose the Field objects as data members, with
 * validator attributes on some of them.
 */
namespace Shared.BusinessLogic.Inmuebles {
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;
    using Shared.Tipos.Inmuebles;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;

    /// <summary>
    /// RelationList, which the constructor fills, is inherited from GenericModel, since it is not
    /// declared here.
    /// </summary>
    [Serializable, DataContract]
    public class EntGestionSeguimientoRequest : GenericModel {
        /// <summary>
        /// Codigo passes six flags with the first four true, a combination no other field here
        /// uses. Check what Field does with each position before copying a flag pattern from one
        /// field to another.
        /// </summary>
        private Field _Codigo = new Field("INOCODIGO", DbType.Int32, TipoTablaBD.DGTINMOBS, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion = new Field("INOCODGIN", DbType.Int32, TipoTablaBD.DGTINMOBS, "Código Gestión");
        private Field _Descripcion = new Field("INODESCRI", DbType.String, TipoTablaBD.DGTINMOBS, "Descripción");
        /// <summary>
        /// FilterOrder values across the class run from 1 to 6 with no repeats: CodigoProcedencia
        /// 1, CodigoGrupoServicioProcedencia 2, CodigoTipoSeguimiento 3, Fecha 4, FechaNotificacion
        /// 5, TipoVisibilidad 6. A new field given a number already in use would share that
        /// position.
        /// </summary>
        private Field _TipoVisibilidad = new Field("INOTIPVIS", DbType.Int32, TipoTablaBD.DGTINMOBS, "Tipo Visibilidad", false, false, false, false, typeof(Shared.Tipos.Inmuebles.TipoVisibilidad), null) { FilterOrder = 6 };
        private Field _Fecha = new Field("INO_FECHA", DbType.DateTime, TipoTablaBD.DGTINMOBS, "Fecha Creación", false, false, false, true) { FilterOrder = 4 };
        private Field _CodigoUsuario = new Field("INOCODUSU", DbType.Int32, TipoTablaBD.DGTINMOBS, "Código Usuario", false, false, false, false, null, TipoBusqueda.EmpleadoUsuario);
        /// <summary>
        /// EsIncidencia is typed Int16, unlike the Int32 codes, so values bound to it must fit the
        /// 16-bit range -32768 to 32767.
        /// </summary>
        private Field _EsIncidencia = new Field("INOESINCI", DbType.Int16, TipoTablaBD.DGTINMOBS, "Es Incidencia");
        private Field _CodigoTipoSeguimiento = new Field("INOCODTIS", DbType.Int32, TipoTablaBD.DGTINMOBS, "Código Tipo Seguimiento", false, false, false, false, null, TipoBusqueda.TipoSeguimientoInmuebles) { FilterOrder = 3 };
        private Field _FechaNotificacion = new Field("INOFECNOT", DbType.DateTime, TipoTablaBD.DGTINMOBS, "Fecha Notificación", false, false, false, false) { FilterOrder = 5 };

        /// <summary>
        /// Usuario is a computed expression with its own alias, not a bare column. Because
        /// INTEMPLEA is left-joined, both name parts can be NULL, and ISNULL turns each into ''.
        /// The separating space sits inside the second ISNULL, so under SQL Server's default null
        /// concatenation it appears only when a surname exists: 'A' and 'B' give 'A B', 'A' with
        /// NULL gives 'A', and a follow-up with no matching employee gives ''.
        /// </summary>
        private Field _Usuario = new Field("ISNULL(EMLNOMBRE,'') + ISNULL(' ' + EMLAPELLI, '') AS NombreUsuario", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre usuario");
        private Field _TipoSeguimiento = new Field("TSINOMBRE", DbType.String, TipoTablaBD.DGTINMTIS, "Tipo Seguimiento");

        /// <summary>
        /// These two fields live in DGTINMUEB and DGTINMGES, which are reached only through the
        /// follow-up's gestión. A follow-up whose INOCODGIN matches no gestión leaves them NULL.
        /// </summary>
        private Field _CodigoProcedencia = new Field("INMCODPRC", DbType.String, TipoTablaBD.DGTINMUEB, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        private Field _CodigoGrupoServicioProcedencia = new Field("INGCODGSP", DbType.Int32, TipoTablaBD.DGTINMGES, "Código Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia) { FilterOrder = 2 };

        private Field _Servicio = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Servicio");

        /// <summary>
        /// The inmueble description is whatever SQL EntInmuebleRequest.GetSQL_InmuebleCOMPLETO
        /// returns, with this alias appended, so that call has to yield a single select expression.
        /// It receives DGTINMUEB, INTMUNICI and INTPROVIN, all three of which the constructor
        /// joins.
        /// </summary>
        private Field _Inmueble = new Field(EntInmuebleRequest.GetSQL_InmuebleCOMPLETO(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, TipoTablaBD.INTPROVIN) + " AS DESCRIPCIONINMUEBLE", DbType.String, TipoTablaBD.INTMUNICI, "Descripción inmueble");
        /// <summary>
        /// The column is qualified because INTPROVIN, also joined here, has its own PRONOMBRE (see
        /// Provincia below), so a bare PRONOMBRE would be ambiguous. string.Format renders the
        /// table value the same way the join conditions do.
        /// </summary>
        private Field _Procedencia = new Field(string.Format("{0}.{1} AS PRONOMBRE", TipoTablaBD.DGTPROCED, "PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
        private Field _OT = new Field("INMID_GCR", DbType.String, TipoTablaBD.DGTINMUEB, "OT");
        private Field _EMD = new Field("INMNUMEMD", DbType.String, TipoTablaBD.DGTINMUEB, "EMD");
        /// <summary>
        /// CodigoProvincia and Provincia carry an explicit INTPROVIN prefix for the same reason,
        /// since DGTPROCED also has PROCODIGO and PRONOMBRE. CodigoProvincia is also the only field
        /// built with the extra trailing true argument.
        /// </summary>
        private Field _CodigoProvincia = new Field("INTPROVIN.PROCODIGO", DbType.Int32, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, null, TipoBusqueda.Provincia, true);
        private Field _Provincia = new Field("INTPROVIN.PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Nombre Provincia");
        private Field _CodigoActivo = new Field("INMNUMREF", DbType.String, TipoTablaBD.DGTINMUEB, "Código Activo");
        private Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación");
        /// <summary>
        /// FechaInicio, FechaFin, RefBanco, Factura and IngresoEstimado all come from DGTINMGES,
        /// the gestión the follow-up points to through INOCODGIN.
        /// </summary>
        private Field _FechaInicio = new Field("INGFECINI", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Inicio");
        private Field _FechaFin = new Field("INGFECFIN", DbType.DateTime, TipoTablaBD.DGTINMGES, "Fecha Fin");
        private Field _Estado = new Field("ESGNOMBRE", DbType.String, TipoTablaBD.DGTINMESG, "Estado");

        private Field _RefBanco = new Field("INGREFBAN", DbType.String, TipoTablaBD.DGTINMGES, "Ref.Banco");
        private Field _Factura = new Field("INGNUMFAC", DbType.String, TipoTablaBD.DGTINMGES, "Factura");
        private Field _IngresoEstimado = new Field("INGTOTING", DbType.Decimal, TipoTablaBD.DGTINMGES, "Ingreso Estimado");

        /// <summary>
        /// Each block builds a one-condition list that equates a column of the first table with a
        /// column of the second, then adds it as a left join to RelationList. The first table of
        /// every relation is either DGTINMOBS or one brought in by an earlier relation, so the list
        /// reads as a chain outward from the base table. Keep a new relation after the one that
        /// introduces its first table. Left joins keep every DGTINMOBS row even when the user,
        /// type, gestión or inmueble is missing, and the joined columns then come back NULL.
        /// </summary>
        public EntGestionSeguimientoRequest() {
            #region Relaciones
            List<Condition> listCondition = new List<Condition>();
            listCondition.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMOBS, "INOCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
            Relation relation = new Relation(TipoTablaBD.DGTINMOBS, TipoTablaBD.INTEMPLEA, RelationType.LeftJoin, listCondition);
            this.RelationList.Add(relation);

            List<Condition> listCondition2 = new List<Condition>();
            listCondition2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMOBS, "INOCODTIS"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTIS, "TSICODIGO")));
            Relation relation2 = new Relation(TipoTablaBD.DGTINMOBS, TipoTablaBD.DGTINMTIS, RelationType.LeftJoin, listCondition2);
            this.RelationList.Add(relation2);

            // This links the follow-up to its gestión. The inmueble, grupo de servicio, delegación
            // and estado joins below all start from DGTINMGES, so they depend on this relation.
            List<Condition> listCondition4 = new List<Condition>();
            listCondition4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMOBS, "INOCODGIN"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODIGO")));
            Relation relation4 = new Relation(TipoTablaBD.DGTINMOBS, TipoTablaBD.DGTINMGES, RelationType.LeftJoin, listCondition4);
            this.RelationList.Add(relation4);

            // DGTINMUEB is reached only through the gestión, never directly from DGTINMOBS, so
            // procedencia and provincia data also depend on INOCODGIN.
            List<Condition> listCondition5 = new List<Condition>();
            listCondition5.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODINM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODIGO")));
            Relation relation5 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMUEB, RelationType.LeftJoin, listCondition5);
            this.RelationList.Add(relation5);

            List<Condition> listCondition9 = new List<Condition>();
            listCondition9.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODGSP"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODIGO")));
            Relation relation9 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMGSP, RelationType.LeftJoin, listCondition9);
            this.RelationList.Add(relation9);

            // Servicio is two hops from the gestión: DGTINMGES joins DGTINMGSP by INGCODGSP, then
            // DGTINMGSP joins DGTINMSER by GSPCODSER. DGTINMGSP contributes no field of its own
            // and serves only as the bridge.
            List<Condition> listCondition10 = new List<Condition>();
            listCondition10.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGSP, "GSPCODSER"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERCODIGO")));
            Relation relation10 = new Relation(TipoTablaBD.DGTINMGSP, TipoTablaBD.DGTINMSER, RelationType.LeftJoin, listCondition10);
            this.RelationList.Add(relation10);

            List<Condition> listCondition16 = new List<Condition>();
            listCondition16.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRC"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relation16 = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, listCondition16);
            this.RelationList.Add(relation16);

            // Provincia and municipio are joined from the inmueble by INMCODPRO and INMCODMUN.
            // They feed the province fields and the inmueble description expression.
            List<Condition> listCondition17 = new List<Condition>();
            listCondition17.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODIGO")));
            Relation relation17 = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, listCondition17);
            this.RelationList.Add(relation17);

            List<Condition> listCondition18 = new List<Condition>();
            listCondition18.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMUEB, "INMCODMUN"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODIGO")));
            Relation relation18 = new Relation(TipoTablaBD.DGTINMUEB, TipoTablaBD.INTMUNICI, RelationType.LeftJoin, listCondition18);
            this.RelationList.Add(relation18);

            List<Condition> listCondition19 = new List<Condition>();
            listCondition19.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODDEL"), string.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));
            Relation relation19 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.INTDELEGA, RelationType.LeftJoin, listCondition19);
            this.RelationList.Add(relation19);

            List<Condition> listCondition20 = new List<Condition>();
            listCondition20.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODESG"), string.Format("{0}.{1}", TipoTablaBD.DGTINMESG, "ESGCODIGO")));
            Relation relation20 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMESG, RelationType.LeftJoin, listCondition20);
            this.RelationList.Add(relation20);
            #endregion
        }

        /// <summary>
        /// Each property hands out the Field instance itself, and each setter replaces the whole
        /// column definition built by the initializer, not just a value. A replacement must carry
        /// the same column, type and table, or the query changes.
        /// </summary>
        [DataMember]
        public Field Codigo {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// RequiredFieldValidator appears only on CodigoGestion, Descripcion, CodigoUsuario and
        /// CodigoTipoSeguimiento.
        /// </summary>
        [RequiredFieldValidator, DataMember, IsNumericValidator]
        public Field CodigoGestion {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataMember]
        public Field TipoSeguimiento {
            get { return _TipoSeguimiento; }
            set { _TipoSeguimiento = value; }
        }

        /// <summary>
        /// StringLengthValidator(5000) on Descripcion is the only length limit declared in the
        /// class.
        /// </summary>
        [RequiredFieldValidator, DataMember, StringLengthValidator(5000)]
        public Field Descripcion {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public Field Fecha {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [RequiredFieldValidator, DataMember, IsNumericValidator]
        public Field CodigoUsuario {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        [DataMember , IsNumericValidator]
        public Field EsIncidencia {
            get { return _EsIncidencia; }
            set { _EsIncidencia = value; }
        }

        /// <summary>
        /// FechaNotificacion is the only field with DateFormatValidator; Fecha has no validator.
        /// </summary>
        [DataMember, DateFormatValidator]
        public Field FechaNotificacion {
            get { return _FechaNotificacion; }
            set { _FechaNotificacion = value; }
        }

        [DataMember]
        public Field Usuario {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// The Field for TipoVisibilidad is built with typeof(TipoVisibilidad), while the property
        /// validates the value as numeric.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field TipoVisibilidad {
            get { return _TipoVisibilidad; }
            set { _TipoVisibilidad = value; }
        }

        [RequiredFieldValidator, DataMember, IsNumericValidator]
        public Field CodigoTipoSeguimiento {
            get { return _CodigoTipoSeguimiento; }
            set { _CodigoTipoSeguimiento = value; }
        }

        [DataMember]
        public Field CodigoProcedencia {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        public Field CodigoGrupoServicioProcedencia {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }

        [DataMember]
        public Field Servicio {
            get { return _Servicio; }
            set { _Servicio = value; }
        }

        [DataMember]
        public Field Inmueble {
            get { return _Inmueble; }
            set { _Inmueble = value; }
        }

        [DataMember]
        public Field Procedencia {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        public Field OT {
            get { return _OT; }
            set { _OT = value; }
        }

        [DataMember]
        public Field EMD {
            get { return _EMD; }
            set { _EMD = value; }
        }

        [DataMember]
        public Field CodigoProvincia {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        public Field Provincia {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public Field CodigoActivo {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }

        [DataMember]
        public Field Delegacion {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field FechaInicio {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        [DataMember]
        public Field FechaFin {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        [DataMember]
        public Field Estado {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember]
        public Field RefBanco {
            get { return _RefBanco; }
            set { _RefBanco = value; }
        }

        [DataMember]
        public Field Factura {
            get { return _Factura; }
            set { _Factura = value; }
        }

        /// <summary>
        /// IngresoEstimado is the only Decimal field. Like the other DGTINMGES values, it is NULL
        /// for follow-ups without a matching gestión.
        /// </summary>
        [DataMember]
        public Field IngresoEstimado {
            get { return _IngresoEstimado; }
            set { _IngresoEstimado = value; }
        }
    }
}
