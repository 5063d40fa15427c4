/*
 * Defines how subcategory rows are queried and validated. It has Fields for the subcategory's own
 * columns plus the parent category's name. The constructor registers one LEFT relation from
 * Subcategoria.IdCategoria to Categoria.Id. Validators require a numeric IdCategoria and a Nombre
 * of up to 250 characters, and check FechaBaja's format.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Doc
{
    [Serializable]
    [DataContract]
    public class EntSubcategoriaRequest : GenericModel
    {
        #region Atributos
        private Field _Id = new Field("Subcategoria.Id", DbType.Int32, TipoTablaBD.Subcategoria, "Id", true, true, true, true, false, false);
        private Field _IdCategoria = new Field("Subcategoria.IdCategoria", DbType.Int32, TipoTablaBD.Subcategoria, "Id Categoria", false, false, false, true, false, false);
        private Field _Nombre = new Field("Subcategoria.Nombre", DbType.String, TipoTablaBD.Subcategoria, "Nombre", false, false, false, true, false, false);
        private Field _FechaBaja = new Field("Subcategoria.FechaBaja", DbType.DateTime, TipoTablaBD.Subcategoria, "Fecha Baja", false, false, false, false, false, false);

        /// <summary>
        /// Its table argument is Categoria rather than Subcategoria because this value is read from
        /// the joined parent table.
        /// </summary>
        private Field _Categoria = new Field("Categoria.Nombre", DbType.String, TipoTablaBD.Categoria, "Categoria", false, false, false, false, false, false);
        #endregion

        #region Constructores
        /// <summary>
        /// The single relation links subcategory rows to their parent category, which is the table
        /// the Categoria Field reads from.
        /// </summary>
        public EntSubcategoriaRequest()
        {
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Subcategoria, "IdCategoria"), String.Format("{0}.{1}", TipoTablaBD.Categoria, "Id")));
            Relation relation = new Relation(TipoTablaBD.Subcategoria, TipoTablaBD.Categoria, RelationType.LEFT, conditions);
            this.RelationList.Add(relation);
        }
        #endregion

        #region Propiedades
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdCategoria { get { return _IdCategoria; } set { _IdCategoria = value; } }
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(250)]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }
        /// <summary>
        /// FechaBaja is not required and is only format-checked.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        [DataMember]
        public Field Categoria { get { return _Categoria; } set { _Categoria = value; } }
        #endregion
    }
}
