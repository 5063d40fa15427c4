using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Clase que representa la entidad "MunicipioOrdenanza", sus propiedades y métodos.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntMunicipioOrdenanzaModel : IVigenciaModel, IDocumentacion
    {
        #region Constructors

        /// <summary>
        /// Constructor por defecto de la clase <bold>EntMunicipioOrdenanzaModel</bold>.
        /// </summary>
        public EntMunicipioOrdenanzaModel() { }

        #endregion Constructors

        #region Fields

        private int _Id = 0;
        private int _IdMunicipio = 0;
        /// <summary>
        /// Both dates default to DateTime.MinValue, so an ordinance loaded without them gets an
        /// empty validity range when filtered through IVigenciaModel.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// The payment type is required (int), while the subtype is optional (int?); a null subtype
        /// means the ordinance is not tied to a specific subtype.
        /// </summary>
        private int _IdTipoPago = 0;
        private int? _IdSubtipoPago = null;

        /// <summary>
        /// These names come from the joined type and subtype tables through the "TipoPagoTercero"
        /// and "SubtipoPagoTercero" column names.
        /// </summary>
        private string _TipoPagoTercero = "";
        private string _SubtipoPagoTercero = "";

        #endregion Fields

        #region Properties

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntMunicipioOrdenanza.Id.
        /// DateBase: Id (int).
        /// PrimaryKey, NotNull.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntMunicipioOrdenanza.IdMunicipio.
        /// DateBase: IdMunicipio (int).
        /// PrimaryKey, NotNull.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdMunicipio")]
        public int IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntMunicipioOrdenanza.VigenciaDesde.
        /// DateBase: VigenciaDesde (datetime).
        /// Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntMunicipioOrdenanza.VigenciaHasta.
        /// DateBase: VigenciaHasta (datetime).
        /// Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        } 

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntMunicipioOrdenanza.IdTipoPago.
        /// DateBase: IdTipoPago (int).
        /// NotNull, ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdTipoPago")]
        public int IdTipoPago
        {
            get { return _IdTipoPago; }
            set { _IdTipoPago = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntMunicipioOrdenanza.IdSubtipoPago.
        /// DateBase: IdSubtipoPago (int).
        /// Nullable, ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdSubtipoPago")]
        public int? IdSubtipoPago
        {
            get { return _IdSubtipoPago; }
            set { _IdSubtipoPago = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntTipoPagoTercero.Nombre.
        /// DateBase: Nombre (string).
        /// ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TipoPagoTercero")]
        public string TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntSubtipoPagoTercero.Nombre.
        /// DateBase: Nombre (string).
        /// ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("SubtipoPagoTercero")]
        public string SubtipoPagoTercero
        {
            get { return _SubtipoPagoTercero; }
            set { _SubtipoPagoTercero = value; }
        }

        /// <summary>
        /// Unlike the account models, an ordinance's validity comes from its own dates, read
        /// straight from the fields.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this._VigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this._VigenciaHasta; }
        }

        #endregion Properties
    }
}
