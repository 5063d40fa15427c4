/*
 * Query definition of a work group for the generic data layer: each property is a Field naming a
 * GrupoTrabajo or Empresa column with its database type, and validator attributes constrain the
 * values. The constructor flags the request for files and auditing and registers an inner join to
 * Empresa, so the company name and CIF can be selected under the aliases EntGrupoTrabajoModel
 * maps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Skynet.Persona;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    #region EntGrupoTrabajoRequest

    [DataContract(Namespace = GlobalNamespaces.BusinessLogic_Skynet_Empresa)]
    [Serializable]
    public class EntGrupoTrabajoRequest : GenericModel, IDocumentacion
    {
        public EntGrupoTrabajoRequest()
        {
            this.HasFiles = true;
            this.Auditar = true;
            // Nombre and FechaBaja are the fields marked for audit here; these calls reach the
            // _Nombre and _FechaBaja objects already built by their field initializers, which run
            // before the constructor body, so without those initializers they would throw
            // NullReferenceException.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
            // MemberJoin EMPRESA
            List<Condition> _empresaMemberJoin = new List<Condition>();
            // The condition pairs GrupoTrabajo.IdEmpresa with Empresa.Id as table-qualified names;
            // being an inner join, a group whose IdEmpresa matches no company row drops out of the
            // result.
            _empresaMemberJoin.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoTrabajo, "IdEmpresa"),
                                                  string.Format("{0}.{1}", TipoTablaBD.Empresa, "Id")));
            Relation _empresaRelation = new Relation(TipoTablaBD.GrupoTrabajo, TipoTablaBD.Empresa, RelationType.InnerJoin, _empresaMemberJoin);
            this.RelationList.Add(_empresaRelation);
        }
        #region PROPIEDADES

        #region IGenericModel Members
        private Field _Id = new Field("GrupoTrabajo.Id", DbType.Int32, TipoTablaBD.GrupoTrabajo, "Id", true, true, true, true, false, false);
        [DataMember(Order = 0)]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        #endregion

        private Field _Nombre = new Field("GrupoTrabajo.Nombre", DbType.String, TipoTablaBD.GrupoTrabajo, "Nombre", false, false, false, true);
        /// <summary>
        /// Nombre is required and capped at 100 characters; Descripcion is capped at 500 and
        /// IdGrupoTrabajoA3 at 20, neither required.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember(Order = 1)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        private Field _Descripcion = new Field("GrupoTrabajo.Descripcion", DbType.String, TipoTablaBD.GrupoTrabajo, "Descripcion", false, false, false, false);
        [StringLengthValidator(500)]
        [DataMember(Order = 3)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        private Field _IdGrupoTrabajoA3 = new Field("GrupoTrabajo.IdGrupoTrabajoA3", DbType.String, TipoTablaBD.GrupoTrabajo, "IdGrupoTrabajoA3", false, false, false, false, false, false);
        [StringLengthValidator(20)]
        [DataMember(Order = 4)]
        public Field IdGrupoTrabajoA3
        {
            get { return _IdGrupoTrabajoA3; }
            set { _IdGrupoTrabajoA3 = value; }
        }
        private Field _FechaBaja = new Field("GrupoTrabajo.FechaBaja", DbType.DateTime, TipoTablaBD.GrupoTrabajo, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// DataMember orders here are 0, 1, 3, 4, 6, 5, 8, 9: FechaBaja (6) is declared before
        /// IdEmpresa (5), but the contract writes IdEmpresa first.
        /// </summary>
        [DataMember(Order = 6)]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        private Field _IdEmpresa = new Field("GrupoTrabajo.IdEmpresa", DbType.Int32, TipoTablaBD.GrupoTrabajo, "IdEmpresa", false, false, false, true, null, TipoBusqueda.SkyNetEmpresa);
        [RequiredFieldValidator]
        [DataMember(Order = 5)]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }
        /// <summary>
        /// Empresa and CIFEmpresa select Empresa.Nombre and Empresa.CIF under aliases that resolve
        /// only because the constructor adds the Empresa relation; the aliases match the column
        /// names EntGrupoTrabajoModel reads.
        /// </summary>
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Empresa", false, false, false, false, false, false);
        [DataMember(Order = 8)]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        private Field _CIFEmpresa = new Field("Empresa.CIF AS CIFEmpresa", DbType.String, TipoTablaBD.Empresa, "CIF Empresa", false, false, false, false, false, false);
        [DataMember(Order = 9)]
        public Field CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }
        #endregion
    }

    #endregion
}
