/*
 * Holds one supplier record as plain values. Each scalar property is tagged with
 * DataTableColumnAssignation and a column string. Each of those strings equals the first argument
 * of the matching Field in EntProveedorRequest. That class describes the same record with
 * validator attributes and a link to the delegation table. Two nested lists of IVA and LOPD
 * entries carry no column tag. Every field starts at an empty string, zero, DateTime.MinValue or
 * an empty list, so a property returns null only after null has been assigned to it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Contabilidad.Proveedores
{
    /// <summary>
    /// Both serialization attributes are present. [Serializable] lets serializers that work on
    /// fields copy the private members below. DataContract serialization includes only members
    /// marked [DataMember], and every public property here is marked.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProveedorModel
    {
        #region Fields

        private int _Codigo = 0;
        private string _Nombre = "";
        private string _Telefono = "";
        private string _Fax = "";
        private string _Email = "";
        private string _Direccion = "";
        private string _CodigoPostal = "";
        private string _Contacto = "";
        private int _TipoProveedor = 0;
        private string _Usuario = "";
        /// <summary>
        /// AltaBD and ModBD hold DateTime.MinValue until assigned, so a model built with the empty
        /// constructor and never filled carries that value. EntProveedorRequest marks both dates as
        /// required and date-formatted.
        /// </summary>
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModBD = DateTime.MinValue;
        private string _NIF = "";
        private string _CuentaContable = "";
        private string _UsuarioAccesoWeb = "";
        private string _PasswordAccesoWeb = "";
        private int _Interno = 0;
        private int _TipoNotificacion = 0;
        private string _TelefonoMovil = "";
        private string _Web = "";
        private string _Observaciones = "";
        private int _CodigoUsuario = 0;
        private int _CodigoDelegacionFacturar = 0;
        private string _DelegacionFacturar = "";
        private int _ContadorNumLote = 0;
        /// <summary>
        /// Both lists exist from construction, so callers can add IVA or LOPD entries without a
        /// null check. The setters further down replace the reference and store whatever they are
        /// given, null included.
        /// </summary>
        private List<EntProveedorIVAModel> _ProveedorIVA = new List<EntProveedorIVAModel>();
        private List<EntProveedorLOPDModel> _ProveedorLOPD = new List<EntProveedorLOPDModel>();

        #endregion

        #region Constructor
        
        /// <summary>
        /// Does no work of its own. Every default comes from the field initializers above, which
        /// run before this body.
        /// </summary>
        public EntProveedorModel()
        { }

        #endregion

        #region Properties

        /// <summary>
        /// The string in DataTableColumnAssignation is this property's only tie to a column name.
        /// It is identical to the column given to the Codigo Field in EntProveedorRequest, and
        /// changing one side alone would leave the two out of step.
        /// </summary>
        [DataMember]
		[DataTableColumnAssignation("PRVCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set
            {
                _Nombre = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVNUMTEL")]
        public string Telefono
        {
            get { return _Telefono; }
            set
            {
                _Telefono = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVNUMFAX")]
        public string Fax
        {
            get { return _Fax; }
            set
            {
                _Fax = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVEMAIL")]
        public string Email
        {
            get { return _Email; }
            set
            {
                _Email = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVDIRECI")]
        public string Direccion
        {
            get { return _Direccion; }
            set
            {
                _Direccion = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVCODPOS")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set
            {
                _CodigoPostal = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVCONTAC")]
        public string Contacto
        {
            get { return _Contacto; }
            set
            {
                _Contacto = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVTIPOPR")]
        public int TipoProveedor
        {
            get { return _TipoProveedor; }
            set
            {
                _TipoProveedor = value;
            }
        }

        /// <summary>
        /// Usuario, AltaBD and ModBD use column strings beginning PRO, while the other supplier
        /// columns begin PRV. Each string must match its request Field exactly, so the prefixes
        /// cannot be made uniform on one side only.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROUSUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set
            {
                _Usuario = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PROALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set
            {
                _AltaBD = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PROMODDB")]
        public DateTime ModBD
        {
            get { return _ModBD; }
            set
            {
                _ModBD = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVNUMNIF")]
        public string NIF
        {
            get { return _NIF; }
            set
            {
                _NIF = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVCTACON")]
        public string CuentaContable
        {
            get { return _CuentaContable; }
            set
            {
                _CuentaContable = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVUSUWEB")]
        public string UsuarioAccesoWeb
        {
            get { return _UsuarioAccesoWeb; }
            set
            {
                _UsuarioAccesoWeb = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVPASWEB")]
        public string PasswordAccesoWeb
        {
            get { return _PasswordAccesoWeb; }
            set
            {
                _PasswordAccesoWeb = value;
            }
        }

        /// <summary>
        /// Interno is held as int here, but the request declares its column as DbType.Int16. For
        /// example, 40000 fits this property but lies outside the Int16 range of -32768 to 32767.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRVINTERN")]
        public int Interno
        {
            get { return _Interno; }
            set
            {
                _Interno = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVTIPNOT")]
        public int TipoNotificacion
        {
            get { return _TipoNotificacion; }
            set
            {
                _TipoNotificacion = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVTELMOV")]
        public string TelefonoMovil
        {
            get { return _TelefonoMovil; }
            set
            {
                _TelefonoMovil = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVDIRURL")]
        public string Web
        {
            get { return _Web; }
            set
            {
                _Web = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("PRVOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set
            {
                _Observaciones = value;
            }
        }

        /// <summary>
        /// Unlike the scalar properties, this list has no DataTableColumnAssignation. It is still
        /// included in DataContract serialization through [DataMember], together with its
        /// EntProveedorIVAModel entries.
        /// </summary>
        [DataMember]
        public List<EntProveedorIVAModel> ProveedorIVA
        {
            get { return _ProveedorIVA; }
            set
            {
                _ProveedorIVA = value;
            }
        }

        /// <summary>
        /// Same arrangement as ProveedorIVA: no column tag, serialized as a DataMember, and
        /// initialized to an empty list that the setter can replace.
        /// </summary>
        [DataMember]
        public List<EntProveedorLOPDModel> ProveedorLOPD
        {
            get { return _ProveedorLOPD; }
            set
            {
                _ProveedorLOPD = value;
            }
        }

		[DataMember]
        [DataTableColumnAssignation("PRVCODUSU")]
		public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set
            {
                _CodigoUsuario = value;
            }
        }

		/// <summary>
		/// Holds the PRVCODDEL value. EntProveedorRequest's relation matches that column to
		/// DELCODIGO in the delegation table, and DelegacionFacturar below carries the name read
		/// from that table.
		/// </summary>
		[DataMember]
        [DataTableColumnAssignation("PRVCODDEL")]
		public int CodigoDelegacionFacturar
        {
            get { return _CodigoDelegacionFacturar; }
            set
            {
                _CodigoDelegacionFacturar = value;
            }
        }

        /// <summary>
        /// DELNOMBRE is the only column string here that belongs to INTDELEGA rather than
        /// INTPROVEE. Its value corresponds to CodigoDelegacionFacturar above through the PRVCODDEL
        /// to DELCODIGO relation declared in EntProveedorRequest.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DELNOMBRE")]
        public string DelegacionFacturar
        {
            get { return _DelegacionFacturar; }
            set
            {
                _DelegacionFacturar = value;
            }
        }

        /// <summary>
        /// The matching Field in the request has no validator attribute. Apart from its int type,
        /// nothing in this document constrains the value.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRVCONULO")]
        public int ContadorNumLote
        {
            get { return _ContadorNumLote; }
            set
            {
                _ContadorNumLote = value;
            }
        }

        #endregion

    }
}
