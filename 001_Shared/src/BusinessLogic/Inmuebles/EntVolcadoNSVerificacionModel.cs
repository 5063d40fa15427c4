/*
 * Carries one row of a dump as plain values, with no column metadata or validation. Each row holds
 * the request identification, up to four holder NIF and name pairs, registry and cadastral data,
 * the request address, internal codes and two flags. Strings start as empty text, numbers at 0,
 * flags at false and the date at DateTime.MinValue, so a row built with new has no null members.
 * Every value is exposed through a DataMember property, and nothing here validates or derives a
 * value.
 */
using Generic.ModeledBusiness;
namespace Shared.BusinessLogic.Inmuebles
{
    #region Using

    using Generic.Validation;
    using System;
    using System.Runtime.Serialization;
    using Shared.Tipos;
    using Shared.Tipos.Inmuebles;

    #endregion

    /// <summary>
    /// Unlike EntPenalizacionGestionRequest, this does not derive from GenericModel and holds raw
    /// string, int, bool and DateTime values instead of Field objects, so no validation attributes
    /// apply.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntVolcadoNSVerificacionModel
    {
        #region Variables
        /// <summary>
        /// The empty-string initializers hold only for instances built with new;
        /// DataContractSerializer builds objects without running field initializers, so a member
        /// missing from the payload deserializes as null.
        /// </summary>
        private string _CodigoEncargo = "";
        /// <summary>
        /// DateTime.MinValue is the unset value; a caller that must tell an absent request date
        /// from a real one has to compare against DateTime.MinValue.
        /// </summary>
        private DateTime _FechaSolicitud = DateTime.MinValue;
        private string _Activo = "";
        private string _CECO = "";
        /// <summary>
        /// Holders are stored as four fixed NIF and name slots (1 to 4) rather than a list, so a
        /// fifth holder has nowhere to go, and unused slots stay as empty strings.
        /// </summary>
        private string _NIF1 = "";
        private string _NombreApellidos1 = "";
        private string _NIF2 = "";
        private string _NombreApellidos2 = "";
        private string _NIF3 = "";
        private string _NombreApellidos3 = "";
        private string _NIF4 = "";
        private string _NombreApellidos4 = "";
        private string _TipoInmueble = "";
        private string _LocalidadRegistro = "";
        private string _NumRegistro = "";
        private string _FincaRegistral = "";
        private string _IDUFIR = "";
        private string _RefCatastral = "";
        private string _TipoVia = "";
        private string _DireccionSolicitud = "";
        private string _NumeroSolicitud = "";
        private string _PortalSolicitud = "";
        private string _EscaleraSolicitud = "";
        private string _PisoSolicitud = "";
        private string _PuertaSolicitud = "";
        private string _CodigoPostalSolicitud = "";
        private string _LocalidadSolicitud = "";
        private string _PoblacionSolicitud = "";
        /// <summary>
        /// The integer codes default to 0, which is the only sign here that a code has not been
        /// filled in.
        /// </summary>
        private int _CodigoProcedencia = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        private int _CodigoRemesa = 0;
        private int _CodigoGestion = 0;
        private int _CodigoInmueble = 0;
        /// <summary>
        /// Both flags start false; nothing in this class sets them, so any caller using them must
        /// assign them.
        /// </summary>
        private bool _Existe = false;
        private bool _Seleccionado = false;
        private string _ObsValoracion = "";
        private string _SGestor = "";
        /// <summary>
        /// Its backing field carries an extra s prefix, unlike the others, and belongs to the
        /// SolicitudAutomatica property, which is declared first.
        /// </summary>
        private string _sSolicitudAutomatica = "";
        #endregion
        #region Propiedades
        [DataMember]
        public string SolicitudAutomatica
        {
            get { return _sSolicitudAutomatica; }
            // The setters do no checks, so assigning null replaces the empty-string default and
            // callers must then handle null.
            set { _sSolicitudAutomatica = value; }
        }
        [DataMember]
        public string CodigoEncargo
        {
            get { return this._CodigoEncargo; }
            set { this._CodigoEncargo = value; }
        }

        /// <summary>
        /// Carries the raw DateTime, including the MinValue default, through serialization without
        /// conversion.
        /// </summary>
        [DataMember]
        public DateTime FechaSolicitud
        {
            get { return this._FechaSolicitud; }
            set { this._FechaSolicitud = value; }
        }

        [DataMember]
        public string Activo
        {
            get { return this._Activo; }
            set { this._Activo = value; }
        }

        [DataMember]
        public string CECO
        {
            get { return this._CECO; }
            set { this._CECO = value; }
        }

        /// <summary>
        /// NIF1 pairs with NombreApellidos1, and so on up to 4; keep each pair in step when filling
        /// or reading them.
        /// </summary>
        [DataMember]
        public string NIF1
        {
            get { return this._NIF1; }
            set { this._NIF1 = value; }
        }

        [DataMember]
        public string NombreApellidos1
        {
            get { return this._NombreApellidos1; }
            set { this._NombreApellidos1 = value; }
        }

        [DataMember]
        public string NIF2
        {
            get { return this._NIF2; }
            set { this._NIF2 = value; }
        }

        [DataMember]
        public string NombreApellidos2
        {
            get { return this._NombreApellidos2; }
            set { this._NombreApellidos2 = value; }
        }

        [DataMember]
        public string NIF3
        {
            get { return this._NIF3; }
            set { this._NIF3 = value; }
        }

        [DataMember]
        public string NombreApellidos3
        {
            get { return this._NombreApellidos3; }
            set { this._NombreApellidos3 = value; }
        }

        [DataMember]
        public string NIF4
        {
            get { return this._NIF4; }
            set { this._NIF4 = value; }
        }

        [DataMember]
        public string NombreApellidos4
        {
            get { return this._NombreApellidos4; }
            set { this._NombreApellidos4 = value; }
        }

        [DataMember]
        public string TipoInmueble
        {
            get { return this._TipoInmueble; }
            set { this._TipoInmueble = value; }
        }

        [DataMember]
        public string LocalidadRegistro
        {
            get { return this._LocalidadRegistro; }
            set { this._LocalidadRegistro = value; }
        }

        [DataMember]
        public string NumRegistro
        {
            get { return this._NumRegistro; }
            set { this._NumRegistro = value; }
        }

        [DataMember]
        public string FincaRegistral
        {
            get { return this._FincaRegistral; }
            set { this._FincaRegistral = value; }
        }

        /// <summary>
        /// Registry identifiers (LocalidadRegistro, NumRegistro, FincaRegistral, IDUFIR,
        /// RefCatastral) are all free text, so leading zeros and mixed letters are kept as entered.
        /// </summary>
        [DataMember]
        public string IDUFIR
        {
            get { return this._IDUFIR; }
            set { this._IDUFIR = value; }
        }

        [DataMember]
        public string RefCatastral
        {
            get { return this._RefCatastral; }
            set { this._RefCatastral = value; }
        }

        [DataMember]
        public string TipoVia
        {
            get { return this._TipoVia; }
            set { this._TipoVia = value; }
        }

        /// <summary>
        /// The address arrives split into separate text parts (street type, street, number, portal,
        /// stair, floor, door, postal code, locality, town), and no combined address is built here.
        /// </summary>
        [DataMember]
        public string DireccionSolicitud
        {
            get { return this._DireccionSolicitud; }
            set { this._DireccionSolicitud = value; }
        }

        [DataMember]
        public string NumeroSolicitud
        {
            get { return this._NumeroSolicitud; }
            set { this._NumeroSolicitud = value; }
        }

        [DataMember]
        public string PortalSolicitud
        {
            get { return this._PortalSolicitud; }
            set { this._PortalSolicitud = value; }
        }

        [DataMember]
        public string EscaleraSolicitud
        {
            get { return this._EscaleraSolicitud; }
            set { this._EscaleraSolicitud = value; }
        }

        [DataMember]
        public string PisoSolicitud
        {
            get { return this._PisoSolicitud; }
            set { this._PisoSolicitud = value; }
        }

        [DataMember]
        public string PuertaSolicitud
        {
            get { return this._PuertaSolicitud; }
            set { this._PuertaSolicitud = value; }
        }

        [DataMember]
        public string CodigoPostalSolicitud
        {
            get { return this._CodigoPostalSolicitud; }
            set { this._CodigoPostalSolicitud = value; }
        }

        [DataMember]
        public string LocalidadSolicitud
        {
            get { return this._LocalidadSolicitud; }
            set { this._LocalidadSolicitud = value; }

        }

        [DataMember]
        public string PoblacionSolicitud
        {
            get { return this._PoblacionSolicitud; }
            set { this._PoblacionSolicitud = value; }

        }

        [DataMember]
        public string ObsValoracion
        {
            get { return _ObsValoracion; }
            set { _ObsValoracion = value; }
        }

        /// <summary>
        /// CodigoRemesa, CodigoProcedencia, CodigoGrupoServicioProcedencia, CodigoGestion and
        /// CodigoInmueble are plain ints with 0 as the unset default.
        /// </summary>
        [DataMember]
        public int CodigoRemesa
        {
            get { return _CodigoRemesa; }
            set { _CodigoRemesa = value; }
        }

        [DataMember]
        public int CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }

        }

        [DataMember]
        public int CodigoGrupoServicioProcedencia
        {
            get { return this._CodigoGrupoServicioProcedencia; }
            set { this._CodigoGrupoServicioProcedencia = value; }

        }

        [DataMember]
        public int CodigoGestion
        {
            get { return this._CodigoGestion; }
            set { this._CodigoGestion = value; }
        }

        [DataMember]
        public int CodigoInmueble
        {
            get { return this._CodigoInmueble; }
            set { this._CodigoInmueble = value; }
        }

        [DataMember]
        public bool Existe
        {
            get { return _Existe; }
            set { _Existe = value; }
        }

        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        /// <summary>
        /// Last member; like the rest it is a plain text pass-through whose empty default can be
        /// replaced by null through the setter.
        /// </summary>
        [DataMember]
        public string SGestor
        {
            get { return this._SGestor; }
            set { this._SGestor = value; }
        }
        #endregion
    }
}
