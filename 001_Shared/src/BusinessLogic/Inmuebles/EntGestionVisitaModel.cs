using System;
using System.Collections.Generic;

using Shared.Tipos;

using Generic.ModeledBusiness;



namespace Shared.BusinessLogic.Inmuebles
{
    #region Clase EntGestionVisitaModel
    /// <summary>
    /// Clase que contiene la estructura de entidad Gestión Visita
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntGestionVisitaModel
    {
        #region Variables 
        /// <summary>
        /// The defaults apply when a column is absent from the result: 0 for codes,
        /// DateTime.MinValue for dates and an empty string for text. A value of 0 or MinValue
        /// therefore also means "not loaded".
        /// </summary>
        private int _Codigo = 0; 
        private int _CodigoGestion = 0;    
        private int _CodigoServicioTipoVisita = 0;       
        private DateTime _FechaCreacion = DateTime.MinValue;   
        private int _CodigoUsuario = 0;  
        private DateTime _FechaVisita = DateTime.MinValue;    
        private decimal _DesplazamientoKM = 0;   
        private string _Observaciones = "";
        /// <summary>
        /// Contacto is the only nullable value, so a NULL in VISCONTAC stays null instead of
        /// turning into 0.
        /// </summary>
        private int? _Contacto = null;
        private string _ContactadoCon = "";
        private string _ResultadoVisita = "";
        private string _DetalleResultado = "";
        private string _Resultados = "";
        private string _TipoVisita = "";
        private string _Usuario = "";
        /// <summary>
        /// The list starts empty and not null, so callers can add to it without a check, unless the
        /// setter puts null in its place.
        /// </summary>
        private List<EntGestionParametroModel> _Parametros = new List<EntGestionParametroModel>();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor de la entidad 
        /// </summary>
        public EntGestionVisitaModel()
        {
          
        }

        #endregion

        #region Propiedades
        
        /// <summary>
        /// Esta propiedad hace referencia al campo Código de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código de Gestión de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISCODGIN")]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }
        /// <summary>
        /// Esta propiedad hace referencia al campo Código de Tipo Visita de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISCODSTV")]
        public int CodigoServicioTipoVisita
        {
            get { return _CodigoServicioTipoVisita; }
            set { _CodigoServicioTipoVisita = value; }
        }
        /// <summary>
        /// Esta propiedad hace referencia al campo Fecha Creación de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISFECCRE")]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código Usuario de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISCODUSU")]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Fecha Visita de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISFECVIS")]
        public DateTime FechaVisita
        {
            get { return _FechaVisita; }
            set { _FechaVisita = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Desplazamiento KM de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISDESPKM")]
        public decimal DesplazamientoKM
        {
            get { return _DesplazamientoKM; }
            set { _DesplazamientoKM = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Observaciones de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
                
        /// <summary>
        /// Esta propiedad hace referencia al campo Tipo Visita de la Tabla DGTINMTVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("TVINOMBRE")]
         public string TipoVisita
        {
            // TVINOMBRE does not come from DGTINMGVI; it depends on the query joining the visit
            // type table, the way the request class does.
            get { return _TipoVisita; }
            set { _TipoVisita = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo NombreUsuario del Usuario
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("NombreUsuario")]
        public string Usuario
        {
            // The mapped column is the alias NombreUsuario that the request class's Usuario
            // expression produces, so renaming that alias breaks this mapping.
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Contacto de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISCONTAC")]
        public int? Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }
        
        /// <summary>
        /// Esta propiedad hace referencia al campo Contactado con de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISCONTCO")]
        public string ContactadoCon
        {
            get { return _ContactadoCon; }
            set { _ContactadoCon = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Resultado visita de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISRESVIS")]
        public string ResultadoVisita
        {
            get { return _ResultadoVisita; }
            set { _ResultadoVisita = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Detalle resultado de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISDETRES")]
        public string DetalleResultado
        {
            get { return _DetalleResultado; }
            set { _DetalleResultado = value; }
        }

        /// <summary>
        /// Parametros has neither DataMember nor a column mapping, so it is neither serialized in
        /// the data contract nor filled from the result table.
        /// </summary>
        public List<EntGestionParametroModel> Parametros
        {
            get { return _Parametros; }
            set { _Parametros = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Resultados de la Tabla DGTINMGVI
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [DataTableColumnAssignation("VISRESULT")]
        public string Resultados
        {
            get { return _Resultados; }
            set { _Resultados = value; }
        }

        #endregion
    }

    #endregion
}
