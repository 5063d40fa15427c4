using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Seguridad
{
    [DataContract]
    [Serializable]
    public class EntGrupoEntidadModel
    {
        #region Fields
        long _Id = 0;
        long _GrupoId = 0;
        long _EntidadId = 0;
        int _Listar = 0;
        int _Editar = 0;
        int _Modificar = 0;
        int _Crear = 0;
        int _Eliminar = 0;
        int _Imprimir = 0;
        int _GestionarDocumentos = 0;
        /// <summary>
        /// Audit dates start at DateTime.MinValue, so a date that was never set can only be told
        /// apart from a real one by comparing it with MinValue.
        /// </summary>
        DateTime _LogAltaBD = DateTime.MinValue;
        DateTime _LogModBD = DateTime.MinValue;
        string _LogUsuario = "";
        string _Grupo = "";
        int _TipoAplicacion = 0;
        string _Entidad = "";
        bool _Todos = false;
        #endregion
        #region Constructors
        public EntGrupoEntidadModel()
        {

        }

        #endregion
        #region Properties

        [DataTableColumnAssignation("GruEntId")]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set { _Id = value; }
        }



        [DataTableColumnAssignation("GruEntGruId")]
        [DataMember]
        public long GrupoId
        {
            get { return _GrupoId; }
            set { _GrupoId = value; }
        }



        [DataTableColumnAssignation("GruEntEntId")]
        [DataMember]
        public long EntidadId
        {
            get { return _EntidadId; }
            set { _EntidadId = value; }
        }



        [DataTableColumnAssignation("GruEntListar")]
        [DataMember]
        public int Listar
        {
            get { return _Listar; }
            set { _Listar = value; }
        }



        [DataTableColumnAssignation("GruEntEditar")]
        [DataMember]
        public int Editar
        {
            get { return _Editar; }
            set { _Editar = value; }
        }



        [DataTableColumnAssignation("GruEntModificar")]
        [DataMember]
        public int Modificar
        {
            get { return _Modificar; }
            set { _Modificar = value; }
        }



        [DataTableColumnAssignation("GruEntCrear")]
        [DataMember]
        public int Crear
        {
            get { return _Crear; }
            set { _Crear = value; }
        }



        [DataTableColumnAssignation("GruEntEliminar")]
        [DataMember]
        public int Eliminar
        {
            get { return _Eliminar; }
            set { _Eliminar = value; }
        }



        [DataTableColumnAssignation("GruEntImprimir")]
        [DataMember]
        public int Imprimir
        {
            get { return _Imprimir; }
            set { _Imprimir = value; }
        }


        [DataTableColumnAssignation("GruEntGestionarDocumentos")]
        [DataMember]
        public int GestionarDocumentos
        {
            get { return _GestionarDocumentos; }
            set { _GestionarDocumentos = value; }
        }


        /// <summary>
        /// AltaBD, ModBD and Usuario are backed by fields with a Log prefix. Neither the property
        /// names nor the column names carry that prefix.
        /// </summary>
        [DataTableColumnAssignation("GruEntAltaBD")]
        [DataMember]
        public DateTime AltaBD
        {
            get { return _LogAltaBD; }
            set { _LogAltaBD = value; }
        }



        [DataTableColumnAssignation("GruEntModBD")]
        [DataMember]
        public DateTime ModBD
        {
            get { return _LogModBD; }
            set { _LogModBD = value; }
        }



        [DataTableColumnAssignation("GruEntUsuario")]
        [DataMember]
        public string Usuario
        {
            get { return _LogUsuario; }
            set { _LogUsuario = value; }
        }

        /// <summary>
        /// Grupo, TipoAplicacion and Entidad use column names outside the GruEnt pattern, such as
        /// upper-case GRUNOMBRE and ENTNOMBRE.
        /// </summary>
        [DataTableColumnAssignation("GRUNOMBRE")]
        [DataMember]
        public string Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }


        [DataTableColumnAssignation("GruTipoAplicacion")]
        [DataMember]
        public int TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }


        [DataTableColumnAssignation("ENTNOMBRE")]
        [DataMember]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }



        public bool Todos
        {
            get 
            {
                // The result is true only when Listar, Editar, Modificar, Crear and Imprimir are
                // all exactly 1. Eliminar and GestionarDocumentos take no part in the test. For
                // example, flags 1,1,1,1,1 give true, while setting Crear to 0 or to 2 gives
                // false.
                return (this.Listar == 1 && this.Editar == 1 && this.Modificar == 1 && this.Crear == 1 && this.Imprimir == 1);
            }
            set { _Todos = value; }
        }


        #endregion
    }
}
