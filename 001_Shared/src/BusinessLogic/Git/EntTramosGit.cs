/*
 * Holds two plain data classes for validity-dated values keyed by region and province. The first
 * holds an amount band from TramoDesde to TramoHasta, two limits and a percentage; the second
 * holds a single Tipo value and a removal date. Both keep their state in private fields behind
 * pass-through properties tagged with result column names. Both expose their validity range
 * through explicit IVigenciaModel members that read VigenciaDesde and VigenciaHasta. Neither class
 * checks its values, so a band with TramoDesde above TramoHasta, or an end date before its start,
 * is stored as given.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Git
{
    #region EntViviendaFamiliarModel
    /// <summary>
    /// Entidad EntViviendaFamiliar
    /// </summary>
    [DataContract, Serializable]
    public class EntViviendaFamiliarModel: IVigenciaModel
    {
        #region Campos

        /// <summary>
        /// Unlike the region id, IdProvincia is nullable and starts as null, so a record with no
        /// province holds null here rather than 0.
        /// </summary>
        private int _Id = 0;
        private int _IdComunidadAutonoma = 0;
        private int? _IdProvincia = null;
        /// <summary>
        /// The band bounds and amounts default to 0, and nothing here orders TramoDesde against
        /// TramoHasta or keeps Porcentaje within a range.
        /// </summary>
        private decimal _TramoDesde = 0;
        private decimal _TramoHasta = 0;
        private decimal _LimiteReduccion = 0;
        private decimal _LimiteHerencia = 0;
        private decimal _Porcentaje = 0;
        /// <summary>
        /// Both validity dates default to DateTime.MinValue, so a model that is never filled also
        /// reports MinValue through IVigenciaModel.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        #endregion

        #region Constructores

        public EntViviendaFamiliarModel() { }

        #endregion

        #region Propiedades

        /// <summary>
        /// Accede a Id
        /// </summary>
        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            // Accessors pass values straight through without checks; the column attribute on each
            // property names the result column it is paired with.
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Accede a IdComunidadAutonoma
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            // IdComunidadAutonoma is a plain int, so unlike the province id it cannot be null and
            // reads 0 by default.
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        /// <summary>
        /// Accede a IdProvincia
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            // The property is nullable to match its field, so callers must check HasValue before
            // reading the id.
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        /// <summary>
        /// Accede a ComunidadAutonoma
        /// </summary>
        [DataMember, DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// Accede a Provincia
        /// </summary>
        [DataMember, DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Accede a TramoDesde
        /// </summary>
        [DataMember, DataTableColumnAssignation("TramoDesde")]
        public decimal TramoDesde
        {
            get { return _TramoDesde; }
            set { _TramoDesde = value; }
        }
        /// <summary>
        /// Accede a TramoHasta
        /// </summary>
        [DataMember, DataTableColumnAssignation("TramoHasta")]
        public decimal TramoHasta
        {
            get { return _TramoHasta; }
            set { _TramoHasta = value; }
        }
        /// <summary>
        /// Accede a LimiteReduccion
        /// </summary>
        [DataMember, DataTableColumnAssignation("LimiteReduccion")]
        public decimal LimiteReduccion
        {
            get { return _LimiteReduccion; }
            set { _LimiteReduccion = value; }
        }
        /// <summary>
        /// Accede a LimiteHerencia
        /// </summary>
        [DataMember, DataTableColumnAssignation("LimiteHerencia")]
        public decimal LimiteHerencia
        {
            get { return _LimiteHerencia; }
            set { _LimiteHerencia = value; }
        }
        /// <summary>
        /// Accede a Porcentaje
        /// </summary>
        [DataMember, DataTableColumnAssignation("Porcentaje")]
        public decimal Porcentaje
        {
            // Porcentaje is stored as given, with no scaling applied, and is 0 by default.
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        /// <summary>
        /// Accede a VigenciaDesde
        /// </summary>
        [DataMember, DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            // VigenciaDesde and VigenciaHasta back both the public properties and the
            // IVigenciaModel members below.
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        /// <summary>
        /// Accede a VigenciaHasta
        /// </summary>
        [DataMember, DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        /// <summary>
        /// Fecha de vigencia desde del registro
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            // This explicit implementation is reachable only through an IVigenciaModel reference
            // and returns VigenciaDesde itself, so setting VigenciaDesde changes what the
            // interface reports.
            get { return VigenciaDesde; }
        }
        /// <summary>
        /// Fecha de vigencia hasta del registro
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            // The end date works the same way and is read from VigenciaHasta.
            get { return VigenciaHasta; }
        }
        #endregion
    }
    #endregion

    #region EntInteresDemoraModel
    /// <summary>
    /// Entidad EntInteresDemora
    /// </summary>
    [DataContract, Serializable]
    public class EntInteresDemoraModel: IVigenciaModel, IDocumentacion
    {
        #region Campos

        /// <summary>
        /// Here IdProvincia is a plain int that defaults to 0, so a record with no province reads
        /// as 0 rather than null, unlike in EntViviendaFamiliarModel.
        /// </summary>
        private int _Id = 0;
        private int _IdComunidadAutonoma = 0;
        private int _IdProvincia = 0;
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// Tipo is the record's single decimal value for its validity range, while FechaBaja is a
        /// separate date that neither IVigenciaModel member reads.
        /// </summary>
        private decimal _Tipo = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        #endregion

        #region Constructores

        public EntInteresDemoraModel() { }

        #endregion

        #region Propiedades

        /// <summary>
        /// Accede a Id
        /// </summary>
        [DataMember, DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Accede a IdComunidadAutonoma
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            // This is the same region id and name pair as in the other model, paired with the same
            // column names.
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        /// <summary>
        /// Accede a IdProvincia
        /// </summary>
        [DataMember, DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        /// <summary>
        /// Accede a ComunidadAutonoma
        /// </summary>
        [DataMember, DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// Accede a Provincia
        /// </summary>
        [DataMember, DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Accede a VigenciaDesde
        /// </summary>
        [DataMember, DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        /// <summary>
        /// Accede a VigenciaHasta
        /// </summary>
        [DataMember, DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        /// <summary>
        /// Accede a Tipo
        /// </summary>
        [DataMember, DataTableColumnAssignation("Tipo")]
        public decimal Tipo
        {
            // The value passes straight through, with no rounding or range check on the decimal.
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        /// <summary>
        /// Accede a FechaBaja
        /// </summary>
        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        /// <summary>
        /// Fecha de vigencia desde del registro
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            // Reports VigenciaDesde to code that works with IVigenciaModel; because the
            // implementation is explicit, it is reachable only through the interface.
            get { return VigenciaDesde; }
        }
        /// <summary>
        /// Fecha de vigencia hasta del registro
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            // Reports VigenciaHasta the same way; with the MinValue default, an unset end date
            // reads as MinValue rather than as an open range.
            get { return VigenciaHasta; }
        }
        #endregion
    }
    #endregion
}
