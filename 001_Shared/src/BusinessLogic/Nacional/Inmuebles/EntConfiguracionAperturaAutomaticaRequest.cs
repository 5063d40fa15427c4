/*
 * Describes the automatic-opening configuration table DGTINMCAA for the generic query layer by
 * wrapping each column in a Field that carries its column expression, DbType, owning table and
 * label. The constructor adds three INNER relations: one to DGTPROCED for the procedence name, and
 * two to DGTINMGSE under the aliases DGTINMGSE1 and DGTINMGSE2, one for the start group and one
 * for the end group. The display columns are written against those aliases and renamed to
 * GRUPO_INICIO and GRUPO_FINAL, which are the column names that
 * EntConfiguracionAperturaAutomaticaModel maps its properties from.
 */
using Shared.Tipos;

using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Generic.UILogic;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// Clase EntConfiguracionAperturaAutomaticaRequest - Entidad de Negocio
    /// </summary>
    [DataContract]
    [System.Serializable]
    public class EntConfiguracionAperturaAutomaticaRequest : GenericModel
    {
		#region Atributos

        private Field _Codigo = new Field("CAACODIGO", DbType.Int32, TipoTablaBD.DGTINMCAA, "Código", true, true, true, true, false, false);
        private Field _CodigoProcedencia = new Field("CAACODPRO", DbType.Int32, TipoTablaBD.DGTINMCAA, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// Both group codes use the GrupoServicio search type because the constructor resolves each
        /// of them against DGTINMGSE.
        /// </summary>
        private Field _CodigoGrupoInicio = new Field("CAACODGRI", DbType.Int32, TipoTablaBD.DGTINMCAA, "Código Grupo Inicio", false, false, false, true, null, TipoBusqueda.GrupoServicio);
        private Field _CodigoGrupoFin = new Field("CAACODGRF", DbType.Int32, TipoTablaBD.DGTINMCAA, "Código Grupo Fin", false, false, false, true, null, TipoBusqueda.GrupoServicio);

        /// <summary>
        /// PRONOMBRE belongs to DGTPROCED, so this column can only be selected through the
        /// procedence relation that the constructor adds.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// The DGTINMGSE1 prefix must match the alias given in RelGrupoInicio, and GRUPO_INICIO
        /// must match the model's column mapping. If either name changes alone, the column no
        /// longer resolves or no longer maps.
        /// </summary>
        private Field _GrupoInicio = new Field("DGTINMGSE1.GSEDESCRI AS GRUPO_INICIO", DbType.String, TipoTablaBD.DGTINMGSE, "Grupo Inicio", false, false, false, false, false, false);
        /// <summary>
        /// Same pattern as the start group, but tied to the DGTINMGSE2 alias and the GRUPO_FINAL
        /// name.
        /// </summary>
        private Field _GrupoFin = new Field("DGTINMGSE2.GSEDESCRI AS GRUPO_FINAL", DbType.String, TipoTablaBD.DGTINMGSE, "Grupo Fin", false, false, false, false, false, false);

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// EntConfiguracionAperturaAutomaticaRequest - Constructor por defecto de la clase 
        /// </summary>
        public EntConfiguracionAperturaAutomaticaRequest()
            : base()
        {
            List<Condition> CondicionProcedencia = new List<Condition>();

            // The join condition equates the procedence code stored in DGTINMCAA with PROCODIGO in
            // DGTPROCED.
            CondicionProcedencia.Add(new Condition(
                 string.Format("{0}.{1}", TipoTablaBD.DGTINMCAA, "CAACODPRO")
                 , string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")
                 ));

            // With an INNER relation, a configuration row whose procedence code has no match in
            // DGTPROCED is left out of the joined result.
            Relation RelProcedencia = new Relation(TipoTablaBD.DGTINMCAA, TipoTablaBD.DGTPROCED, RelationType.INNER, CondicionProcedencia);
            base.RelationList.Add(RelProcedencia);

            List<Condition> CondicionGrupoInicio = new List<Condition>();

            // The condition refers to the alias DGTINMGSE1 rather than the table name, because
            // DGTINMGSE is joined twice.
            CondicionGrupoInicio.Add(new Condition(
                 string.Format("{0}.{1}", TipoTablaBD.DGTINMCAA, "CAACODGRI")
                 , string.Format("{0}.{1}", "DGTINMGSE1", "GSECODIGO")
                 ));

            // The joined table is given as the table name followed by the alias DGTINMGSE1, so the
            // start-group join can be told apart from the end-group join on the same table.
            Relation RelGrupoInicio = new Relation(TipoTablaBD.DGTINMCAA, string.Format("{0} DGTINMGSE1", TipoTablaBD.DGTINMGSE), RelationType.INNER, CondicionGrupoInicio);
            base.RelationList.Add(RelGrupoInicio);

            List<Condition> CondicionGrupoFin = new List<Condition>();

            CondicionGrupoFin.Add(new Condition(
                 string.Format("{0}.{1}", TipoTablaBD.DGTINMCAA, "CAACODGRF")
                 , string.Format("{0}.{1}", "DGTINMGSE2", "GSECODIGO")
                 ));

            // This second join on DGTINMGSE uses the alias DGTINMGSE2 and matches on CAACODGRF, so
            // the end group resolves independently of the start group.
            Relation RelGrupoFin = new Relation(TipoTablaBD.DGTINMCAA, string.Format("{0} DGTINMGSE2", TipoTablaBD.DGTINMGSE), RelationType.INNER, CondicionGrupoFin);
            base.RelationList.Add(RelGrupoFin);
        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Codigo - Obtiene o Establece el girco del campo CAACODIGO
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoProcedencia - Obtiene o Establece el girco del campo CAACODPRO
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoProcedencia
        {
            // Besides the required and numeric validators, the procedence code is the key that the
            // DGTPROCED relation joins on.
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// CodigoGrupoInicio - Obtiene o Establece el girco del campo CAACODGRI
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoGrupoInicio
        {
            // The start-group code is validated as required and numeric, and it drives the
            // DGTINMGSE1 join.
            get { return _CodigoGrupoInicio; }
            set { _CodigoGrupoInicio = value; }
        }

        /// <summary>
        ///  CodigoGrupoFin - Obtiene o Establece el girco del campo CAACODGRF
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        [RequiredFieldValidator()]
        public Field CodigoGrupoFin
        {
            // The end-group code carries the same validators as the start group and drives the
            // DGTINMGSE2 join.
            get { return _CodigoGrupoFin; }
            set { _CodigoGrupoFin = value; }
        }

        /// <summary>
        /// Procedencia - Obtiene o Establece el girco del campo PRONOMBRE
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember()]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// GrupoInicio - Obtiene o Establece el girco del campo GRUPO_INICIO
        /// </summary>
        [DataMember()]
        [StringLengthValidator(500)]
        public Field GrupoInicio
        {
            // The validator limits the joined group description to 500 characters, while
            // Procedencia is limited to 100.
            get { return _GrupoInicio; }
            set { _GrupoInicio = value; }
        }

        /// <summary>
        /// GrupoFin - Obtiene o Establece el girco del campo GRUPO_FINAL
        /// </summary>
        [DataMember()]
        [StringLengthValidator(500)]
        public Field GrupoFin
        {
            // This Field's column expression already contains the alias and the AS clause, so
            // replacing it through this setter also changes which column GrupoFin reads from.
            get { return _GrupoFin; }
            set { _GrupoFin = value; }
        }

        #endregion Propiedades
    }
}
