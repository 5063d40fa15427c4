using System;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Soa
{
    #region Includes

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows;
    using Generic.ModeledBusiness;
    using Generic.Controls;
    using Generic.FilterFormMVC.Models.EntityBusiness;
    using Generic.Utils;
    using Generic.Validation;
    using Generic.Log;
    using Generic.Web;
    using Generic.Themes;

    #endregion

    #region Custom Using

    using Generic.Interfaces;

    #endregion


    #region Model

    /// <summary>
    /// Class <see cref="EntAlteracionCatastralModel" />.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntAlteracionCatastralModel : IDocumentacion
    {
        #region Variables

        ///<summary>
        ///Variable <see cref="_Id"/>.
        ///</summary>
        private int _Id = 0;

        ///<summary>
        ///Variable <see cref="_IdDelegacion"/>.
        ///</summary>
        private int _IdDelegacion = 0;

        ///<summary>
        ///Variable <see cref="_IdVertical"/>.
        ///</summary>
        private int _IdVertical = 0;

        ///<summary>
        ///Variable <see cref="_IdReferencia"/>.
        ///</summary>
        private string _IdReferencia = "";

        ///<summary>
        ///Variable <see cref="_IdLote"/>.
        ///</summary>
        private string _IdLote = "";

        ///<summary>
        ///Variable <see cref="_IdPrioridad"/>.
        ///</summary>
        private int _IdPrioridad = 0;

        ///<summary>
        ///Variable <see cref="_IdTipoAlteracion"/>.
        ///</summary>
        private int _IdTipoAlteracion = 0;

        ///<summary>
        ///Variable <see cref="_IdEstadoPeticion"/>.
        ///</summary>
        private int _IdEstadoPeticion = 0;

        ///<summary>
        ///Variable <see cref="_IdEstadoExpediente"/>.
        ///</summary>
        private int _IdEstadoExpediente = 0;
        /// <summary>
        /// Initialised to 0 rather than left unset, so a new request carries user 0 until the
        /// loader assigns a real user; code that checks for an owner has to treat 0 as no user.
        /// </summary>
        private int _IdUsuario = 0;

        ///<summary>
        ///Variable <see cref="_MailNotificacion"/>.
        ///</summary>
        private string _MailNotificacion = "";

        ///<summary>
        ///Variable <see cref="_CodigoNotario"/>.
        ///</summary>
        private string _CodigoNotario = "";

        ///<summary>
        ///Variable <see cref="_CodigoProtocolo"/>.
        ///</summary>
        private string _CodigoProtocolo = "";

        ///<summary>
        ///Variable <see cref="_NumeroExpedienteCatastro"/>.
        ///</summary>
        private string _NumeroExpedienteCatastro = "";

        ///<summary>
        ///Variable <see cref="_MotivoIncidencia"/>.
        ///</summary>
        private string _MotivoIncidencia = "";

        ///<summary>
        ///Variable <see cref="_FechaCreacion"/>.
        ///</summary>
        private DateTime _FechaCreacion = DateTime.MinValue;

        ///<summary>
        ///Variable <see cref="_FechaInicioSolicitud"/>.
        ///</summary>
        private Nullable<DateTime> _FechaInicioSolicitud = null;

        ///<summary>
        ///Variable <see cref="_FechaFinSolicitud"/>.
        ///</summary>
        private Nullable<DateTime> _FechaFinSolicitud = null;

        ///<summary>
        ///Variable <see cref="_FechaCierreExpediente"/>.
        ///</summary>
        private Nullable<DateTime> _FechaCierreExpediente = null;

        ///<summary>
        ///Variable <see cref="_FechaIncidencia"/>.
        ///</summary>
        private Nullable<DateTime> _FechaIncidencia = null;

        ///<summary>
        ///Variable <see cref="_FechaRecepcion"/>.
        ///</summary>
        private Nullable<DateTime> _FechaRecepcion = null;

        ///<summary>
        ///Variable <see cref="_Facturable"/>.
        ///</summary>
        private int _Facturable = 0;

        ///<summary>
        ///Variable <see cref="_IdUnidadOperativa"/>.
        ///</summary>
        private Nullable<int> _IdUnidadOperativa = null;

        ///<summary>
        ///Variable <see cref="_IdProductoUnidadOperativa"/>.
        ///</summary>
        private Nullable<int> _IdProductoUnidadOperativa = null;

        ///<summary>
        ///Variable <see cref="_Expediente"/>.
        ///</summary>
        private string _Expediente = "";

        /// <summary>
        /// Defaults to 0 like the other integer keys, so a request read from a row with no billing
        /// client reports client 0, not null, and 0 has to be read as unassigned.
        /// </summary>
        private int _IdClienteFacturacion = 0;

        ///<summary>
        ///Variable <see cref="_Delegacion"/>.
        ///</summary>
        private string _Delegacion = "";

        ///<summary>
        ///Variable <see cref="_AbreviaturaDelegacion"/>.
        ///</summary>
        private string _AbreviaturaDelegacion = "";

        ///<summary>
        ///Variable <see cref="_Vertical"/>.
        ///</summary>
        private string _Vertical = "";

        ///<summary>
        ///Variable <see cref="_Usuario"/>.
        ///</summary>
        private string _Usuario = "";

        ///<summary>
        ///Variable <see cref="_UnidadOperativa"/>.
        ///</summary>
        private string _UnidadOperativa = "";

        ///<summary>
        ///Variable <see cref="_Producto"/>.
        ///</summary>
        private string _Producto = "";

        ///<summary>
        ///Variable <see cref="_ConsultaExpedienteCatastral"/>.
        ///</summary>
        private Nullable<int> _ConsultaExpedienteCatastral = null;

        /// <summary>
        /// Display name that pairs with IdClienteFacturacion; it starts as an empty string so
        /// bindings and string work never meet null before the row is loaded.
        /// </summary>
        private string _ClienteFacturacion = "";

        /// <summary>
        /// Created empty at construction, so a request with no property references serialises as an
        /// empty list and readers can enumerate it without a null check. The setter still accepts
        /// null, and a null assigned there is returned as it stands.
        /// </summary>
        private List<EntAlteracionCatastralRCModel> _ReferenciasCatastrales = new List<EntAlteracionCatastralRCModel>();

        #endregion

        #region Constructores

        /// <summary>
        /// Parameterless constructor kept for binary and data-contract serialisation and for
        /// mapping from table rows; every field already holds its default, so nothing is set here.
        /// </summary>
        public EntAlteracionCatastralModel()
        {
        }

        #endregion



        #region Propiedades


        ///<summary>
        ///Property <see cref="Id" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            // Plain backing-field accessors with no validation, so any value from a table row or a
            // caller is stored unchanged; checks live on the request model, not here.
            get { return _Id; }
            set { _Id = value; }
        }

        ///<summary>
        ///Property <see cref="IdDelegacion" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdDelegacion")]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        ///<summary>
        ///Property <see cref="IdVertical" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdVertical")]
        public int IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        ///<summary>
        ///Property <see cref="IdReferencia" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdReferencia")]
        public string IdReferencia
        {
            get { return _IdReferencia; }
            set { _IdReferencia = value; }
        }

        ///<summary>
        ///Property <see cref="IdLote" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdLote")]
        public string IdLote
        {
            get { return _IdLote; }
            set { _IdLote = value; }
        }

        ///<summary>
        ///Property <see cref="IdPrioridad" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdPrioridad")]
        public int IdPrioridad
        {
            get { return _IdPrioridad; }
            set { _IdPrioridad = value; }
        }

        ///<summary>
        ///Property <see cref="IdTipoAlteracion" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdTipoAlteracion")]
        public int IdTipoAlteracion
        {
            get { return _IdTipoAlteracion; }
            set { _IdTipoAlteracion = value; }
        }

        ///<summary>
        ///Property <see cref="IdEstadoPeticion" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdEstadoPeticion")]
        public int IdEstadoPeticion
        {
            get { return _IdEstadoPeticion; }
            set { _IdEstadoPeticion = value; }
        }

        ///<summary>
        ///Property <see cref="IdEstadoExpediente" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdEstadoExpediente")]
        public int IdEstadoExpediente
        {
            get { return _IdEstadoExpediente; }
            set { _IdEstadoExpediente = value; }
        }

        ///<summary>
        ///Property <see cref="IdUsuario" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdUsuario")]
        public int IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }

        ///<summary>
        ///Property <see cref="MailNotificacion" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("MailNotificacion")]
        public string MailNotificacion
        {
            get { return _MailNotificacion; }
            set { _MailNotificacion = value; }
        }

        ///<summary>
        ///Property <see cref="CodigoNotario" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoNotario")]
        public string CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }

        ///<summary>
        ///Property <see cref="CodigoProtocolo" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoProtocolo")]
        public string CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        ///<summary>
        ///Property <see cref="NumeroExpedienteCatastro" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("NumeroExpedienteCatastro")]
        public string NumeroExpedienteCatastro
        {
            get { return _NumeroExpedienteCatastro; }
            set { _NumeroExpedienteCatastro = value; }
        }

        ///<summary>
        ///Property <see cref="MotivoIncidencia" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("MotivoIncidencia")]
        public string MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }

        ///<summary>
        ///Property <see cref="FechaCreacion" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("FechaCreacion")]
        public DateTime FechaCreacion
        {
            // Non-nullable, so a row with no creation date reads as DateTime.MinValue; compare
            // against MinValue, not null, to find a missing value.
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        ///<summary>
        ///Property <see cref="FechaInicioSolicitud" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("FechaInicioSolicitud")]
        public Nullable<DateTime> FechaInicioSolicitud
        {
            // Nullable, unlike FechaCreacion, so an unset start date stays null and code must test
            // HasValue before using it.
            get { return _FechaInicioSolicitud; }
            set { _FechaInicioSolicitud = value; }
        }

        ///<summary>
        ///Property <see cref="FechaFinSolicitud" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("FechaFinSolicitud")]
        public Nullable<DateTime> FechaFinSolicitud
        {
            get { return _FechaFinSolicitud; }
            set { _FechaFinSolicitud = value; }
        }

        ///<summary>
        ///Property <see cref="FechaCierreExpediente" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("FechaCierreExpediente")]
        public Nullable<DateTime> FechaCierreExpediente
        {
            get { return _FechaCierreExpediente; }
            set { _FechaCierreExpediente = value; }
        }

        ///<summary>
        ///Property <see cref="FechaIncidencia" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("FechaIncidencia")]
        public Nullable<DateTime> FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }

        ///<summary>
        ///Property <see cref="FechaRecepcion" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("FechaRecepcion")]
        public Nullable<DateTime> FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        ///<summary>
        ///Property <see cref="Facturable" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("Facturable")]
        public int Facturable
        {
            // Kept as an int rather than a bool to match the column named in
            // DataTableColumnAssignation; changing the type would break that mapping.
            get { return _Facturable; }
            set { _Facturable = value; }
        }

        ///<summary>
        ///Property <see cref="IdUnidadOperativa" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public Nullable<int> IdUnidadOperativa
        {
            // Nullable because a request need not belong to an operating unit; the UnidadOperativa
            // name stays an empty string in that case.
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        ///<summary>
        ///Property <see cref="IdProductoUnidadOperativa" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("IdProductoUnidadOperativa")]
        public Nullable<int> IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }

        ///<summary>
        ///Property <see cref="Expediente" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("Expediente")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        ///<summary>
        ///Property <see cref="Delegacion" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        ///<summary>
        ///Property <see cref="AbreviaturaDelegacion" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("AbreviaturaDelegacion")]
        public string AbreviaturaDelegacion
        {
            get { return _AbreviaturaDelegacion; }
            set { _AbreviaturaDelegacion = value; }
        }

        ///<summary>
        ///Property <see cref="Vertical" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("Vertical")]
        public string Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        ///<summary>
        ///Property <see cref="Usuario" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("Usuario")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        ///<summary>
        ///Property <see cref="UnidadOperativa" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        ///<summary>
        ///Property <see cref="Producto" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("Producto")]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        ///<summary>
        ///Property <see cref="ConsultaExpedienteCatastral" />.
        ///</summary>
        [DataMember]
        [DataTableColumnAssignation("ConsultaExpedienteCatastral")]
        public Nullable<int> ConsultaExpedienteCatastral
        {
            // Nullable int, so null stands apart from any stored value, including 0.
            get { return _ConsultaExpedienteCatastral; }
            set { _ConsultaExpedienteCatastral = value; }
        }

        /// <summary>
        /// Serialised with the request but has no DataTableColumnAssignation, so row mapping never
        /// fills it; the references have to be loaded and attached separately.
        /// </summary>
        [DataMember]
        public List<EntAlteracionCatastralRCModel> ReferenciasCatastrales { get => _ReferenciasCatastrales; set => _ReferenciasCatastrales = value; }

        /// <summary>
        /// Written as an expression-bodied property yet mapped and serialised the same way as the
        /// older accessors; the column name in the attribute must match the table.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdClienteFacturacion")]
        public int IdClienteFacturacion { get => _IdClienteFacturacion; set => _IdClienteFacturacion = value; }

        /// <summary>
        /// Mapped from its own column, so it holds whatever name the row carries and is not looked
        /// up from IdClienteFacturacion here.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ClienteFacturacion")]
        public string ClienteFacturacion { get => _ClienteFacturacion; set => _ClienteFacturacion = value; }
        #endregion
    }

    #endregion

}
