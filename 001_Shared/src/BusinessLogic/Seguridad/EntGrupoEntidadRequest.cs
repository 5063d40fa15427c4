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
    /// Entidad del negocio para la gestión de permisos de usuarios sobre una entidad. Incluye el campo Tipo Aplicación.
    /// </summary>
    [DataContract, Serializable]
    public class EntGrupoEntidadRequest : GenericModel
    {
        #region Atributos Internos

        /// <summary>
        /// Ids here are Int64 while the permission flags are Int32; the numeric validators on the
        /// properties do not distinguish the two.
        /// </summary>
        Field _Id = new Field("GruEntId", DbType.Int64, TipoTablaBD.ADMGRUPOENTIDAD, "Id", true, true, true, true, false, false);
        Field _GrupoId = new Field("GruEntGruId", DbType.Int64, TipoTablaBD.ADMGRUPOENTIDAD, "Grupo Id", false, false, false, true, false, false);
        Field _EntidadId = new Field("GruEntEntId", DbType.Int64, TipoTablaBD.ADMGRUPOENTIDAD, "Entidad Id", false, false, false, true, false, false);
        Field _Listar = new Field("GruEntListar", DbType.Int32, TipoTablaBD.ADMGRUPOENTIDAD, "Listar", false, false, false, true);
        Field _Editar = new Field("GruEntEditar", DbType.Int32, TipoTablaBD.ADMGRUPOENTIDAD, "Editar", false, false, false, true);
        Field _Modificar = new Field("GruEntModificar", DbType.Int32, TipoTablaBD.ADMGRUPOENTIDAD, "Modificar", false, false, false, true);
        Field _Crear = new Field("GruEntCrear", DbType.Int32, TipoTablaBD.ADMGRUPOENTIDAD, "Crear", false, false, false, true);
        Field _Eliminar = new Field("GruEntEliminar", DbType.Int32, TipoTablaBD.ADMGRUPOENTIDAD, "Eliminar", false, false, false, true);
        Field _Imprimir = new Field("GruEntImprimir", DbType.Int32, TipoTablaBD.ADMGRUPOENTIDAD, "Imprimir", false, false, false, true);
        Field _GestionarDocumentos = new Field("GruEntGestionarDocumentos", DbType.Int32, TipoTablaBD.ADMGRUPOENTIDAD, "Gestionar Documentos", false, false, false, true);
        Field _LogAltaBD = new Field("GruEntAltaBD", DbType.DateTime, TipoTablaBD.ADMGRUPOENTIDAD, "Alta BD", false, false, false, true, false, false);
        Field _LogModBD = new Field("GruEntModBD", DbType.DateTime, TipoTablaBD.ADMGRUPOENTIDAD, "Modifica BD", false, false, false, true, false, false);
        Field _LogUsuario = new Field("GruEntUsuario", DbType.String, TipoTablaBD.ADMGRUPOENTIDAD, "Usuario", false, false, false, true, false, false);
        /// <summary>
        /// Grupo, TipoAplicacion and Entidad come from the joined tables and are only populated
        /// through the relations added in the constructor.
        /// </summary>
        Field _Grupo = new Field("GRUNOMBRE", DbType.String, TipoTablaBD.ADMGRUPO, "Grupo", false, false, false, false);
        Field _TipoAplicacion = new Field("GruTipoAplicacion", DbType.Int32, TipoTablaBD.ADMGRUPO, "Tipo Aplicación", false, false, false, false, false, false);
        Field _Entidad = new Field("ENTNOMBRE", DbType.String, TipoTablaBD.ADMENTIDADSEGURIDAD, "Entidad", false, false, false, false);
        private Boolean _Todos = false;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntGrupoEntidadRequest()
        {
            //Construir la relación entre GRUPOENTIDAD y GRUPO
            List<Condition> ListaCondiciones = new List<Condition>();
            // Inner join to ADMGRUPO by GruEntGruId and GruId; rows without a matching group are
            // excluded.
            ListaCondiciones.Add(new Condition(Tipos.TipoTablaBD.ADMGRUPOENTIDAD + ".GruEntGruId", Tipos.TipoTablaBD.ADMGRUPO + ".GruId"));
            Relation nuevaRelacion = new Relation(Tipos.TipoTablaBD.ADMGRUPOENTIDAD, Tipos.TipoTablaBD.ADMGRUPO, RelationType.Inner, ListaCondiciones);
            this.RelationList.Add(nuevaRelacion);

            // A new condition list keeps the second relation's condition apart from the first one.
            ListaCondiciones = new List<Condition>();
            // Inner join to ADMENTIDADSEGURIDAD by GruEntEntId and EntId, which supplies the
            // Entidad name.
            ListaCondiciones.Add(new Condition(Tipos.TipoTablaBD.ADMGRUPOENTIDAD + ".GruEntEntId", Tipos.TipoTablaBD.ADMENTIDADSEGURIDAD + ".EntId"));
            nuevaRelacion = new Relation(Tipos.TipoTablaBD.ADMGRUPOENTIDAD, Tipos.TipoTablaBD.ADMENTIDADSEGURIDAD, RelationType.Inner, ListaCondiciones);
            this.RelationList.Add(nuevaRelacion);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Id de la tabla GRUPOENTIDAD. Validador numérico
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// GruId Id del grupo proveniente de la tabla GRUPO. Validador numérico
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field GrupoId
        {
            get { return _GrupoId; }
            set { _GrupoId = value; }
        }
        /// <summary>
        /// Entidad. Proveniente de la tabla ADMENTIDADSEGURIDAD. Validador numérico.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field EntidadId
        {
            get { return _EntidadId; }
            set { _EntidadId = value; }
        }
        /// <summary>
        /// Permiso para Listar
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Listar
        {
            get { return _Listar; }
            set { _Listar = value; }
        }
        /// <summary>
        /// Permiso para Editar
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Editar
        {
            get { return _Editar; }
            set { _Editar = value; }
        }
        /// <summary>
        /// Permiso para Modificar
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Modificar
        {
            get { return _Modificar; }
            set { _Modificar = value; }
        }
        /// <summary>
        /// Permiso para Crear
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Crear
        {
            get { return _Crear; }
            set { _Crear = value; }
        }
        /// <summary>
        /// Permiso para Eliminar
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Eliminar
        {
            get { return _Eliminar; }
            set { _Eliminar = value; }
        }
        /// <summary>
        /// Permiso pata Imprimir
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field Imprimir
        {
            get { return _Imprimir; }
            set { _Imprimir = value; }
        }
        /// <summary>
        /// Permiso para Gestionar Documentos
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field GestionarDocumentos
        {
            get { return _GestionarDocumentos; }
            set { _GestionarDocumentos = value; }
        }

        /// <summary>
        /// Fecha de inserción del elemento en la tabla. Validador de fecha
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field AltaBD
        {
            get { return _LogAltaBD; }
            set { _LogAltaBD = value; }
        }
        /// <summary>
        /// Fecha de modificación del elemento en la tabla. Validador de fecha
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field ModBD
        {
            get { return _LogModBD; }
            set { _LogModBD = value; }
        }
        /// <summary>
        /// Usuario que crea o modifica los datos en la base de datos. Validador de cadena máximo 50
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        public Field Usuario
        {
            get { return _LogUsuario; }
            set { _LogUsuario = value; }
        }
        /// <summary>
        /// Atributo extraído a través de la relación con la tabla GRUPO
        /// </summary>
        [DataMember]
        public Field Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }
        /// <summary>
        /// Atributo extraído a través de la relación con la tabla ADMENTIDADSEGURIDAD
        /// </summary>
        [DataMember]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        /// <summary>
        /// Atributo extraído a través de la relación con la tabla GRUPO
        /// </summary>
        [DataMember]
        public Field TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }
        /// <summary>
        /// Valida si el usuario tiene los permisos seleccionados al completo
        /// </summary>
        public Boolean Todos
        {
            // True only when Listar, Editar, Modificar, Crear and Imprimir all hold exactly 1;
            // Eliminar and GestionarDocumentos are not checked. An empty value short-circuits to
            // false before parsing, while a non-numeric text or a null Value raises an exception.
            // For example, 1,1,1,1,1 gives true and 1,1,0,1,1 gives false.
            get { return Listar.Value.ToString().Length > 0 && int.Parse(Listar.Value.ToString()) == 1 && Editar.Value.ToString().Length > 0 && int.Parse(Editar.Value.ToString()) == 1 && Modificar.Value.ToString().Length > 0 && int.Parse(Modificar.Value.ToString()) == 1 && Crear.Value.ToString().Length > 0 && int.Parse(Crear.Value.ToString()) == 1 && Imprimir.Value.ToString().Length > 0 && int.Parse(Imprimir.Value.ToString()) == 1; }
            set { _Todos = value; }
        }
        #endregion
        
    }
}
