/*
 * Describes the RolObjeto table, linking a Rol to an Objeto, for the GenericModel query layer. The
 * constructor adds two LeftJoin relations so the Rol and Objeto name columns can be selected, and
 * it turns on auditing. Validation requires both IdRol and IdObjeto.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntRolObjetoRequest : GenericModel
    {
        /// <summary>
        /// As in EntRegistroRequest, only Id passes all four flags true.
        /// </summary>
        private Field _Id = new Field("RolObjeto.Id", DbType.Int32, TipoTablaBD.RolObjeto, "Id", true, true, true, true);
        /// <summary>
        /// IdRol and IdObjeto carry the TipoBusqueda values Rol and Objeto, in the same position
        /// EntRegistroRequest uses for its lookup fields.
        /// </summary>
        private Field _IdRol = new Field("RolObjeto.IdRol", DbType.Int32, TipoTablaBD.RolObjeto, "Rol", false, false, false, true, null, TipoBusqueda.Rol);
        private Field _IdObjeto = new Field("RolObjeto.IdObjeto", DbType.Int32, TipoTablaBD.RolObjeto, "Objeto", false, false, false, true, null, TipoBusqueda.Objeto);
        private Field _FechaBaja = new Field("RolObjeto.FechaBaja", DbType.DateTime, TipoTablaBD.RolObjeto, "Fecha Baja", false, false, false, true);
        /// <summary>
        /// Rol and Objeto read the Nombre column of the joined tables, so they depend on Relation1
        /// and Relation2 below.
        /// </summary>
        private Field _Rol = new Field("Rol.Nombre AS Rol", DbType.String, TipoTablaBD.Rol, "Nombre Rol", false, false, false, true);
        private Field _Objeto = new Field("Objeto.Nombre AS Objeto", DbType.String, TipoTablaBD.Objeto, "Nombre Objeto", false, false, false, true);

        public EntRolObjetoRequest()
        {
            // No files for this model. Auditing covers the model and only the FechaBaja field.
            base.HasFiles = false;
            base.Auditar = true;
            FechaBaja.Auditar = true;

            // Both joins start from RolObjeto and match its IdRol and IdObjeto to the Id of Rol
            // and Objeto.
            List<Condition> Conditions1 = new List<Condition>();
            Conditions1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.RolObjeto, "IdRol"), string.Format("{0}.{1}", TipoTablaBD.Rol, "Id")));
            Relation Relation1 = new Relation(TipoTablaBD.RolObjeto, TipoTablaBD.Rol, RelationType.LeftJoin, Conditions1);
            base.RelationList.Add(Relation1);

            List<Condition> Conditions2 = new List<Condition>();
            Conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.RolObjeto, "IdObjeto"), string.Format("{0}.{1}", TipoTablaBD.Objeto, "Id")));
            Relation Relation2 = new Relation(TipoTablaBD.RolObjeto, TipoTablaBD.Objeto, RelationType.LeftJoin, Conditions2);
            base.RelationList.Add(Relation2);
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdRol
        {
            get { return _IdRol; }
            set { _IdRol = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        public Field IdObjeto
        {
            get { return _IdObjeto; }
            set { _IdObjeto = value; }
        }

        [DataMember]
        public Field Rol
        {
            get { return _Rol; }
            set { _Rol = value; }
        }

        [DataMember]
        public Field Objeto
        {
            get { return _Objeto; }
            set { _Objeto = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
