/*
 * A user account record holding Usuario, Password, UltimoPassword with its date and an int
 * PasswordCaducado flag, start and end dates, audit fields, and Nombre, Apellidos, Email,
 * Extension and CodigoEmpleado from EML-named columns. It also holds an ActiveDirectory string,
 * CodigoProveedor and an Externo flag. Most properties carry a column name and [DataMember].
 * Grupos and ColaboradorGARLATOR carry only [DataMember], so neither is tied to a single column.
 * Grupos starts as an empty list of EntUsuarioGrupoModel and ColaboradorGARLATOR as a new object,
 * so a freshly constructed user exposes neither as null. No constructor is declared, so the
 * default parameterless one runs the field initializers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Portugal.Solicitadoria;

namespace Shared.BusinessLogic.Seguridad
{
    [DataContract]
    [Serializable]
    public class EntUsuarioModel
    {
        #region Fields
        long _Id = 0;
        string _Usuario = "";
        string _Password = "";
        DateTime _FechaAlta = new DateTime();
        DateTime _FechaBaja = new DateTime();
        string _Comentarios = "";
        DateTime _LogAltaBD = new DateTime();
        DateTime _LogModBD = new DateTime();
        string _LogUsuarioBD = "";
        long _SupAdm = 0;
        /// <summary>
        /// _FechaUltimoPassword uses DateTime.MinValue while the other dates use new DateTime().
        /// Both give the same value, so comparisons against either behave alike.
        /// </summary>
        DateTime _FechaUltimoPassword = DateTime.MinValue;
        int _PasswordCaducado = 0;
        string _UltimoPassword = "";
        string _ActiveDirectory = "";
        string _Email = "";
        string _Nombre = "";
        string _Apellidos = "";
        int _TipoAplicacionGrupo = 0;
        int _CodigoEmpleado = 0;
        string _NombreCompleto = "";
        string _Extension = "";
        int _CodigoProveedor = 0;
        int _Externo = 0;
        /// <summary>
        /// Grupos returns this same list instance until the setter replaces it. A caller that adds
        /// to the returned list changes this user directly, and the setter accepts null.
        /// </summary>
        List<EntUsuarioGrupoModel> _Grupos = new List<EntUsuarioGrupoModel>();
        /// <summary>
        /// Created eagerly so callers can always reach ColaboradorGARLATOR, unless a deserializer or
        /// the setter replaces it with null.
        /// </summary>
        EntColaboradorGARLATORModel _ColaboradorGARLATOR = new EntColaboradorGARLATORModel();
        #endregion

        #region Properties

        [DataTableColumnAssignation("USUID")]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set { _Id = value; }
        }



        [DataTableColumnAssignation("USUNOMBRE")]
        [DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }



        /// <summary>
        /// Password and UltimoPassword are plain strings passed through unchanged. Whatever form
        /// they arrive in is what gets stored and serialized.
        /// </summary>
        [DataTableColumnAssignation("USUPASSWORD")]
        [DataMember]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }



        [DataTableColumnAssignation("USUFECHAALTA")]
        [DataMember]
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }



        [DataTableColumnAssignation("USUFECHABAJA")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Nombre and Apellidos come from EMLNOMBRE and EMLAPELLI. NombreCompleto is read from its
        /// own column and is not built from these two here.
        /// </summary>
        [DataTableColumnAssignation("EMLNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }



        [DataTableColumnAssignation("EMLAPELLI")]
        [DataMember]
        public string Apellidos
        {
            get { return _Apellidos; }
            set { _Apellidos = value; }
        }



        [DataTableColumnAssignation("USUCOMENTARIOS")]
        [DataMember]
        public string Comentarios
        {
            get { return _Comentarios; }
            set { _Comentarios = value; }
        }



        [DataTableColumnAssignation("USUALTABD")]
        [DataMember]
        public DateTime LogAltaBD
        {
            get { return _LogAltaBD; }
            set { _LogAltaBD = value; }
        }



        [DataTableColumnAssignation("USUMODBD")]
        [DataMember]
        public DateTime LogModBD
        {
            get { return _LogModBD; }
            set { _LogModBD = value; }
        }



        [DataTableColumnAssignation("USUUSUARIO")]
        [DataMember]
        public string LogUsuarioBD
        {
            get { return _LogUsuarioBD; }
            set { _LogUsuarioBD = value; }
        }



        /// <summary>
        /// SupAdm is a long that defaults to 0, and this class gives no meaning to any of its
        /// values.
        /// </summary>
        [DataTableColumnAssignation("USUSUPADM")]
        [DataMember]
        public long SupAdm
        {
            get { return _SupAdm; }
            set { _SupAdm = value; }
        }

        [DataTableColumnAssignation("EML_EMAIL")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// TipoAplicacionGrupo maps to GRUTIPOAPLICACION, the same column name
        /// EntUsuarioGrupoModel.TipoAplicacion uses, but it is typed int here instead of long.
        /// </summary>
        [DataTableColumnAssignation("GRUTIPOAPLICACION")]
        [DataMember]
        public int TipoAplicacionGrupo
        {
            get { return _TipoAplicacionGrupo; }
            set { _TipoAplicacionGrupo = value; }
        }

        [DataTableColumnAssignation("EMLCODIGO")]
        [DataMember]
        public int CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        /// <summary>
        /// Grupos has no column name, unlike the scalar members, and it is serialized as a nested
        /// list of EntUsuarioGrupoModel entries.
        /// </summary>
        [DataMember]
        public List<EntUsuarioGrupoModel> Grupos
        {
            get { return _Grupos; }
            set { _Grupos = value; }
        }


        /// <summary>
        /// Serialized as a nested object through [DataMember]. Its type comes from the
        /// Shared.BusinessLogic.Portugal.Solicitadoria namespace.
        /// </summary>
        [DataMember]
        public EntColaboradorGARLATORModel ColaboradorGARLATOR
        {
            get { return _ColaboradorGARLATOR; }
            set { _ColaboradorGARLATOR = value; }
        }


        [DataTableColumnAssignation("USUFEULPA")]
        [DataMember]
        public DateTime FechaUltimoPassword
        {
            get { return _FechaUltimoPassword; }
            set { _FechaUltimoPassword = value; }
        }


        /// <summary>
        /// PasswordCaducado is an int flag with default 0. This class applies no rule to it and
        /// does not relate it to FechaUltimoPassword.
        /// </summary>
        [DataTableColumnAssignation("USUPASCAD")]
        [DataMember]
        public int PasswordCaducado
        {
            get { return _PasswordCaducado; }
            set { _PasswordCaducado = value; }
        }


        [DataTableColumnAssignation("USUULTPAS")]
        [DataMember]
        public string UltimoPassword
        {
            get { return _UltimoPassword; }
            set { _UltimoPassword = value; }
        }

        [DataTableColumnAssignation("NOMBRECOMPLETO")]
        [DataMember]
        public string NombreCompleto
        {
            get { return _NombreCompleto; }
            set { _NombreCompleto = value; }
        }

        [DataTableColumnAssignation("EMLEXTENS")]
        [DataMember]
        public string Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }


        /// <summary>
        /// ActiveDirectory is a string that defaults to empty and is stored without any check.
        /// </summary>
        [DataTableColumnAssignation("USUACTDIR")]
        [DataMember]
        public string ActiveDirectory
        {
            get { return _ActiveDirectory; }
            set { _ActiveDirectory = value; }
        }

        /// <summary>
        /// CodigoProveedor and Externo default to 0, like the other numeric fields, and are stored
        /// without range checks.
        /// </summary>
        [DataTableColumnAssignation("PRVCODIGO")]
        [DataMember]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [DataTableColumnAssignation("EMLEXTERN")]
        [DataMember]
        public int Externo
        {
            get { return _Externo; }
            set { _Externo = value; }
        }        

        #endregion
    }
}
