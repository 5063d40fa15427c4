using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Clase que representa la entidad "AdministracionPublicaCuentaCorriente", sus propiedades y métodos.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntAdministracionPublicaCuentaCorrienteModel : IVigenciaModel
    {
        #region Constructors

        /// <summary>
        /// Constructor por defecto de la clase <bold>EntAdministracionPublicaCuentaCorrienteModel</bold>.
        /// </summary>
        public EntAdministracionPublicaCuentaCorrienteModel() { }

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Every field starts at a fixed default, so a column that is absent from the result leaves
        /// 0, an empty string or DateTime.MinValue rather than null.
        /// </summary>
        private int _Id = 0;
        private int _IdAdministracionPublica = 0;
        private int _IdCuentaCorriente = 0;
        /// <summary>
        /// The three ids below stay nullable because the request joins their tables with a LEFT
        /// JOIN, so a row may carry no payment type, subtype or managing company.
        /// </summary>
        private int? _IdTipoPagoTercero = null;
        private int? _IdSubtipoPagoTercero = null;
        private int? _IdEmpresaGestora = null;
        /// <summary>
        /// DateTime.MinValue is the default until a value is loaded, so code that reads FechaBaja
        /// cannot tell an unset date from a real one by a null check.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// The descriptive strings come from joined tables, and their column names must match the
        /// aliases in the request ("CuentaCorriente", "TipoMovimiento", "SubtipoMovimiento",
        /// "EmpresaGestora").
        /// </summary>
        private string _CuentaCorriente = "";
        private string _TipoMovimiento = "";
        private string _SubtipoMovimiento = "";
        private string _EmpresaGestora = "";
        /// <summary>
        /// The validity dates are those of the linked current account, not of this assignment row;
        /// they map to the aliases CCVigenciaDesde and CCVigenciaHasta.
        /// </summary>
        private DateTime _CuentaCorrienteVigenciaDesde = DateTime.MinValue;
        private DateTime _CuentaCorrienteVigenciaHasta = DateTime.MinValue;
        private string _CuentaCorrienteDescripcion = "";

        #endregion Fields

        #region Properties
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.Id.
        /// DateBase: Id (int).
        /// PrimaryKey, Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdAdministracionPublica.
        /// DateBase: IdAdministracionPublica (int).
        /// ForeignKey, Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdAdministracionPublica")]
        public int IdAdministracionPublica
        {
            get { return _IdAdministracionPublica; }
            set { _IdAdministracionPublica = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdCuentaCorriente.
        /// DateBase: IdCuentaCorriente (int).
        /// ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdCuentaCorriente")]
        public int IdCuentaCorriente
        {
            get { return _IdCuentaCorriente; }
            set { _IdCuentaCorriente = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.FechaBaja.
        /// DateBase: FechaBaja (datetime).
        /// NotNull.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdTipoPagoTercero.
        /// DateBase: IdTipoPagoTercero (int).
        /// Nullable, ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdTipoPagoTercero")]
        public int? IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdSubtipoPagoTercero.
        /// DateBase: IdSubtipoPagoTercero (int).
        /// Nullable, ForeignKey.
        /// </summary>
        [DataTableColumnAssignation("IdSubtipoPagoTercero")]
        [DataMember()]
        public int? IdSubtipoPagoTercero
        {
            get { return _IdSubtipoPagoTercero; }
            set { _IdSubtipoPagoTercero = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdEmpresaGestora.
        /// DateBase: IdEmpresaGestora (int).
        /// Nullable, ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdEmpresaGestora")]
        public int? IdEmpresaGestora
        {
            get { return _IdEmpresaGestora; }
            set { _IdEmpresaGestora = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntCuentaCorriente.CCC.
        /// DateBase: CCC (string).
        /// ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CuentaCorriente")]
        public string CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntTipoPagoTercero.Nombre.
        /// DateBase: Nombre (string).
        /// ForeignKey.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TipoMovimiento")]
        public string TipoMovimiento
        {
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntSubtipoPagoTercero.Nombre.
        /// DateBase: Nombre (string).
        /// ForeignKey.
        /// </summary>
        [DataTableColumnAssignation("SubtipoMovimiento")]
        [DataMember()]
        public string SubtipoMovimiento
        {
            get { return _SubtipoMovimiento; }
            set { _SubtipoMovimiento = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublica.Nombre.
        /// DateBase: Nombre (string).
        /// ForeignKey.
        /// </summary>
        [DataTableColumnAssignation("EmpresaGestora")]
        [DataMember()]
        public string EmpresaGestora
        {
            get { return _EmpresaGestora; }
            set { _EmpresaGestora = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntCuentaCorriente.VigenciaDesde.
        /// DateBase: VigenciaDesde (datetime).
        /// ForeignKey.
        /// </summary>
        [DataTableColumnAssignation("CCVigenciaDesde")]
        [DataMember()]
        public DateTime CuentaCorrienteVigenciaDesde
        {
            get { return _CuentaCorrienteVigenciaDesde; }
            set { _CuentaCorrienteVigenciaDesde = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntCuentaCorriente.VigenciaHasta.
        /// DateBase: VigenciaHasta (datetime).
        /// ForeignKey.
        /// </summary>
        [DataTableColumnAssignation("CCVigenciaHasta")]
        [DataMember()]
        public DateTime CuentaCorrienteVigenciaHasta
        {
            get { return _CuentaCorrienteVigenciaHasta; }
            set { _CuentaCorrienteVigenciaHasta = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntCuentaCorriente.Descripcion.
        /// DateBase: Descripcion (string).
        /// ForeignKey.
        /// </summary>
        [DataTableColumnAssignation("CCDescripcion")]
        [DataMember()]
        public string CuentaCorrienteDescripcion
        {
            get { return _CuentaCorrienteDescripcion; }
            set { _CuentaCorrienteDescripcion = value; }
        }

        /// <summary>
        /// The validity filter reads the dates of the linked current account, so this row counts as
        /// current exactly when its account does.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return CuentaCorrienteVigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return CuentaCorrienteVigenciaHasta; }
        }
        #endregion Properties
    }
}
