/*
 * Holds one comunidad with its contact, location, billing and administrator data, plus the
 * collections and totals that belong to it. Scalar properties carry DataTableColumnAssignation
 * with the column name they are read from. Most of these are INC columns, but Provincia,
 * Municipio, Procedencia, AdminisradorFinca, EmailsAdministradorFinca and Remesa use the names
 * PRONOMBRE1, MUNNOMBRE, PRONOMBRE, ADMNOMBRE, ADMEMAILS and REMDESCRI. The six lists and the two
 * totals carry no column assignation and start empty or at zero until a caller fills them. Every
 * property is a DataMember, so all of them, lists included, are serialized.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContractAttribute()]
    [Serializable()]
    public class EntComunidadModel
    {
        public EntComunidadModel()
        {
        }

        //--

        private int _Codigo = 0;
        /// <summary>
        /// Starts at 0, like every int property in this class, until the column or a caller sets
        /// it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INCCODIGO")]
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

        //--

        private string _Descripcion = "";
        [DataTableColumnAssignation("INCDESCRI")]
        [DataMember]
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

        //--

        private string _Presidente = "";
        [DataTableColumnAssignation("INCPRESID")]
        [DataMember]
        public string Presidente
        {
            get
            {
                return _Presidente;
            }
            set
            {
                _Presidente = value;
            }
        }

        //--

        private string _OtrosContactos = "";
        [DataTableColumnAssignation("INCOTRCON")]
        [DataMember]
        public string OtrosContactos
        {
            get
            {
                return _OtrosContactos;
            }
            set
            {
                _OtrosContactos = value;
            }
        }

        //--

        private string _Telefono = "";
        [DataTableColumnAssignation("INCTELEFO")]
        [DataMember]
        public string Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                _Telefono = value;
            }
        }

        //--

        private string _Emails = "";
        /// <summary>
        /// Emails is kept as one string. This class does not split or check it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INCEMAILS")]
        public string Emails
        {
            get
            {
                return _Emails;
            }
            set
            {
                _Emails = value;
            }
        }

        //--

        private string _CodigoProvincia = "";
        /// <summary>
        /// CodigoProvincia is a string, while CodigoMunicipio, CodigoProcedencia and the other
        /// codes are ints. A caller comparing it with a numeric code has to convert it.
        /// </summary>
        [DataTableColumnAssignation("INCCODPRO")]
        [DataMember]
        public string CodigoProvincia
        {
            get
            {
                return _CodigoProvincia;
            }
            set
            {
                _CodigoProvincia = value;
            }
        }

        //--
        
        private int _CodigoMunicipio = 0;
        [DataMember]
        [DataTableColumnAssignation("INCCODMUN")]
        public int CodigoMunicipio
        {
            get
            {
                return _CodigoMunicipio;
            }
            set
            {
                _CodigoMunicipio = value;
            }
        }


        //--

        private int _CodigoProcedencia = 0;
        /// <summary>
        /// The column is INCCODPRC, not INCCODPRO. INCCODPRO belongs to CodigoProvincia, and the
        /// two names differ by one letter.
        /// </summary>
        [DataTableColumnAssignation("INCCODPRC")]
        [DataMember]
        public int CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        //--

        private string _Provincia = "";
        /// <summary>
        /// Maps PRONOMBRE1, which keeps the provincia name apart from PRONOMBRE, the column used by
        /// Procedencia. A row carrying both names must present the provincia one under this
        /// suffixed name.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE1")]
        [DataMember]
        public string Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                _Provincia = value;
            }
        }

        //--

        private string _Municipio = "";
        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get
            {
                return _Municipio;
            }
            set
            {
                _Municipio = value;
            }
        }

        //--

        private string _Procedencia = "";
        /// <summary>
        /// PRONOMBRE holds the procedencia name here. See Provincia for the suffixed column.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        //--

        private string _CIF = "";
        [DataMember]
        [DataTableColumnAssignation("INCNUMCIF")]
        public string CIF
        {
            get
            {
                return _CIF;
            }
            set
            {
                _CIF = value;
            }
        }

        //--

        private string _LineaFactura = "";
        [DataTableColumnAssignation("INCLINFAC")]
        [DataMember]
        public string LineaFactura
        {
            get
            {
                return _LineaFactura;
            }
            set
            {
                _LineaFactura = value;
            }
        }

        //--

        private string _Entidad = "";
        [DataMember]
        [DataTableColumnAssignation("INCENTIDA")]
        public string Entidad
        {
            get
            {
                return _Entidad;
            }
            set
            {
                _Entidad = value;
            }
        }

        //--

        private string _CodigoActivo = "";
        /// <summary>
        /// CodigoActivo reads INCNUMREF. The property and column names do not match, so trace this
        /// data by the column name.
        /// </summary>
        [DataTableColumnAssignation("INCNUMREF")]
        [DataMember]
        public string CodigoActivo
        {
            get
            {
                return _CodigoActivo;
            }
            set
            {
                _CodigoActivo = value;
            }
        }

        //--

        private string _Direccion = "";
        [DataTableColumnAssignation("INCDIRECC")]
        [DataMember]
        public string Direccion
        {
            get
            {
                return _Direccion;
            }
            set
            {
                _Direccion = value;
            }
        }

        //--

        private List<EntGestionModel> _GestionComunidad = new List<EntGestionModel>();
        /// <summary>
        /// Starts empty and has no column assignation, and nothing in this class fills it. The
        /// setter stores whatever list it receives, null included.
        /// </summary>
        [DataMember]
        public List<EntGestionModel> GestionComunidad
        {
            get
            {
                return _GestionComunidad;
            }
            set
            {
                _GestionComunidad = value;
            }
        }

        //--

        private List<EntComunidadCuentaModel> _Cuentas = new List<EntComunidadCuentaModel>();
        /// <summary>
        /// Same pattern as GestionComunidad: an empty list by default that callers fill or replace.
        /// </summary>
        [DataMember]
        public List<EntComunidadCuentaModel> Cuentas
        {
            get
            {
                return _Cuentas;
            }
            set
            {
                _Cuentas = value;
            }
        }

        //--

        private List<EntInmuebleModel> _Inmuebles = new List<EntInmuebleModel>();
        /// <summary>
        /// Same pattern: an empty list by default that callers fill or replace.
        /// </summary>
        [DataMember]
        public List<EntInmuebleModel> Inmuebles
        {
            get
            {
                return _Inmuebles;
            }
            set
            {
                _Inmuebles = value;
            }
        }

        //--

        private List<EntInmuebleFacturaGestionModel> _GestionesFactura = new List<EntInmuebleFacturaGestionModel>();
        /// <summary>
        /// Nothing in this class links this list to TotalFacturadoCliente. Each is filled on its
        /// own.
        /// </summary>
        [DataMember]
        public List<EntInmuebleFacturaGestionModel> GestionesFactura
        {
            get
            {
                return _GestionesFactura;
            }
            set
            {
                _GestionesFactura = value;
            }
        }

        //--

        private List<EntInmuebleFacturaProveedorModel> _FacturaProveedor = new List<EntInmuebleFacturaProveedorModel>();
        /// <summary>
        /// Nothing in this class links this list to TotalFacturadoProveedor. Each is filled on its
        /// own.
        /// </summary>
        [DataMember]
        public List<EntInmuebleFacturaProveedorModel> FacturaProveedor
        {
            get
            {
                return _FacturaProveedor;
            }
            set
            {
                _FacturaProveedor = value;
            }
        }

        //--

        private decimal _TotalFacturadoCliente = 0;
        /// <summary>
        /// Has no column assignation and is not computed from GestionesFactura here. It stays 0
        /// until a caller sets it.
        /// </summary>
        [DataMember]
        public decimal TotalFacturadoCliente
        {
            get
            {
                return _TotalFacturadoCliente;
            }
            set
            {
                _TotalFacturadoCliente = value;
            }
        }

        //--

        private decimal _TotalFacturadoProveedor = 0;
        /// <summary>
        /// Has no column assignation and is not computed from FacturaProveedor here. It stays 0
        /// until a caller sets it.
        /// </summary>
        [DataMember]
        public decimal TotalFacturadoProveedor
        {
            get
            {
                return _TotalFacturadoProveedor;
            }
            set
            {
                _TotalFacturadoProveedor = value;
            }
        }

        //--

        private int _ComunidadConstituida = 0;
        /// <summary>
        /// An int read from INCCOMCON, starting at 0 like the other int properties.
        /// </summary>
        [DataTableColumnAssignation("INCCOMCON")]
        [DataMember]
        public int ComunidadConstituida
        {
            get
            {
                return _ComunidadConstituida;
            }
            set
            {
                _ComunidadConstituida = value;
            }
        }

        //--

        private int _CodigoAdministradorFinca = 0;
        /// <summary>
        /// Sits beside AdminisradorFinca and EmailsAdministradorFinca, which read ADMNOMBRE and
        /// ADMEMAILS rather than INC columns.
        /// </summary>
        [DataTableColumnAssignation("INCCODADM")]
        [DataMember]
        public int CodigoAdministradorFinca
        {
            get
            {
                return _CodigoAdministradorFinca;
            }
            set
            {
                _CodigoAdministradorFinca = value;
            }
        }

        //--

        private string _CodigoPostal = "";
        [DataTableColumnAssignation("INCCODPOS")]
        [DataMember]
        public string CodigoPostal
        {
            get
            {
                return _CodigoPostal;
            }
            set
            {
                _CodigoPostal = value;
            }
        }

        //--

        private string _AdminisradorFinca = "";
        /// <summary>
        /// The property is spelled AdminisradorFinca. DataMember has no Name set, so renaming the
        /// property also renames the serialized member.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ADMNOMBRE")]
        public string AdminisradorFinca
        {
            get
            {
                return _AdminisradorFinca;
            }
            set
            {
                _AdminisradorFinca = value;
            }
        }

        //--

        private string _EmailsAdministradorFinca = "";
        [DataMember]
        [DataTableColumnAssignation("ADMEMAILS")]
        public string EmailsAdministradorFinca
        {
            get
            {
                return _EmailsAdministradorFinca;
            }
            set
            {
                _EmailsAdministradorFinca = value;
            }
        }

        //--

        private int _CodigoRemesa = 0;
        /// <summary>
        /// Pairs with Remesa, whose text comes from REMDESCRI rather than an INC column.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INCCODREM")]
        public int CodigoRemesa
        {
            get
            {
                return _CodigoRemesa;
            }
            set
            {
                _CodigoRemesa = value;
            }
        }

        //--

        private string _Remesa = "";
        [DataMember]
        [DataTableColumnAssignation("REMDESCRI")]
        public string Remesa
        {
            get
            {
                return _Remesa;
            }
            set
            {
                _Remesa = value;
            }
        }

        //--

        private List<EntComunidadSeguimientoModel> _Seguimiento = new List<EntComunidadSeguimientoModel>();
        /// <summary>
        /// Empty by default and serialized with the rest. The setter replaces the list as given.
        /// </summary>
        [DataMember]
        public List<EntComunidadSeguimientoModel> Seguimiento
        {
            get
            {
                return _Seguimiento;
            }
            set
            {
                _Seguimiento = value;
            }
        }

    }
}
