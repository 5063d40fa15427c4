using System;
using System.Collections.Generic;


using Generic.ModeledBusiness;

using Shared.Tipos;


namespace Shared.BusinessLogic.Inmuebles
{
    #region Clase EntGestionInformeConsulta
    /// <summary>
    /// Clase que contiene la estructura de entidad Gestión Informe
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntGestionInformeModel
    {
        #region Variables 
        /// <summary>
        /// As in the visit model, 0, MinValue and an empty string stand both for a real default and
        /// for a column the query did not return.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGestion = 0;
        private int _CodigoServicioTipoInforme = 0;
        private DateTime _FechaCreacion = DateTime.MinValue;
        private int _CodigoUsuario = 0;
        private string _TipoInforme = "";
        private string _Usuario = "";
        /// <summary>
        /// TipoReport is text even though it comes from TINTIPINF, while Formato is an int; their
        /// types have to match the column types for the mapping to work.
        /// </summary>
        private string _TipoReport = "";
        private int _Formato = 0;
        private string _Plantilla = "";
        private int _CodigoTipoInforme = 0;
        private List<EntGestionParametroModel> _Parametros = new List<EntGestionParametroModel>();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor de la entidad 
        /// </summary>
        public EntGestionInformeModel()
        {
        }

        #endregion

        #region Propiedades
        
        /// <summary>
        /// Esta propiedad hace referencia al campo Código de la Tabla DGTINMGINF
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("INFCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código de Gestión de la Tabla DGTINMGINF
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("INFCODGIN")]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }
        /// <summary>
        /// Esta propiedad hace referencia al campo Código de Servicio Tipo Informe de la Tabla DGTINMGINF
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("INFCODSTI")]
        public int CodigoServicioTipoInforme
        {
            get { return _CodigoServicioTipoInforme; }
            set { _CodigoServicioTipoInforme = value; }
        }
        /// <summary>
        /// Esta propiedad hace referencia al campo Fecha Creación de la Tabla DGTINMGINF
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("INFFECCRE")]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código Usuario de la Tabla DGTINMGINF
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("INFCODUSU")]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Nombre Tipo Informe de la Tabla TINMTINFOR
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("TINNOMBRE")]
         public string TipoInforme
        {
            // The type name, report type, format and template are taken from TINMTINFOR, so they
            // are filled only when the query joins that table.
            get { return _TipoInforme; }
            set { _TipoInforme = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Tipo Report de la Tabla TINMTINFOR
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("TINTIPINF")]
         public string TipoReport
        {
            get { return _TipoReport; }
            set { _TipoReport = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo NombreUsuario del Usuario
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("NombreUsuario")]
        public string Usuario
        {
            // This also depends on a query producing the alias NombreUsuario.
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Formato de la Tabla TINMTINFOR
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("TINFORMAT")]
         public int Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Plantilla de la Tabla TINMTINFOR
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("TINPLANTI")]
        public string Plantilla
        {
            get { return _Plantilla; }
            set { _Plantilla = value; }
        }

        /// <summary>
        /// Like the visit model, this list is not a data member and is not mapped from columns, so
        /// it has to be filled and sent by hand.
        /// </summary>
        public List<EntGestionParametroModel> Parametros
        {
            get { return _Parametros; }
            set { _Parametros = value; }
        }
        #region Códigos Complementarios

        /// <summary>
        /// Esta propiedad hace referencia al campo CodigoTipoInforme de la Tabla TINMTINFOR
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("TINCODIGO")]
        public int CodigoTipoInforme
        {
            // CodigoTipoInforme is the key of the type table, while CodigoServicioTipoInforme is
            // the code stored on the report row; the two are different values.
            get { return _CodigoTipoInforme; }
            set { _CodigoTipoInforme = value; }
        }

        #endregion
        #endregion
    }

    #endregion
}
