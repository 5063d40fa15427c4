/*
 * A membership record that joins IdUsuario to IdGrupo, with audit dates and user, plus the group's
 * NombreGrupo, Descripcion and TipoAplicacion. Each property is tagged with a column name and
 * marked [DataMember]. Accessors only pass values through to private fields, and the empty
 * constructor adds nothing to the field initializers.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Seguridad
{
    [DataContract]
    [Serializable]
    public class EntUsuarioGrupoModel
    {
        #region Fields
        long _Id = 0;
        long _IdUsuario = 0;
        long _IdGrupo = 0;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, the same default that EntGrupoEntidadModel
        /// writes out explicitly.
        /// </summary>
        DateTime _LogAltaBD = new DateTime();
        DateTime _LogModBD = new DateTime();
        string _Usuario = "";
        string _NombreGrupo = "";
        string _Descripcion = "";
        /// <summary>
        /// TipoAplicacion is long here, while EntGrupoEntidadModel.TipoAplicacion and
        /// EntUsuarioModel.TipoAplicacionGrupo are int, so copying a value from this class into
        /// either of those needs an explicit cast.
        /// </summary>
        long _TipoAplicacion = 0;
        #endregion
        #region Constructors
        public EntUsuarioGrupoModel()
        {

        }

        #endregion
        #region Properties

        [DataTableColumnAssignation("USUGRUID")]
        [DataMember]
        public long Id
        {
            get { return _Id; }
            set { _Id = value; }
        }



        [DataTableColumnAssignation("USUGRUUSUID")]
        [DataMember]
        public long IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }



        [DataTableColumnAssignation("USUGRUGRUID")]
        [DataMember]
        public long IdGrupo
        {
            get { return _IdGrupo; }
            set { _IdGrupo = value; }
        }



        [DataTableColumnAssignation("USUGRUALTABD")]
        [DataMember]
        public DateTime LogAltaBD
        {
            get { return _LogAltaBD; }
            set { _LogAltaBD = value; }
        }



        [DataTableColumnAssignation("USUGRUMODBD")]
        [DataMember]
        public DateTime LogModBD
        {
            get { return _LogModBD; }
            set { _LogModBD = value; }
        }



        /// <summary>
        /// Usuario maps to USUGRUUSUARIO, a string that is separate from the numeric IdUsuario.
        /// </summary>
        [DataTableColumnAssignation("USUGRUUSUARIO")]
        [DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// NombreGrupo, Descripcion and TipoAplicacion use GRU column names rather than the USUGRU
        /// prefix of the link fields.
        /// </summary>
        [DataTableColumnAssignation("GRUNOMBRE")]
        [DataMember]
        public string NombreGrupo
        {
            get { return _NombreGrupo; }
            set { _NombreGrupo = value; }
        }



        [DataTableColumnAssignation("GRUDESCRIPCION")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataTableColumnAssignation("GRUTIPOAPLICACION")]
        [DataMember]
        public long TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }


        #endregion
    }
}
