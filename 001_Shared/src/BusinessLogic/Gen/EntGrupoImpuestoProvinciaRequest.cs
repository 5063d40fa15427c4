/*
 * Describes a GrupoImpuestoProvincia link row to the generic model layer. It covers the link's own
 * id, foreign keys and FechaBaja, plus the province name and the tax group's name, IdEmpresa and
 * CodigoNav brought in through two relations. The constructor flags the model, Id and FechaBaja
 * for auditing. It then adds the relations to Provincia and GrupoImpuesto, each equating a foreign
 * key with the target Id under RelationType.left. The property attributes require IdProvincia and
 * IdGrupoImpuesto and check both, along with IdEmpresa, as numeric.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntGrupoImpuestoProvinciaRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// With the enum name written by string.Format, this reads GrupoImpuestoProvincia.Id. As in
        /// EntCondicionPagoUORequest, only Id passes true for all four flags.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.Id", TipoTablaBD.GrupoImpuestoProvincia), DbType.Int32, Shared.Tipos.TipoTablaBD.GrupoImpuestoProvincia, "Id", true, true, true, true);

        /// <summary>
        /// Both foreign ids carry a TipoBusqueda lookup and pass null as the type argument; no
        /// field in this type sets FilterOrder.
        /// </summary>
        private Field _IdGrupoImpuesto = new Field(string.Format("{0}.IdGrupoImpuesto", TipoTablaBD.GrupoImpuestoProvincia), DbType.Int32, Shared.Tipos.TipoTablaBD.GrupoImpuestoProvincia, "GrupoImpuesto", false, false, false, true, null, TipoBusqueda.GrupoImpuesto);
        private Field _IdProvincia = new Field(string.Format("{0}.IdProvincia", TipoTablaBD.GrupoImpuestoProvincia), DbType.Int32, Shared.Tipos.TipoTablaBD.GrupoImpuestoProvincia, "Provincia", false, false, false, true, null, TipoBusqueda.SkyNetProvincia);
        /// <summary>
        /// FechaBaja passes true as its fourth flag here, whereas EntCondicionPagoUORequest passes
        /// false for its FechaBaja.
        /// </summary>
        private Field _FechaBaja = new Field(string.Format("{0}.FechaBaja", TipoTablaBD.GrupoImpuestoProvincia), DbType.DateTime, Shared.Tipos.TipoTablaBD.GrupoImpuestoProvincia, "FechaBaja", false, false, false, true);
        private Field _Provincia = new Field(string.Format("{0}.Nombre AS Provincia", TipoTablaBD.Provincia), DbType.String, Shared.Tipos.TipoTablaBD.Provincia, "Provincia", false, false, false, false);

        private Field _GrupoImpuesto = new Field(string.Format("{0}.Nombre AS GrupoImpuesto", TipoTablaBD.GrupoImpuesto), DbType.String, Shared.Tipos.TipoTablaBD.GrupoImpuesto, "GrupoImpuesto", false, false, false, false);
        /// <summary>
        /// IdEmpresa is read from GrupoImpuesto, not from the link table, so it only has a value
        /// through the IdGrupoImpuesto relation. The alias keeps the result column named IdEmpresa.
        /// </summary>
        private Field _IdEmpresa = new Field(string.Format("{0}.IdEmpresa AS IdEmpresa", TipoTablaBD.GrupoImpuesto), DbType.Int32, Shared.Tipos.TipoTablaBD.GrupoImpuesto, "IdEmpresa", false, false, false, false);
        private Field _CodigoNav = new Field(string.Format("{0}.CodigoNav", TipoTablaBD.GrupoImpuesto), DbType.String, Shared.Tipos.TipoTablaBD.GrupoImpuesto, "Codigo Nav", false, false, false, false);

        public EntGrupoImpuestoProvinciaRequest()
        {
            base.HasFiles = true;
            base.Auditar = true;
            // Auditing here covers Id and FechaBaja, where EntCondicionPagoUORequest flags Nombre
            // and FechaBaja. The getters return fields already set by their initializers.
            Id.Auditar = true;
            FechaBaja.Auditar = true;
            System.Collections.Generic.List<Condition> ListIdProvincia = new System.Collections.Generic.List<Condition>();
            ListIdProvincia.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoImpuestoProvincia, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            Generic.ModeledBusiness.Relation RelationIdProvincia = new Relation(TipoTablaBD.GrupoImpuestoProvincia, TipoTablaBD.Provincia, RelationType.left, ListIdProvincia);
            base.RelationList.Add(RelationIdProvincia);

            // Provincia and GrupoImpuesto are both joined straight from GrupoImpuestoProvincia, so
            // neither relation depends on the other being added first.
            System.Collections.Generic.List<Condition> ListIdGrupoImpuesto = new System.Collections.Generic.List<Condition>();
            ListIdGrupoImpuesto.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoImpuestoProvincia, "IdGrupoImpuesto"), string.Format("{0}.{1}", TipoTablaBD.GrupoImpuesto, "Id")));
            Generic.ModeledBusiness.Relation RelationIdGrupoImpuesto = new Relation(TipoTablaBD.GrupoImpuestoProvincia, TipoTablaBD.GrupoImpuesto, RelationType.left, ListIdGrupoImpuesto);
            base.RelationList.Add(RelationIdGrupoImpuesto);
        }
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        public Field GrupoImpuesto
        {
            get { return _GrupoImpuesto; }
            set { _GrupoImpuesto = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdGrupoImpuesto
        {
            get { return _IdGrupoImpuesto; }
            set { _IdGrupoImpuesto = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        [DataMember]
        public Field CodigoNav
        {
            get { return _CodigoNav; }
            set { _CodigoNav = value; }
        }
    }
}
