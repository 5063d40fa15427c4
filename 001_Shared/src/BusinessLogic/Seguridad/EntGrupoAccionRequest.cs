using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Seguridad
{
    /// <summary>
    /// Entidad del negocio para la gestión de permisos de usuario sobre una acción tanto con el excluyente.
    /// Añade el campo tipo aplicacion
    /// </summary>
    
    [DataContract, Serializable]
    public class EntGrupoAccionRequest : GenericModel
    {
        #region Atributos Internos

        /// <summary>
        /// Field declarations name the column, its type, the owning table and a display label,
        /// followed by flags whose meaning is defined by Field; the Id is the only one with the
        /// first three flags set, so keep that pattern when adding columns.
        /// </summary>
        Field _Id = new Field("GRUACCID", DbType.Int32, TipoTablaBD.ADMGRUPOACCION, "Id", true, true, true, true, false, false);
        Field _GruId = new Field("GRUACCGRUID", DbType.Int32, TipoTablaBD.ADMGRUPOACCION, "GruId", false, false, false, true, false, false);
        Field _AccID = new Field("GRUACCACCID", DbType.Int32, TipoTablaBD.ADMGRUPOACCION, "AccID", false, false, false, true, false, false);
        /// <summary>
        /// Permiso is stored as an integer column and checked by IsNumericValidator on the
        /// property.
        /// </summary>
        Field _Permiso = new Field("GRUACCPERMISO", DbType.Int32, TipoTablaBD.ADMGRUPOACCION, "Permiso", false, false, false, true);
        Field _AltaBD = new Field("GRUACCALTABD", DbType.DateTime, TipoTablaBD.ADMGRUPOACCION, "Alta BD", false, false, false, true, false, false);
        Field _ModBD = new Field("GRUACCMODBD", DbType.DateTime, TipoTablaBD.ADMGRUPOACCION, "Mod BD", false, false, false, true, false, false);
        Field _Usuario = new Field("GRUACCUSUARIO", DbType.String, TipoTablaBD.ADMGRUPOACCION, "Usuario", false, false, false, true, false, false);
        /// <summary>
        /// Accion and TipoAplicacion belong to ADMACCIONSEGURIDAD, so they are only filled when the
        /// join built in the constructor is applied; they are not columns of ADMGRUPOACCION.
        /// </summary>
        Field _Accion = new Field("AccNombre", DbType.String, TipoTablaBD.ADMACCIONSEGURIDAD, "Accion", false, false, false, false);
        Field _TipoAplicacion = new Field("AccTipoAplicacion", DbType.Int32, TipoTablaBD.ADMACCIONSEGURIDAD, "Tipo Aplicacion", false, false, false, false, false, false);
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntGrupoAccionRequest()
        {
            //Construir la relación entre GRUPOACCION y ACCIONSEGURIDAD
            List<Condition> ListaCondiciones = new List<Condition>();
            // The join condition pairs GruAccAccId with AccId; the string is the table name plus a
            // dot plus the column, so renaming a table constant changes the generated condition.
            ListaCondiciones.Add(new Condition(Tipos.TipoTablaBD.ADMGRUPOACCION + ".GruAccAccId", Tipos.TipoTablaBD.ADMACCIONSEGURIDAD + ".AccId"));
            // Inner join: a group-action row whose action no longer exists in ADMACCIONSEGURIDAD
            // drops out of the result instead of returning an empty Accion.
            Relation nuevaRelacion = new Relation(Tipos.TipoTablaBD.ADMGRUPOACCION, Tipos.TipoTablaBD.ADMACCIONSEGURIDAD, RelationType.Inner, ListaCondiciones);
            this.RelationList.Add(nuevaRelacion);

            // A fresh condition list is needed for each relation, since the first Relation keeps
            // the previous list and adding to it would alter that join.
            ListaCondiciones = new List<Condition>();
            // Second join links the row to its group through GruAccGruId and GruId, again as an
            // inner join.
            ListaCondiciones.Add(new Condition(Tipos.TipoTablaBD.ADMGRUPOACCION + ".GruAccGruId", Tipos.TipoTablaBD.ADMGRUPO + ".GruId"));
            nuevaRelacion = new Relation(Tipos.TipoTablaBD.ADMGRUPOACCION, Tipos.TipoTablaBD.ADMGRUPO, RelationType.Inner, ListaCondiciones);
            this.RelationList.Add(nuevaRelacion);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Id del introducido para la tabla GRUPOACCIONES
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// GruId extraído de la tabla GRUPO
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field GruId
        {
            get { return _GruId; }
            set { _GruId = value; }
        }
        /// <summary>
        /// AccId para establecer los permisos. Validador numérico
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field AccID
        {
            get { return _AccID; }
            set { _AccID = value; }
        }
        /// <summary>
        /// Permiso concectido a un grupo. Validador numérico.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Permiso
        {
            get { return _Permiso; }
            set { _Permiso = value; }
        }
        /// <summary>
        /// Fecha inserción de los datos en la base de datos
        /// </summary>
        [DataMember]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        /// <summary>
        /// Fecha de modificación de los datos en la base de datos
        /// </summary>
        [DataMember]
        public Field ModBD
        {
            get { return _ModBD; }
            set { _ModBD = value; }
        }
        /// <summary>
        /// Usuario que agrega o modifica los datos en la base de datos. Validador de cadena de 50 como máximo.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// Acción a realizar. Atributo extraído mediante la relación con la tabla ADMACCIONSEGURIDAD
        /// </summary>
        [DataMember]
        public Field Accion
        {
            get { return _Accion; }
            set { _Accion = value; }
        }
        /// <summary>
        /// TipoAplicacion. Atributo extraído mediante la relación con la tabla ADMACCIONSEGURIDAD
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }
        
        #endregion
        
    }
}
