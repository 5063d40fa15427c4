/*
 * Defines the query model for the AdministracionPublicaAmbitoCompetencial table on top of
 * GenericModel. Each private Field holds a "{table}.{column}" expression together with its DbType
 * and table. The constructor adds left joins to UnidadPoblacional and Municipio to the inherited
 * RelationList, and the two name fields read their columns from those joined tables. The fields
 * are exposed as DataMember properties. IdAdministracionPublica and IdMunicipio carry
 * RequiredFieldValidator, while IdUnidadPoblacional does not.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntAdministracionPublicaAmbitoCompetencialRequest : GenericModel
    {
        /// <summary>
        /// Id is the only field here whose four trailing flags are all true. The other columns of
        /// this table pass false, false, false, true.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "Id"), System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "Id", true, true, true, true);
        /// <summary>
        /// The three foreign-key fields add a null and a TipoBusqueda entry after the flags. Each
        /// of them names a different entry.
        /// </summary>
        private Field _IdAdministracionPublica = new Field(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "IdAdministracionPublica"), System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "AdministracionPublica", false, false, false, true, null, TipoBusqueda.SkyNetAdministracionPublica);
        private Field _IdMunicipio = new Field(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "IdMunicipio"), System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "Municipio", false, false, false, true, null, TipoBusqueda.SkyNetMunicipio);
        private Field _IdUnidadPoblacional = new Field(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "IdUnidadPoblacional"), System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "Unidad Poblacional", false, false, false, true, null, TipoBusqueda.SkyNetUnidadPoblacional);
        private Field _FechaBaja = new Field(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "FechaBaja"), System.Data.DbType.DateTime, TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "Fecha Baja", false, false, false, true);
        /// <summary>
        /// The format yields "{table}.Nombre AS {table}", so the table value fills both the
        /// qualifier and the alias. The column comes from the Municipio table, which is only
        /// present through the join added in the constructor.
        /// </summary>
        private Field _Municipio = new Field(string.Format("{0}.{1} AS {0}", TipoTablaBD.Municipio, "Nombre"), System.Data.DbType.String, TipoTablaBD.Municipio, "Nombre Municipio");
        private Field _UnidadPoblacional = new Field(string.Format("{0}.{1} AS {0}", TipoTablaBD.UnidadPoblacional, "Nombre"), System.Data.DbType.String, TipoTablaBD.UnidadPoblacional, "Nombre Unidad Poblacional");
        
        
        public EntAdministracionPublicaAmbitoCompetencialRequest()
        {
            // The model is audited as a whole, and FechaBaja is the only field that gets its own
            // Auditar flag here.
            HasFiles = false;
            Auditar = true;
            FechaBaja.Auditar = true;

            #region AdministracionPublicaAmbitoCompetencial-UnidadPoblacional
            // Join condition: AdministracionPublicaAmbitoCompetencial.IdUnidadPoblacional =
            // UnidadPoblacional.Id.
            List<Condition> ConditionsSiguientejoUnidadPoblacional = new List<Condition>();
            ConditionsSiguientejoUnidadPoblacional.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "IdUnidadPoblacional"), string.Format("{0}.{1}", TipoTablaBD.UnidadPoblacional, "Id")));
            // As a left join, rows whose IdUnidadPoblacional has no match are still returned, with
            // no unit name. That field has no RequiredFieldValidator, so such rows can exist.
            Relation relationUnidadPoblacion = new Relation(TipoTablaBD.AdministracionPublicaAmbitoCompetencial, TipoTablaBD.UnidadPoblacional, RelationType.LeftJoin, ConditionsSiguientejoUnidadPoblacional);
            RelationList.Add(relationUnidadPoblacion);
            #endregion

            #region AdministracionPublicaAmbitoCompetencial-Municipio
            List<Condition> ConditionsSiguientejoMunicipio = new List<Condition>();
            ConditionsSiguientejoMunicipio.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaAmbitoCompetencial, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            // This follows the same pattern for Municipio. Dropping either relation would leave
            // the matching name field pointing at a table that is not in RelationList.
            Relation relationMunicipio = new Relation(TipoTablaBD.AdministracionPublicaAmbitoCompetencial, TipoTablaBD.Municipio, RelationType.LeftJoin, ConditionsSiguientejoMunicipio);
            RelationList.Add(relationMunicipio);
            #endregion
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        public Field IdAdministracionPublica
        {
            get { return _IdAdministracionPublica; }
            set { _IdAdministracionPublica = value; }
        }
        [RequiredFieldValidator]
        [DataMember]
        public Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        [DataMember]
        public Field IdUnidadPoblacional
        {
            get { return _IdUnidadPoblacional; }
            set { _IdUnidadPoblacional = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        public Field UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }
    }
}
