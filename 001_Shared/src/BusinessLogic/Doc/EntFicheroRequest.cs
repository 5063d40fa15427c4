/*
 * Defines how file records are queried, joined and validated. Each column is a Field built from a
 * table-qualified expression, a DbType, the owning table and a display label. The constructor
 * registers the joins that the joined Fields need. Validator attributes on the properties set the
 * input rules: required values, maximum lengths, numeric ids and date formats. Documento and GUID
 * are plain members outside the Field set.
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
    public class EntFicheroRequest : GenericModel
    {
        #region Atributos
        /// <summary>
        /// These are plain values, not Field objects, so they carry no table, DbType or validators;
        /// GUID below is the same.
        /// </summary>
        private byte[] _Documento;
        private string _GUID;
        /// <summary>
        /// Id is the only Field here whose first three boolean flags are all true; every other
        /// Field passes false for them.
        /// </summary>
        private Field _Id =             new Field("Fichero.Id", DbType.Int32, TipoTablaBD.Fichero, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The fourth flag is true for Titulo, NombreFichero, Usuario, FechaAlta, IdExtension and
        /// IdFicheroRelacionado, and false for the other Fichero columns.
        /// </summary>
        private Field _Titulo =         new Field("Fichero.Titulo", DbType.String, TipoTablaBD.Fichero, "Titulo", false, false, false, true, false, false);
        private Field _NombreFichero =  new Field("Fichero.NombreFichero", DbType.String, TipoTablaBD.Fichero, "Nombre Fichero", false, false, false, true, false, false);
        private Field _Descripcion =    new Field("Fichero.Descripcion", DbType.String, TipoTablaBD.Fichero, "Descripcion", false, false, false, false, false, false);
        private Field _IdCategoria =    new Field("Fichero.IdCategoria", DbType.Int32, TipoTablaBD.Fichero, "Id Categoria", false, false, false, false, false, false);
        private Field _IdSubcategoria = new Field("Fichero.IdSubcategoria", DbType.Int32, TipoTablaBD.Fichero, "Id Subcategoria", false, false, false, false, false, false);
        private Field _IdEntidad =      new Field("Fichero.IdEntidad", DbType.Int32, TipoTablaBD.Fichero, "Id Entidad", false, false, false, false, false, false);
        private Field _IdEntidadRelacionada =    new Field("Fichero.IdEntidadRelacionada", DbType.Int32, TipoTablaBD.Fichero, "Id Entidad Relacionada", false, false, false, false, false, false);
        private Field _Usuario =        new Field("Fichero.Usuario", DbType.String, TipoTablaBD.Fichero, "Usuario", false, false, false, true, false, false);
        private Field _FechaAlta =      new Field("Fichero.FechaAlta", DbType.DateTime, TipoTablaBD.Fichero, "Fecha Alta", false, false, false, true, false, false);
        private Field _IdExtension =    new Field("Fichero.IdExtension", DbType.Int32, TipoTablaBD.Fichero, "Id Extension", false, false, false, true, false, false);
        private Field _IdFicheroRelacionado = new Field("Fichero.IdFicheroRelacionado", DbType.Int32, TipoTablaBD.Fichero, "Id Fichero Relacionado", false, false, false, true, false, false);
        private Field _FechaEnvio =     new Field("Fichero.FechaEnvio", DbType.DateTime, TipoTablaBD.Fichero, "Fecha Envio", false, false, false, false, false, false);

        /// <summary>
        /// All three joined tables have a column called Nombre. Each expression therefore aliases
        /// it (AS Categoria, AS Subcategoria, AS Extension) to keep the three apart and match the
        /// names used by EntFicheroModel.
        /// </summary>
        private Field _Categoria =      new Field("Categoria.Nombre AS Categoria", DbType.String, TipoTablaBD.Categoria, "Categoria", false, false, false, false, false, false);
        private Field _Subcategoria =   new Field("Subcategoria.Nombre AS Subcategoria", DbType.String, TipoTablaBD.Subcategoria, "Subcategoria", false, false, false, false, false, false);
        private Field _Extension = new Field("Extension.Nombre AS Extension", DbType.String, TipoTablaBD.Extension, "Extension", false, false, false, false, false, false);
        #endregion
        #region Constructores
        /// <summary>
        /// Registers one LEFT relation per joined table, in the order Categoria, Subcategoria,
        /// Extension. Each relation pairs a key column on Fichero with the Id of the target table.
        /// For example, the first condition formats to "Fichero.IdCategoria" and "Categoria.Id"
        /// when the table values print as their names.
        /// </summary>
        public EntFicheroRequest()
        {
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Fichero, "IdCategoria"), String.Format("{0}.{1}", TipoTablaBD.Categoria, "Id")));
            Relation relation = new Relation(TipoTablaBD.Fichero, TipoTablaBD.Categoria, RelationType.LEFT, conditions);
            this.RelationList.Add(relation);

            // conditions is replaced with a new list before each relation. Otherwise every
            // Relation would hold the same list, which would keep growing with the conditions of
            // the later joins.
            conditions = new List<Condition>();
            conditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Fichero, "IdSubcategoria"), String.Format("{0}.{1}", TipoTablaBD.Subcategoria, "Id")));
            relation = new Relation(TipoTablaBD.Fichero, TipoTablaBD.Subcategoria, RelationType.LEFT, conditions);
            this.RelationList.Add(relation);

            conditions = new List<Condition>();
            conditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.Fichero, "IdExtension"), String.Format("{0}.{1}", TipoTablaBD.Extension, "Id")));
            relation = new Relation(TipoTablaBD.Fichero, TipoTablaBD.Extension, RelationType.LEFT, conditions);
            this.RelationList.Add(relation);
        }
        #endregion
        #region Propiedades
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Titulo and NombreFichero are required and capped at 250 characters, while Descripcion is
        /// optional up to 2000.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(250)]
        public Field Titulo { get { return _Titulo; } set { _Titulo = value; } }
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(250)]
        public Field NombreFichero { get { return _NombreFichero; } set { _NombreFichero = value; } }
        [DataMember]
        [StringLengthValidator(2000)]
        public Field Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        /// <summary>
        /// These ids are only checked for being numeric and may be absent. Among the id Fields,
        /// IdExtension is the one that is also required.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field IdCategoria { get { return _IdCategoria; } set { _IdCategoria = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field IdSubcategoria { get { return _IdSubcategoria; } set { _IdSubcategoria = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field IdEntidad { get { return _IdEntidad; } set { _IdEntidad = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field IdEntidadRelacionada { get { return _IdEntidadRelacionada; } set { _IdEntidadRelacionada = value; } }
        /// <summary>
        /// Usuario is required and capped at 50 characters.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        public Field Usuario { get { return _Usuario; } set { _Usuario = value; } }
        /// <summary>
        /// FechaAlta must be present and in a valid date format, whereas FechaEnvio below is only
        /// format-checked.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }
        /// <summary>
        /// Categoria, Subcategoria and Extension have no validators; their values come from the
        /// joined tables.
        /// </summary>
        [DataMember]
        public Field Categoria { get { return _Categoria; } set { _Categoria = value; } }
        [DataMember]
        public Field Subcategoria { get { return _Subcategoria; } set { _Subcategoria = value; } }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdExtension { get { return _IdExtension; } set { _IdExtension = value; } }
        [DataMember]
        public Field Extension { get { return _Extension; } set { _Extension = value; } }
        [DataMember]
        public byte[] Documento { get { return _Documento; } set { _Documento = value; } }
        [DataMember]
        [IsNumericValidator]
        public Field IdFicheroRelacionado { get { return _IdFicheroRelacionado; } set { _IdFicheroRelacionado = value; } }
        [DataMember]
        public string GUID { get { return _GUID; } set { _GUID = value; } }
        [DataMember]
        [DateFormatValidator]
        public Field FechaEnvio { get { return _FechaEnvio; } set { _FechaEnvio = value; } }
        #endregion
    }
}
