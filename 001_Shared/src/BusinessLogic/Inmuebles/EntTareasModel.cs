/*
 * Holds integer codes, one date, one flag and several strings as a data contract, with plain
 * get/set pairs over private fields. Each property is also tagged with DataTableColumnAssignation
 * and a string key. Fields start at 0, DateTime.MinValue, false or "" when the object is created
 * with new, and the setters store values unchecked.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Comun;
using Shared.Tipos;
using Generic.Connector;
using Generic.Utiles;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// All fourteen properties carry both [DataMember] and a DataTableColumnAssignation key, so
    /// each one is in the data contract and has a key.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTareasModel
    {
        #region variables privadas
        private int _Codigo = 0;
        private int _CodigoGestion = 0;
        private int _CodigoUsuario = 0;
        /// <summary>
        /// DateTime.MinValue marks an unset date, since DateTime cannot be null; readers must
        /// compare against it.
        /// </summary>
        private DateTime _FechaAgendada = DateTime.MinValue;
        private string _Descripcion = "";
        private bool _Realizada = false;
        private int _CodigoTipoTarea = 0;
        private string _Usuario = "";
        private string _Servicio = "";
        private string _Inmueble = "";
        private string _TipoTarea = "";
        private string _OT = "";
        private string _EMD = "";
        private string _Activo = "";
        #endregion

        public EntTareasModel()
        {
        }

        #region propiedades

        /// <summary>
        /// The attribute string is the only link between this property and its key. Changing either
        /// side, or mistyping the key, breaks that pairing without a compile error.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TARCODIGO")]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TARCODGIN")]
        public int CodigoGestion
        {
            get
            {
                return _CodigoGestion;
            }
            set
            {
                _CodigoGestion = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TARCODUSU")]
        public int CodigoUsuario
        {
            get
            {
                return _CodigoUsuario;
            }
            set
            {
                _CodigoUsuario = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TARFECAGE")]
        public DateTime FechaAgendada
        {
            get
            {
                return _FechaAgendada;
            }
            set
            {
                _FechaAgendada = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TARDESCRI")]
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        /// <summary>
        /// This is a bool property, so the value paired with TARREALIZ has to be convertible to
        /// bool by whatever code fills it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TARREALIZ")]
        public bool Realizada {
            get {
                return _Realizada;
            }
            set {
                _Realizada = value;
            }
        }

        /// <summary>
        /// This integer code is kept beside the TipoTarea string; the two are set independently,
        /// and nothing here keeps them consistent.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TARCODTTA")]
        public int CodigoTipoTarea
        {
            get
            {
                return _CodigoTipoTarea;
            }
            set
            {
                _CodigoTipoTarea = value;
            }
        }


        /// <summary>
        /// From here on, the keys do not begin with TAR like the seven above, and their spelling
        /// does not follow the property names.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreUsuario")]
        public string Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                _Usuario = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("SERDESCRI")]
        public string Servicio {
            get
            {
                return _Servicio;
            }
            set
            {
                _Servicio = value;
            }
        }

        /// <summary>
        /// Inmueble reads DESCRIPCIONINMUEBLE while Activo reads INMNUMREF, so a search by property
        /// name will not find the matching key.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DESCRIPCIONINMUEBLE")]
        public string Inmueble {
            get {
                return _Inmueble;
            }
            set {
                _Inmueble = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("INMNUMREF")]
        public string Activo {
            get {
                return _Activo;
            }
            set {
                _Activo = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("TTANOMBRE")]
        public string TipoTarea
        {
            get
            {
                return _TipoTarea;
            }
            set
            {
                _TipoTarea = value;
            }
        }

        /// <summary>
        /// OT is tied to INMID_GCR and EMD to INMNUMEMD; the attribute records the key, not the
        /// property name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INMID_GCR")]
        public string OT
        {
            get
            {
                return _OT;
            }
            set
            {
                _OT = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNUMEMD")]
        public string EMD
        {
            get
            {
                return _EMD;
            }
            set
            {
                _EMD = value;
            }
        }
        #endregion
    }
}
