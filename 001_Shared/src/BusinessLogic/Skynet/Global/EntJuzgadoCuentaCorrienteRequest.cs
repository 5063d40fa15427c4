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
    /// Clase que representa la entidad "JuzgadoCuentaCorriente", sus propiedades y métodos.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntJuzgadoCuentaCorrienteRequest : GenericModel, IVigenciaRequest
    {
        #region Constructors

        /// <summary>
        /// The constructor marks the request and two of its fields for auditing and adds the join
        /// that the joined-column fields need.
        /// </summary>
        public EntJuzgadoCuentaCorrienteRequest()
        {
            HasFiles = false;
            Auditar = true;
            IdCuentaCorriente.Auditar = true;
            FechaBaja.Auditar = true;

            // Without this LEFT JOIN the columns taken from CuentaCorriente (CCC and the validity
            // dates) cannot be resolved; because it is a LEFT JOIN, rows whose account has no
            // match are still returned, with those columns empty.
            List<Condition> ListadoCondicionesCuentaCorriente = new List<Condition>();
            ListadoCondicionesCuentaCorriente.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.JuzgadoCuentaCorriente, "IdCuentaCorriente"), string.Format("{0}.{1}", TipoTablaBD.CuentaCorriente, "Id")));
            Relation CuentaCorrienteRelation = new Relation(TipoTablaBD.JuzgadoCuentaCorriente, TipoTablaBD.CuentaCorriente, RelationType.LeftJoin, ListadoCondicionesCuentaCorriente);
            RelationList.Add(CuentaCorrienteRelation);
        }
        #endregion Constructors

        #region Fields

        private Field _Id = new Field("JuzgadoCuentaCorriente.Id", System.Data.DbType.Int32, TipoTablaBD.JuzgadoCuentaCorriente, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The display label says "Administración pública" although the field holds the court id;
        /// the search type used for it is the court search.
        /// </summary>
        private Field _IdJuzgado = new Field("JuzgadoCuentaCorriente.IdJuzgado", System.Data.DbType.Int32, TipoTablaBD.JuzgadoCuentaCorriente, "Administración pública", false, false, false, true, null, TipoBusqueda.SkyNetJuzgado);
        private Field _IdCuentaCorriente = new Field("JuzgadoCuentaCorriente.IdCuentaCorriente", System.Data.DbType.Int32, TipoTablaBD.JuzgadoCuentaCorriente, "Cuenta Corriente", false, false, false, true, null, TipoBusqueda.CuentaCorriente);
        private Field _FechaBaja = new Field("JuzgadoCuentaCorriente.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.JuzgadoCuentaCorriente, "FechaBaja", false, false, false, false, false, false);
        private Field _CuentaCorriente = new Field("CuentaCorriente.CCC AS CuentaCorriente", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Nombre Cuenta Corriente", false, false, false, false, false, false);
        /// <summary>
        /// The validity dates are declared with DbType.String even though the model reads them as
        /// DateTime; the two declarations must stay in line with each other for loading to work.
        /// </summary>
        private Field _CuentaCorrienteVigenciaDesde = new Field("CuentaCorriente.VigenciaDesde AS CCVigenciaDesde", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Vigencia Desde Cuenta Corriente", false, false, false, false, false, false);
        private Field _CuentaCorrienteVigenciaHasta = new Field("CuentaCorriente.VigenciaHasta AS CCVigenciaHasta", System.Data.DbType.String, TipoTablaBD.CuentaCorriente, "Vigencia Hasta Cuenta Corriente", false, false, false, false, false, false);
        /// <summary>
        /// Vigente has no table and no column expression of its own; it is a yes/no filter value
        /// typed by TipoSiNo and is marked Calculated.
        /// </summary>
        private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);

        #endregion Fields

        #region Properties

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoCuentaCorriente.Id.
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
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoCuentaCorriente.IdJuzgado.
        /// DateBase: IdJuzgado (int).
        /// Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdJuzgado
        {
            get { return _IdJuzgado; }
            set { _IdJuzgado = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoCuentaCorriente.IdCuentaCorriente.
        /// DateBase: IdCuentaCorriente (int).
        /// Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdCuentaCorriente
        {
            get { return _IdCuentaCorriente; }
            set { _IdCuentaCorriente = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoCuentaCorriente.FechaBaja.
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
        /// The validity interface resolves to the current account's dates, so filtering by validity
        /// depends on the join added in the constructor.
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
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoCuentaCorriente.Vigente.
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
