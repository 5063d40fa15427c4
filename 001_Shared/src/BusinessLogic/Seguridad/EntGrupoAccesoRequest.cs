/*
 * Describes a row of ADMGRUPOACCESO as a GenericModel of Field descriptors and registers the joins
 * that reach related tables. The constructor appends two left-join relations to the inherited
 * RelationList, one to ADMACCESO and one to ADMGRUPO. Acceso, TipoAplicacion and NombreGrupo are
 * declared on those two tables. CodigoAcceso, CodigoGrupo and TienePermiso carry both required and
 * numeric validators.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Seguridad
{
    [Serializable]
    [DataContract]
    public class EntGrupoAccesoRequest:GenericModel 
    {
        private Field _Codigo = new Field("GUACODIGO",
         System.Data.DbType.Int32, global::Shared.Tipos.TipoTablaBD.ADMGRUPOACCESO, "Código", true,true,true,true);

        private Field _CodigoAcceso = new Field("GUAACECOD",
         System.Data.DbType.Int32, global::Shared.Tipos.TipoTablaBD.ADMGRUPOACCESO, "Código Acceso", false,
         false,false,true);

        private Field _CodigoGrupo = new Field("GUAGRUCOD",
         System.Data.DbType.Int32, global::Shared.Tipos.TipoTablaBD.ADMGRUPOACCESO, "Código Grupo", false,
         false,false,true);

        private Field _TienePermiso = new Field("GUAPERMISO",
         System.Data.DbType.Int32, global::Shared.Tipos.TipoTablaBD.ADMGRUPOACCESO, "Tiene Permiso", false,
         false,false,true);

        /// <summary>
        /// Acceso, TipoAplicacion and NombreGrupo point at ADMACCESO and ADMGRUPO rather than this
        /// row's table, so they depend on the relations added in the constructor to reach those
        /// tables.
        /// </summary>
        private Field _Acceso = new Field("ACENOMBRE",
         System.Data.DbType.String, global::Shared.Tipos.TipoTablaBD.ADMACCESO, "Acceso", false,
         false,false,false);

        private Field _TipoAplicacion = new Field("ACETIPAPP",
         System.Data.DbType.Int32, global::Shared.Tipos.TipoTablaBD.ADMACCESO, "Tipo Aplicación", false,
         false,false,false,false,false);

        private Field _NombreGrupo = new Field("GRUNOMBRE",
         System.Data.DbType.String, global::Shared.Tipos.TipoTablaBD.ADMGRUPO, "Grupo", false,
         false,false,false);

        /// <summary>
        /// Relations are appended per instance. A copy rebuilt by DataContractSerializer or by
        /// binary serialization skips this constructor, so it has them only if RelationList itself
        /// was carried over.
        /// </summary>
        public EntGrupoAccesoRequest()
        {
            List<Condition> cList = new System.Collections.Generic.List<Condition>();
            // Joins GUAACECOD to ADMACCESO.ACECODIGO as a left join, so a group-access row with no
            // matching access is still kept, with Acceso and TipoAplicacion left without values.
            cList.Add(new Condition(global::Shared.Tipos.TipoTablaBD.ADMGRUPOACCESO + ".GUAACECOD", global::Shared.Tipos.TipoTablaBD.ADMACCESO + ".ACECODIGO"));
            Relation relation = new Relation(global::Shared.Tipos.TipoTablaBD.ADMGRUPOACCESO, global::Shared.Tipos.TipoTablaBD.ADMACCESO, RelationType.LeftJoin, cList);
            base.RelationList.Add(relation);

            // A fresh list is built instead of clearing the first one, so the first relation's
            // condition list is never touched, whatever Relation does with the list it received.
            cList = new System.Collections.Generic.List<Condition>();
            // The second left join links GUAGRUCOD to ADMGRUPO.GruId, so when no group matches,
            // NombreGrupo is missing but the row is not dropped.
            cList.Add(new Condition(global::Shared.Tipos.TipoTablaBD.ADMGRUPOACCESO + ".GUAGRUCOD", global::Shared.Tipos.TipoTablaBD.ADMGRUPO + ".GruId"));
            relation = new Relation(global::Shared.Tipos.TipoTablaBD.ADMGRUPOACCESO, global::Shared.Tipos.TipoTablaBD.ADMGRUPO, RelationType.LeftJoin, cList);
            base.RelationList.Add(relation);
        }

        /// <summary>
        /// Codigo is the only property on this row's own table that has no validators.
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [RequiredFieldValidator()]
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoAcceso
        {
            get { return _CodigoAcceso; }
            set { _CodigoAcceso = value; }
        }

        [IsNumericValidator()]
        [RequiredFieldValidator()]
        [DataMember]
        public Field CodigoGrupo
        {
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }

        /// <summary>
        /// TienePermiso is stored as Int32 with numeric and required validators, not as a bool.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field TienePermiso
        {
            get { return _TienePermiso; }
            set { _TienePermiso = value; }
        }

        [DataMember]
        public Field Acceso
        {
            get { return _Acceso; }
            set { _Acceso = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        public Field TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }

        [DataMember]
        public Field NombreGrupo
        {
            get { return _NombreGrupo; }
            set { _NombreGrupo = value; }
        }
    }
}
