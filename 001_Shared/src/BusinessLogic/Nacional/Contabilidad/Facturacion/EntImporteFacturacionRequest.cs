/*
 * Describes the DGTIMPFAC columns as Field objects, each with the validation attributes it must
 * pass. It also describes the company name column from INTEMPRES and the procedencia name column
 * from DGTPROCED. The constructor adds the two joins that reach those tables to the inherited
 * RelationList. Each Field names the table its column lives in, and those tables match the ones
 * named in the relations. Only the two foreign keys are marked required; the two decimal maxima
 * are only tagged numeric.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Facturacion
{
    [DataContract()]
    [Serializable()]
    public class EntImporteFacturacionRequest : GenericModel
    {
        #region Constructor

        /// <summary>
        /// Registers DGTIMPFAC to INTEMPRES on LIMCODEMP = EMPCODIGO as an inner join, then
        /// DGTIMPFAC to DGTPROCED on LIMCODPRO = PROCODIGO as a left join. The company join is the
        /// only inner join among these request classes; the others use left joins throughout.
        /// </summary>
        public EntImporteFacturacionRequest()
        {
            List<Condition> Condicion = new List<Condition>();
            // Qualified names are built by concatenating the TipoTablaBD constant, a dot and the
            // column, e.g. DGTIMPFAC + ".LIMCODEMP".
            Condicion.Add(new Condition(TipoTablaBD.DGTIMPFAC + ".LIMCODEMP", TipoTablaBD.INTEMPRES + ".EMPCODIGO"));
            Relation Entorno = new Relation(TipoTablaBD.DGTIMPFAC, TipoTablaBD.INTEMPRES, RelationType.InnerJoin, Condicion);
            this.RelationList.Add(Entorno);

            List<Condition> Condicion2 = new List<Condition>();
            Condicion2.Add(new Condition(TipoTablaBD.DGTIMPFAC + ".LIMCODPRO", TipoTablaBD.DGTPROCED + ".PROCODIGO"));
            Relation Entorno2 = new Relation(TipoTablaBD.DGTIMPFAC, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, Condicion2);
            this.RelationList.Add(Entorno2);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Key column LIMCODIGO. It is the only Field here whose first three boolean arguments are
        /// true, and it carries no validator.
        /// </summary>
        private Field _Codigo = new Field("LIMCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTIMPFAC, "Código", true, true, true, true, false, false);
        [DataMember()]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        #region CodigoEmpresa

        /// <summary>
        /// Foreign key to INTEMPRES. It passes null and TipoBusqueda.Empresa where plain fields
        /// pass two false values, and it is marked required.
        /// </summary>
        private Field _CodigoEmpresa = new Field("LIMCODEMP", System.Data.DbType.Int32, TipoTablaBD.DGTIMPFAC, "Código Empresa", false, false, false, true, null, TipoBusqueda.Empresa);
        [DataMember(), RequiredFieldValidator]
        public Field CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }

        #endregion

        #region Empresa

        /// <summary>
        /// Read from the joined INTEMPRES table rather than DGTIMPFAC, so it depends on the first
        /// relation added in the constructor.
        /// </summary>
        private Field _Empresa = new Field("EMPNOMBRE", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false, false, false);
        [DataMember()]
        public Field Empresa { get { return _Empresa; } set { _Empresa = value; } }

        #endregion
        #region CodigoProcedencia
        /// <summary>
        /// Same pattern as CodigoEmpresa, pointing at DGTPROCED through TipoBusqueda.Procedencia
        /// and marked required.
        /// </summary>
        private Field _CodigoProcedencia = new Field("LIMCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTIMPFAC, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        [DataMember(), RequiredFieldValidator]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        #endregion
        #region Procedencia

        /// <summary>
        /// Reached only through the left join to DGTPROCED; it has no validator.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [DataMember()]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        #endregion
        #region MaximoHonorariosProtocolo
        /// <summary>
        /// Decimal column tagged IsNumericValidator but not RequiredFieldValidator, like the
        /// following maximum.
        /// </summary>
        private Field _MaximoHonorariosProtocolo = new Field("LIMMAXSUP", System.Data.DbType.Decimal, TipoTablaBD.DGTIMPFAC, "Maximo Honorarios Protocolo", false, false, false, false, false, false);
        [DataMember(), IsNumericValidator]
        public Field MaximoHonorariosProtocolo { get { return _MaximoHonorariosProtocolo; } set { _MaximoHonorariosProtocolo = value; } }

        #endregion
        #region MaximoSuplidosProtocolo
        private Field _MaximoSuplidosProtocolo = new Field("LIMMAXHPR", System.Data.DbType.Decimal, TipoTablaBD.DGTIMPFAC, "Maximo Suplidos Protocolo", false, false, false, false, false, false);
        [DataMember(), IsNumericValidator]
        public Field MaximoSuplidosProtocolo { get { return _MaximoSuplidosProtocolo; } set { _MaximoSuplidosProtocolo = value; } }

        #endregion
        #region Honorarios0DocumentosNoHipotecarios
        /// <summary>
        /// This field and the next are Int32 columns with no validator attribute, unlike the two
        /// decimal maxima above.
        /// </summary>
        private Field _Honorarios0DocumentosNoHipotecarios = new Field("LIMDNHIM0", System.Data.DbType.Int32, TipoTablaBD.DGTIMPFAC, "Honorarios 0 Documentos No Hipotecarios", false, false, false, false, false, false);
        [DataMember()]
        public Field Honorarios0DocumentosNoHipotecarios { get { return _Honorarios0DocumentosNoHipotecarios; } set { _Honorarios0DocumentosNoHipotecarios = value; } }

        #endregion
        #region Honorarios0DocumentosHipotecarios
        private Field _Honorarios0DocumentosHipotecarios = new Field("LIMDHIIM0", System.Data.DbType.Int32, TipoTablaBD.DGTIMPFAC, "Honorarios 0 Documentos Hipotecarios", false, false, false, false, false, false);
        [DataMember()]
        public Field Honorarios0DocumentosHipotecarios { get { return _Honorarios0DocumentosHipotecarios; } set { _Honorarios0DocumentosHipotecarios = value; } }

        #endregion
        #endregion



    }
}
