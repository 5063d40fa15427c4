/*
 * Describes the honorarium consideration table to the GenericModel framework. Each Field gives a
 * column expression, its DbType, a table, a caption and a set of flags, and attributes add
 * validation. The constructor turns on auditing and links ConsideracionHonorarios to
 * UnidadOperativa, LineaNegocio and Acto through their Id columns, so the Nombre columns of those
 * tables can be selected under aliases. Field initializers run before the constructor body, which
 * is why the body can set Auditar on fields that are already built. The validity dates are also
 * exposed through IVigenciaRequest.
 */
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.GEN;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    ///
    /// EntConsideracionHonorariosRequest
    ///
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntConsideracionHonorariosRequest : GenericModel, IVigenciaRequest
    {
        public EntConsideracionHonorariosRequest()
        {
            // No file attachments for this entity; auditing is enabled for the request as a whole
            // and, below, for the three date fields individually.
            this.HasFiles = false;
            this.Auditar = true;

            // Only these three fields are flagged for auditing here; the rest keep whatever
            // Auditar value Field gives them by default.
            this.FechaHonorario.Auditar = true;
            this.FechaVigenciaDesde.Auditar = true;
            this.FechaVigenciaHasta.Auditar = true;

            {
                // Each brace block scopes its own conditionList and rel, so the same names can be
                // reused for the next join.
                List<Condition> conditionList = new List<Condition>();
                conditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.ConsideracionHonorarios, "IdUnidadOperativa"),
                                                String.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));

                // With LeftJoin, a row whose IdUnidadOperativa is null or unmatched is still
                // returned, and its unit name comes back null instead of the row being dropped.
                Relation rel = new Relation(TipoTablaBD.ConsideracionHonorarios, TipoTablaBD.UnidadOperativa, RelationType.LeftJoin, conditionList);
                this.RelationList.Add(rel);
            }
            {
                List<Condition> conditionList = new List<Condition>();
                conditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.ConsideracionHonorarios, "IdLineaNegocio"),
                                                String.Format("{0}.{1}", TipoTablaBD.LineaNegocio, "Id")));

                // InnerJoin returns a row only when IdLineaNegocio matches a LineaNegocio.Id,
                // which fits this field being required.
                Relation rel = new Relation(TipoTablaBD.ConsideracionHonorarios, TipoTablaBD.LineaNegocio, RelationType.InnerJoin, conditionList);
                this.RelationList.Add(rel);
            }
            {
                List<Condition> conditionList = new List<Condition>();
                conditionList.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.ConsideracionHonorarios, "IdActo"),
                                                String.Format("{0}.{1}", TipoTablaBD.Acto, "Id")));

                // Left join again, so the act is optional in the same way as the operating unit.
                Relation rel = new Relation(TipoTablaBD.ConsideracionHonorarios, TipoTablaBD.Acto, RelationType.LeftJoin, conditionList);
                this.RelationList.Add(rel);
            }
        }

        /// <summary>
        /// Only Id passes true for its first four flags; every other field passes false in those
        /// positions.
        /// </summary>
        private Field _Id = new Field("ConsideracionHonorarios.Id", DbType.Int32, TipoTablaBD.ConsideracionHonorarios, "Id",
                                                                                             true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// FilterOrder 1 puts the line of business first among the four fields that set an order (1
        /// to 4); the last argument is the TipoBusqueda value for this code.
        /// </summary>
        private Field _IdLineaNegocio = new Field("ConsideracionHonorarios.IdLineaNegocio", DbType.Int32, TipoTablaBD.ConsideracionHonorarios, "Código Linea de Negocio",
                                                                      false, false, false, true, null, TipoBusqueda.SkyNetLineaNegocio) { FilterOrder = 1 };
        /// <summary>
        /// Required as well as numeric, unlike the unit and act codes, matching the inner join
        /// built in the constructor.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field IdLineaNegocio
        {
            get { return _IdLineaNegocio; }
            set { _IdLineaNegocio = value; }
        }

        private Field _IdUnidadOperativa = new Field("ConsideracionHonorarios.IdUnidadOperativa", DbType.Int32, TipoTablaBD.ConsideracionHonorarios, "Código Unidad Operativa",
                                                                                             false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 2 };
        /// <summary>
        /// Only numeric validation, so this code may be left empty, as its left join allows.
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        private Field _IdActo = new Field("ConsideracionHonorarios.IdActo", DbType.Int32, TipoTablaBD.ConsideracionHonorarios, "Código Acto",
                                                                                             false, false, false, true, null, TipoBusqueda.SkynetActo) { FilterOrder = 3 };
        [Generic.Validation.IsNumericValidator]
        [DataMember]
        public Field IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }

        /// <summary>
        /// Display-only column: it selects LineaNegocio.Nombre under the alias LineaNegocio, the
        /// column name the model's property expects.
        /// </summary>
        private Field _LineaNegocio = new Field("LineaNegocio.Nombre AS LineaNegocio", DbType.String, TipoTablaBD.UnidadOperativa, "Linea de Negocio",
                                                                      false, false, false, false, false, false);
        [DataMember]
        public Field LineaNegocio
        {
            get { return _LineaNegocio; }
            set { _LineaNegocio = value; }
        }

        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Unidad Operativa",
                                                                      false, false, false, false, false, false);
        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        private Field _Acto = new Field("Acto.Nombre AS Acto", DbType.String, TipoTablaBD.UnidadOperativa, "Acto",
                                             false, false, false, false, false, false);
        [DataMember]
        public Field Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }

        /// <summary>
        /// FilterOrder 4; typed with TipoFechaHonorario instead of a search type, and stored as
        /// Int32 like the model's FechaHonorario.
        /// </summary>
        private Field _FechaHonorario = new Field("ConsideracionHonorarios.FechaHonorario", DbType.Int32, TipoTablaBD.ConsideracionHonorarios, "Fecha Honorario",
                                                                                                false, false, false, true, typeof(TipoFechaHonorario), null) { FilterOrder = 4 };
        [DataMember]
        public Field FechaHonorario
        {
            get { return _FechaHonorario; }
            set { _FechaHonorario = value; }
        }

        private Field _FechaVigenciaDesde = new Field("ConsideracionHonorarios.FechaVigenciaDesde", DbType.DateTime, TipoTablaBD.ConsideracionHonorarios, "Fecha Vigencia Desde",
                                                                      false, false, false, true, false, false);
        /// <summary>
        /// The start of validity is required; FechaVigenciaHasta below has no validator attribute.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        public Field FechaVigenciaDesde
        {
            get { return _FechaVigenciaDesde; }
            set { _FechaVigenciaDesde = value; }
        }

        private Field _FechaVigenciaHasta = new Field("ConsideracionHonorarios.FechaVigenciaHasta", DbType.DateTime, TipoTablaBD.ConsideracionHonorarios, "Fecha Vigencia Hasta",
                                                                      false, false, false, false, false, false);
        [DataMember]
        public Field FechaVigenciaHasta
        {
            get { return _FechaVigenciaHasta; }
            set { _FechaVigenciaHasta = value; }
        }

        /// <summary>
        /// Explicit implementations give IVigenciaRequest callers the same Field objects as the
        /// public properties, but read-only through the interface.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return FechaVigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return FechaVigenciaHasta; }
        }

        /// <summary>
        /// Vigente passes an empty table name and has no matching property in
        /// EntConsideracionHonorariosModel; it is an Int16 value typed with TipoSiNo.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);
        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
    }
}
