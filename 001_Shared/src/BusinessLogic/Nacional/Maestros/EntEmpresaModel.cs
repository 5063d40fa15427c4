/*
 * Holds one company record as plain values. It is used to carry the record through DataContract
 * serialization and to receive values from rows tagged by column name. Each property only reads or
 * writes its backing field, and none of them validates or converts. Every DataMember property also
 * carries a DataTableColumnAssignation. That attribute names the same column that the matching
 * Field in EntEmpresaRequest uses, so the two classes line up by column even where their property
 * names differ (NumeroCif here, NumeroCIF there). MultiSeleccion is the one property with neither
 * attribute.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// DataContractSerializer writes and reads only the members tagged DataMember. When it builds
    /// an instance, it skips constructors and field initializers, so a string member missing from
    /// the incoming data ends up null rather than the empty string set below.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class EntEmpresaModel
    {
        /// <summary>
        /// On a normally constructed instance, strings start as the empty string and numbers as 0.
        /// A fresh object therefore returns no null strings until a caller assigns one.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";        
        private String _NumeroCif = "";
        private String _Direccion ="";
        private string _CodigoProvincia = "";
        private String _Poblacion ="";
        private String _CodigoPostal="";
        private String _Telefono="";
        private String _Abreviatura="";
        /// <summary>
        /// Int32 in the property signatures is the same type as int, so CodigoCW, CodigoGrupo,
        /// VerCalendario and VisibleEnRP are plain ints. EntEmpresaRequest declares their Fields as
        /// DbType.Int32 with IsNumericValidator.
        /// </summary>
        private int _CodigoCW=0;
        private string _ServidorSMTP = "";
        private string _ServidorPOP3 = "";
        /// <summary>
        /// DateTime is a value type and cannot be null. An unset AltaBD or ModBD therefore reads as
        /// DateTime.MinValue, and callers cannot tell that apart from a real value of the same
        /// instant.
        /// </summary>
        private DateTime _AltaBD= DateTime.MinValue;
        private DateTime _ModBD=DateTime.MinValue;
        private string _Usuario = "";
        private int _CodigoGrupo=0;
        private String _NombreCW="";
        private int _VerCalendario=0;
        private int _VisibleEnRP=0;
        private String _NumeroFax="";
        private String _Email="";
        private String _DireccionWeb="";
        private string _CuentaContableGastos = "";
        private string _CuentaCorrienteGastos = "";
        /// <summary>
        /// _FechaBaja also starts at DateTime.MinValue. A company whose data never supplied a leave
        /// date reports that value rather than an empty one.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _Hoja = "";
        private string _Folio = "";
        private string _Tomo = "";
        private string _Inscripción = "";
        private string _Provincia = "";
        /// <summary>
        /// Not tied to any column and not serialized, so it only lives within one process. After
        /// DataContract deserialization it is false.
        /// </summary>
        private bool _MultiSeleccion = false;
        /// <summary>
        /// All defaults come from the field initializers above, and the constructor adds nothing to
        /// them.
        /// </summary>
        public EntEmpresaModel()
        {

        }


        /// <summary>
        /// EmpCodigo is the column that EntEmpresaRequest declares with all four Field flags set,
        /// unlike every other company column.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpCodigo")]
        [System.Runtime.Serialization.DataMember()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpNombre")]
        [System.Runtime.Serialization.DataMember()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }


        /// <summary>
        /// Attribute order differs from the neighbouring properties but has no effect. C# attaches
        /// both tags the same way in either order.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpNumCIF")]
        public string NumeroCif
        {
            get
            {
                return _NumeroCif;
            }
            set
            {
                _NumeroCif = value;
            }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpDirecc")]
        [System.Runtime.Serialization.DataMember()]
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

        /// <summary>
        /// Kept as a string because EntEmpresaRequest joins this column (EmpCodPro) to the province
        /// table's PROCODIGO. It also declares a length of 2 for it.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpCodPro")]
        [System.Runtime.Serialization.DataMember()]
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

        /// <summary>
        /// Poblacion and CodigoPostal are free text here. The request side gives both a length of
        /// 50 and marks them required.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpPoblac")]
        public string Poblacion
        {
            get
            {
                return _Poblacion;
            }
            set
            {
                _Poblacion = value;
            }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpCodPos")]
        [System.Runtime.Serialization.DataMember()]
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


        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpTelefo")]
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

        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpAbrevi")]
        [System.Runtime.Serialization.DataMember()]
        public String Abreviatura
        {
            get
            {
                return _Abreviatura;
            }
            set
            {
                _Abreviatura = value;
            }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpCodiCW")]
        [System.Runtime.Serialization.DataMember()]
        public Int32 CodigoCW
        {
            get
            {
                return _CodigoCW;
            }
            set
            {
                _CodigoCW = value;
            }
        }


        /// <summary>
        /// ServidorSMTP and ServidorPOP3 are stored as given, with no format check. The request
        /// side only declares a length of 100 for each.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpSMTPse")]
        [System.Runtime.Serialization.DataMember()]
        public string ServidorSMTP
        {
            get
            {
                return _ServidorSMTP;
            }
            set
            {
                _ServidorSMTP = value;
            }
        }


        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpPOP3se")]
        [System.Runtime.Serialization.DataMember()]
        public string ServidorPOP3
        {
            get
            {
                return _ServidorPOP3;
            }
            set
            {
                _ServidorPOP3 = value;
            }
        }


        /// <summary>
        /// AltaBD and ModBD are required and date-checked in EntEmpresaRequest, but this class
        /// enforces nothing. An instance built without them still holds DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpAltaBD")]
        public DateTime AltaBD
        {
            get
            {
                return _AltaBD;
            }
            set
            {
                _AltaBD = value;
            }
        }


        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpModBD")]
        public DateTime ModBD
        {
            get
            {
                return _ModBD;
            }
            set
            {
                _ModBD = value;
            }
        }

        /// <summary>
        /// Usuario is one of the values the request marks required, with a length of 50.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpUsuario")]
        [System.Runtime.Serialization.DataMember()]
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


        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpCodGru")]
        [System.Runtime.Serialization.DataMember()]
        public Int32 CodigoGrupo
        {
            get
            {
                return _CodigoGrupo;
            }
            set
            {
                _CodigoGrupo = value;
            }
        }


        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpNombCW")]
        public string NombreCW
        {
            get
            {
                return _NombreCW;
            }
            set
            {
                _NombreCW = value;
            }
        }


        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpVerCal")]
        [System.Runtime.Serialization.DataMember()]
        public Int32 VerCalendario
        {
            get
            {
                return _VerCalendario;
            }
            set
            {
                _VerCalendario = value;
            }
        }


        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpVisiRP")]
        [System.Runtime.Serialization.DataMember()]
        public Int32 VisibleEnRP
        {
            get
            {
                return _VisibleEnRP;
            }
            set
            {
                _VisibleEnRP = value;
            }
        }


        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpNumFax")]
        [System.Runtime.Serialization.DataMember()]
        public string NumeroFax
        {
            get
            {
                return _NumeroFax;
            }
            set
            {
                _NumeroFax = value;
            }
        }


        [Generic.ModeledBusiness.DataTableColumnAssignation("Emp_Email")]
        [System.Runtime.Serialization.DataMember()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }


        [Generic.ModeledBusiness.DataTableColumnAssignation("EmpDirWeb")]
        [System.Runtime.Serialization.DataMember()]
        public string DireccionWeb
        {
            get
            {
                return _DireccionWeb;
            }
            set
            {
                _DireccionWeb = value;
            }
        }


        /// <summary>
        /// The two expense account values are distinct columns, EMPHGACCO and EMPHGACCC. The
        /// request gives them lengths of 25 and 8 respectively.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMPHGACCO")]
        [System.Runtime.Serialization.DataMember()]
        public string CuentaContableGastos
        {
            get
            {
                return _CuentaContableGastos;
            }
            set
            {
                _CuentaContableGastos = value;
            }
        }


        [Generic.ModeledBusiness.DataTableColumnAssignation("EMPHGACCC")]
        [System.Runtime.Serialization.DataMember()]
        public string CuentaCorrienteGastos
        {
            get
            {
                return _CuentaCorrienteGastos;
            }
            set
            {
                _CuentaCorrienteGastos = value;
            }
        }


        /// <summary>
        /// PRONOMBRE is not a company column. EntEmpresaRequest declares it on the province table
        /// and reaches it through the relation on EmpCodPro, so this value comes from the joined
        /// province row.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        [System.Runtime.Serialization.DataMember()]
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


        [Generic.ModeledBusiness.DataTableColumnAssignation("EMPFECBAJ")]
        [System.Runtime.Serialization.DataMember()]
         public DateTime FechaBaja
        {
            get
            {
                return _FechaBaja;
            }
            set
            {
                _FechaBaja = value;
            }
        }

        /// <summary>
        /// Without DataMember or a column tag, this value is neither written by
        /// DataContractSerializer nor matched to any column. It only holds what code in the same
        /// process sets.
        /// </summary>
        public bool MultiSeleccion
        {
            get
            {
                return _MultiSeleccion;
            }
            set
            {
                _MultiSeleccion = value;
            }
        }

        /// <summary>
        /// Folio, Hoja, Tomo and Inscripción are optional free-text strings. EntEmpresaRequest
        /// gives each a length of 15.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMPREGFOL")]
        public string Folio
        {
            get
            {
                return _Folio;
            }
            set
            {
                _Folio = value;
            }
        }

        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMPREGHOJ")]
        public string Hoja
        {
            get
            {
                return _Hoja;
            }
            set
            {
                _Hoja = value;
            }
        }

        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMPREGTOM")]
        public string Tomo
        {
            get
            {
                return _Tomo;
            }
            set
            {
                _Tomo = value;
            }
        }

        /// <summary>
        /// The property name here carries an accent, while EntEmpresaRequest calls it Inscripcion.
        /// Both are tied to the same column, EMPINSCRIP.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("EMPINSCRIP")]
        public string Inscripción
        {
            get
            {
                return _Inscripción;
            }
            set
            {
                _Inscripción = value;
            }
        }
    }
}
