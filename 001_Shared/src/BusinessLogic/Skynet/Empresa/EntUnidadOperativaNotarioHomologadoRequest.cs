/*
 * Describes the query and input rules for the UnidadOperativaNotarioHomologado table, which ties
 * an IdUnidadOperativa to an IdContacto over a VigenciaDesde to VigenciaHasta period with a Cuota
 * amount. Its Fields name table-qualified columns or SQL select expressions. The constructor adds
 * three INNER JOIN relations to the inherited RelationList: to UnidadOperativa for the unit name,
 * to Contacto, and from Contacto on to Persona for the contact's full name. Because every join is
 * inner, a row appears only when its unit, its contact and that contact's Persona all match.
 * Validator attributes decide which inputs are required, which must be dates and which must be
 * numeric.
 */
using Generic.Interfaces;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntUnidadOperativaNotarioHomologadoRequest : GenericModel, IVigenciaRequest
    {
        #region Fields
        private Field _Id = new Field(TipoTablaBD.UnidadOperativaNotarioHomologado + ".Id", DbType.Int32, TipoTablaBD.UnidadOperativaNotarioHomologado, "Id", true, true, true, true, false, false);
        /// <summary>
        /// IdUnidadOperativa uses the overload that ends in null and
        /// TipoBusqueda.SkyNetUnidadOperativa, while IdContacto below uses the two-boolean form
        /// with no search type.
        /// </summary>
        private Field _IdUnidadOperativa = new Field(TipoTablaBD.UnidadOperativaNotarioHomologado + ".IdUnidadOperativa", DbType.Int32, TipoTablaBD.UnidadOperativaNotarioHomologado, "Código Unidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa);
        private Field _IdContacto = new Field(TipoTablaBD.UnidadOperativaNotarioHomologado + ".IdContacto", DbType.Int32, TipoTablaBD.UnidadOperativaNotarioHomologado, "Código Contacto", false, false, false, true, false, false);
        /// <summary>
        /// Property and column names differ for the dates: FechaVigenciaDesde and
        /// FechaVigenciaHasta read the VigenciaDesde and VigenciaHasta columns.
        /// </summary>
        private Field _FechaVigenciaDesde = new Field(TipoTablaBD.UnidadOperativaNotarioHomologado + ".VigenciaDesde", DbType.DateTime, TipoTablaBD.UnidadOperativaNotarioHomologado, "Vigencia Desde", false, false, false, true, false, false);
        private Field _FechaVigenciaHasta = new Field(TipoTablaBD.UnidadOperativaNotarioHomologado + ".VigenciaHasta", DbType.DateTime, TipoTablaBD.UnidadOperativaNotarioHomologado, "Vigencia Hasta", false, false, false, false, false, false);
        private Field _Cuota = new Field(TipoTablaBD.UnidadOperativaNotarioHomologado + ".Cuota", DbType.Decimal, TipoTablaBD.UnidadOperativaNotarioHomologado, "Cuota", false, false, false, false, false, false);
        /// <summary>
        /// Select expression that returns UnidadOperativa.Nombre under the alias UnidadOperativa;
        /// it depends on the UnidadOperativa join added in the constructor.
        /// </summary>
        private Field _UnidadOperativa = new Field(TipoTablaBD.UnidadOperativa + ".Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "UnidadOperativa", false, false, false, false, false, false);
        /// <summary>
        /// Builds the full name as Nombre, a space, the first surname, a space, then the second
        /// surname. ISNULL turns a missing surname into '' so the whole concatenation does not
        /// become NULL. For example, Nombre 'A', PrimerApellido 'B' and SegundoApellido NULL give
        /// 'A B ' with a trailing space. Nombre itself is not wrapped, so a NULL Nombre still
        /// yields NULL.
        /// </summary>
        private Field _Contacto = new Field(TipoTablaBD.Persona + ".Nombre + ' ' + ISNULL(" + TipoTablaBD.Persona + ".PrimerApellido,'') + ' ' + ISNULL(" + TipoTablaBD.Persona + ".SegundoApellido,'') AS Contacto", DbType.String, TipoTablaBD.Persona, "Nombre Persona", false, false, false, false, false, false);
        /// <summary>
        /// Vigente uses a different overload from the other fields: its table argument is an empty
        /// string, its expression has no table prefix, and its last argument is typeof(TipoSiNo).
        /// No relation in this class involves it.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));
        #endregion

        #region Constructor
        public EntUnidadOperativaNotarioHomologadoRequest()
        {
            // Auditar is set on the request and on the two validity dates and Cuota; the ids and
            // the joined name fields are not flagged here.
            Auditar = true;
            FechaVigenciaDesde.Auditar = true;
            FechaVigenciaHasta.Auditar = true;
            Cuota.Auditar = true;

            //UnidadOperativa
            var listUnidadOperativa = new System.Collections.Generic.List<Condition>();
            // The unit join matches UnidadOperativaNotarioHomologado.IdUnidadOperativa against
            // UnidadOperativa.Id.
            listUnidadOperativa.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativaNotarioHomologado, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation relationUnidadOperativa = new Relation(TipoTablaBD.UnidadOperativaNotarioHomologado, TipoTablaBD.UnidadOperativa, RelationType.INNER_JOIN, listUnidadOperativa);
            base.RelationList.Add(relationUnidadOperativa);

            //Contacto
            var listContacto = new System.Collections.Generic.List<Condition>();
            // The contact join matches IdContacto against Contacto.Id. No Field reads from
            // Contacto itself; it serves as the link between the main table and Persona.
            listContacto.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.UnidadOperativaNotarioHomologado, "IdContacto"), string.Format("{0}.{1}", TipoTablaBD.Contacto, "Id")));
            Relation relationContacto = new Relation(TipoTablaBD.UnidadOperativaNotarioHomologado, TipoTablaBD.Contacto, RelationType.INNER_JOIN, listContacto);
            base.RelationList.Add(relationContacto);

            //Persona (Contacto)
            var listPersonaContacto = new System.Collections.Generic.List<Condition>();
            listPersonaContacto.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Contacto, "IdPersona"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            // This relation starts from Contacto rather than from the main table, so it builds on
            // the Contacto relation added just before it. The Persona columns used by the Contacto
            // field are reachable only through this chain.
            Relation relationPersonaContacto = new Relation(TipoTablaBD.Contacto, TipoTablaBD.Persona, RelationType.INNER_JOIN, listPersonaContacto);
            base.RelationList.Add(relationPersonaContacto);
        }
        #endregion

        #region Propiedades
        #region Id
        [DataMember]
        public Field Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
            }
        }
        #endregion


        #region IdUnidadOperativa
        [DataMember]
        [RequiredFieldValidator]
        public Field IdUnidadOperativa
        {
            get
            {
                return _IdUnidadOperativa;
            }

            set
            {
                _IdUnidadOperativa = value;
            }
        }
        #endregion

        #region IdContacto
        [DataMember]
        [RequiredFieldValidator]
        public Field IdContacto
        {
            get
            {
                return _IdContacto;
            }

            set
            {
                _IdContacto = value;
            }
        }
        #endregion

        #region UnidadOperativa
        [DataMember]
        public Field UnidadOperativa
        {
            get
            {
                return _UnidadOperativa;
            }

            set
            {
                _UnidadOperativa = value;
            }
        }
        #endregion

        #region Contacto
        [DataMember]
        public Field Contacto
        {
            get
            {
                return _Contacto;
            }

            set
            {
                _Contacto = value;
            }
        }
        #endregion

        #region FechaVigenciaDesde
        /// <summary>
        /// VigenciaDesde is required and must pass the date format check. VigenciaHasta below has
        /// only the format check, so as far as these attributes go it may be left empty.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [DateFormatValidator]
        public Field FechaVigenciaDesde
        {
            get
            {
                return _FechaVigenciaDesde;
            }

            set
            {
                _FechaVigenciaDesde = value;
            }
        }
        #endregion

        #region FechaVigenciaHasta
        [DataMember]
        [DateFormatValidator]
        public Field FechaVigenciaHasta
        {
            get
            {
                return _FechaVigenciaHasta;
            }

            set
            {
                _FechaVigenciaHasta = value;
            }
        }
        #endregion

        #region Cuota
        /// <summary>
        /// Cuota is declared as DbType.Decimal and is checked only for being numeric; it is not
        /// required.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Cuota
        {
            get
            {
                return _Cuota;
            }

            set
            {
                _Cuota = value;
            }
        }
        #endregion

        #region Vigente
        /// <summary>
        /// Vigente has no validator attributes; its Field is the one built with TipoSiNo.
        /// </summary>
        [DataMember]
        public Field Vigente
        {
            get
            {
                return _Vigente;
            }

            set
            {
                _Vigente = value;
            }
        }
        #endregion
        #endregion
    }
}
