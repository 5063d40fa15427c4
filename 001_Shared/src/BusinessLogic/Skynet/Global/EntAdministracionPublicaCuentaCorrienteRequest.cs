using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Clase que representa la entidad "AdministracionPublicaCuentaCorriente", sus propiedades y métodos.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntAdministracionPublicaCuentaCorrienteRequest : GenericModel, IVigenciaRequest
    {
        #region Constructors

        /// <summary>
        /// Four LEFT JOINs are added, one for each joined description. Every joined-column field
        /// below depends on its join, and LEFT keeps rows whose optional ids are null.
        /// </summary>
        public EntAdministracionPublicaCuentaCorrienteRequest()
        {
            HasFiles = false;
            Auditar = true;
            // Only the account link and FechaBaja are marked for auditing, in addition to the
            // request as a whole.
            IdCuentaCorriente.Auditar = true;
            FechaBaja.Auditar = true;

            List<Condition> ListadoCondicionesCuentaCorriente = new List<Condition>();
            ListadoCondicionesCuentaCorriente.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaCuentaCorriente, "IdCuentaCorriente"), string.Format("{0}.{1}", TipoTablaBD.CuentaCorriente, "Id")));
            Relation CuentaCorrienteRelation = new Relation(TipoTablaBD.AdministracionPublicaCuentaCorriente, TipoTablaBD.CuentaCorriente, RelationType.LeftJoin, ListadoCondicionesCuentaCorriente);
            RelationList.Add(CuentaCorrienteRelation);

            List<Condition> ListadoCondicionesTipoPagoTercero = new List<Condition>();
            ListadoCondicionesTipoPagoTercero.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaCuentaCorriente, "IdTipoPagoTercero"), string.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id")));
            Relation TipoPagoTerceroRelation = new Relation(TipoTablaBD.AdministracionPublicaCuentaCorriente, TipoTablaBD.TipoPagoTerceros, RelationType.LeftJoin, ListadoCondicionesTipoPagoTercero);
            RelationList.Add(TipoPagoTerceroRelation);
            
            List<Condition> ListadoCondicionesSubtipoPagoTercero = new List<Condition>();
            ListadoCondicionesSubtipoPagoTercero.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaCuentaCorriente, "IdSubtipoPagoTercero"), string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "Id")));
            Relation SubtipoPagoTerceroRelation = new Relation(TipoTablaBD.AdministracionPublicaCuentaCorriente, TipoTablaBD.SubtipoPagoTercero, RelationType.LeftJoin, ListadoCondicionesSubtipoPagoTercero);
            RelationList.Add(SubtipoPagoTerceroRelation);
            
            // The managing company is itself a public administration, so this joins
            // AdministracionPublica a second time on IdEmpresaGestora. Any filter on that table's
            // columns therefore applies to the managing company, not to the owning body.
            List<Condition> ListadoCondicionesEmpresaGestora = new List<Condition>();
            ListadoCondicionesEmpresaGestora.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.AdministracionPublicaCuentaCorriente, "IdEmpresaGestora"), string.Format("{0}.{1}", TipoTablaBD.AdministracionPublica, "Id")));
            Relation EmpresaGestoraRelation = new Relation(TipoTablaBD.AdministracionPublicaCuentaCorriente, TipoTablaBD.AdministracionPublica, RelationType.LeftJoin, ListadoCondicionesEmpresaGestora);
            RelationList.Add(EmpresaGestoraRelation);
        }
        #endregion Constructors

        #region Fields

        private Field _Id = new Field("AdministracionPublicaCuentaCorriente.Id", System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaCuentaCorriente, "Id", true, true, true, true, false, false);
        private Field _IdAdministracionPublica = new Field("AdministracionPublicaCuentaCorriente.IdAdministracionPublica", System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaCuentaCorriente, "Administración pública", false, false, false, true, null, TipoBusqueda.SkynetAdministracionPublica);
        /// <summary>
        /// Unlike the court version, this account id carries no RequiredFieldValidator, so it is
        /// not checked as required here.
        /// </summary>
        private Field _IdCuentaCorriente = new Field("AdministracionPublicaCuentaCorriente.IdCuentaCorriente", System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaCuentaCorriente, "Cuenta Corriente", false, false, false, false, null, TipoBusqueda.CuentaCorriente);
        private Field _FechaBaja = new Field("AdministracionPublicaCuentaCorriente.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.AdministracionPublicaCuentaCorriente, "FechaBaja", false, false, false, false, false, false);
        private Field _IdTipoPagoTercero = new Field("AdministracionPublicaCuentaCorriente.IdTipoPagoTercero", System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaCuentaCorriente, "Id Tipo Pago Tercero", false, false, false, false, false, false);
        private Field _IdSubtipoPagoTercero = new Field("AdministracionPublicaCuentaCorriente.IdSubtipoPagoTercero", System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaCuentaCorriente, "Id Subtipo Pago Tercero", false, false, false, false, false, false);
        private Field _IdEmpresaGestora = new Field("AdministracionPublicaCuentaCorriente.IdEmpresaGestora", System.Data.DbType.Int32, TipoTablaBD.AdministracionPublicaCuentaCorriente, "Id Empresa Gestora", false, false, false, false, false, false);
        private Field _CuentaCorriente = new Field("CuentaCorriente.CCC AS CuentaCorriente", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Nombre Cuenta Corriente", false, false, false, false, false, false);
        /// <summary>
        /// Each alias must match the DataTableColumnAssignation name in the model; renaming one
        /// side leaves that model property empty.
        /// </summary>
        private Field _TipoMovimiento = new Field("TipoPagoTercero.Nombre AS TipoMovimiento", System.Data.DbType.String, TipoTablaBD.TipoPagoTerceros, "Tipo Movimiento", false, false, false, false, false, false);
        private Field _SubtipoMovimiento = new Field("SubtipoPagoTercero.Nombre AS SubtipoMovimiento", System.Data.DbType.String, TipoTablaBD.SubtipoPagoTercero, "Subtipo Movimiento", false, false, false, false, false, false);
        private Field _EmpresaGestora = new Field("AdministracionPublica.Nombre AS EmpresaGestora", System.Data.DbType.String, TipoTablaBD.AdministracionPublica, "Empresa Gestora", false, false, false, false, false, false);
        /// <summary>
        /// Declared as String even though the model reads DateTime; keep this consistent with the
        /// court request and with the model.
        /// </summary>
        private Field _CuentaCorrienteVigenciaDesde = new Field("CuentaCorriente.VigenciaDesde AS CCVigenciaDesde", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Vigencia Desde Cuenta Corriente", false, false, false, false, false, false);
        private Field _CuentaCorrienteVigenciaHasta = new Field("CuentaCorriente.VigenciaHasta AS CCVigenciaHasta", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Vigencia Hasta Cuenta Corriente", false, false, false, false, false, false);
        private Field _CuentaCorrienteDescripcion = new Field("CuentaCorriente.Descripcion AS CCDescripcion", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Descripción Cuenta Corriente", false, false, false, false, false, false);
        private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);

        #endregion Fields

        #region Properties

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.Id.
        /// DateBase: Id (int).
        /// PrimaryKey, Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdAdministracionPublica.
        /// DateBase: IdAdministracionPublica (int).
        /// Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdAdministracionPublica
        {
            get { return _IdAdministracionPublica; }
            set { _IdAdministracionPublica = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdCuentaCorriente.
        /// DateBase: IdCuentaCorriente (int).
        /// FK.
        /// </summary>
        [DataMember()]
        public Field IdCuentaCorriente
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
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdTipoPagoTercero.
        /// DateBase: IdTipoPagoTercero (int).
        /// FK, Nullable.
        /// </summary>
        [DataMember()]
        public Field IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdSubtipoPagoTercero.
        /// DateBase: IdSubtipoPagoTercero (int).
        /// FK, Nullable.
        /// </summary>
        [DataMember()]
        public Field IdSubtipoPagoTercero
        {
            get { return _IdSubtipoPagoTercero; }
            set { _IdSubtipoPagoTercero = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.IdEmpresaGestora.
        /// DateBase: IdEmpresaGestora (int).
        /// FK, Nullable.
        /// </summary>
        [DataMember()]
        public Field IdEmpresaGestora
        {
            get { return _IdEmpresaGestora; }
            set { _IdEmpresaGestora = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntCuentaCorriente.CCC.
        /// DateBase: CCC (string).
        /// FK.
        /// </summary>
        [DataMember()]
        public Field CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntCuentaCorriente.VigenciaDesde.
        /// DateBase: VigenciaDesde (datetime).
        /// FK.
        /// </summary>
        [DataMember()]
        public Field CuentaCorrienteVigenciaDesde
        {
            get { return _CuentaCorrienteVigenciaDesde; }
            set { _CuentaCorrienteVigenciaDesde = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntCuentaCorriente.VigenciaHasta.
        /// DateBase: VigenciaHasta (datetime).
        /// FK.
        /// </summary>
        [DataMember()]
        public Field CuentaCorrienteVigenciaHasta
        {
            get { return _CuentaCorrienteVigenciaHasta; }
            set { _CuentaCorrienteVigenciaHasta = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntTipoPagoTercero.Nombre.
        /// DateBase: Nombre (string).
        /// FK.
        /// </summary>
        [DataMember()]
        public Field TipoMovimiento
        {
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntSubtipoPagoTercero.Nombre.
        /// DateBase: Nombre (string).
        /// FK.
        /// </summary>
        [DataMember()]
        public Field SubtipoMovimiento
        {
            get { return _SubtipoMovimiento; }
            set { _SubtipoMovimiento = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublica.Nombre.
        /// DateBase: Nombre (string).
        /// FK.
        /// </summary>
        [DataMember()]
        public Field EmpresaGestora
        {
            get { return _EmpresaGestora; }
            set { _EmpresaGestora = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntCuentaCorriente.Descripcion.
        /// DateBase: Descripcion (string).
        /// FK.
        /// </summary>
        [DataMember()]
        public Field CuentaCorrienteDescripcion
        {
            get { return _CuentaCorrienteDescripcion; }
            set { _CuentaCorrienteDescripcion = value; }
        }

        /// <summary>
        /// Validity comes from the account's dates, not from FechaBaja on this row.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return CuentaCorrienteVigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return CuentaCorrienteVigenciaHasta; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntAdministracionPublicaCuentaCorriente.Vigente.
        /// DateBase: Vigente (enumTipoSiNo).
        /// Calculated.
        /// </summary>
        [DataMember()]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
        #endregion Properties
    }
}
