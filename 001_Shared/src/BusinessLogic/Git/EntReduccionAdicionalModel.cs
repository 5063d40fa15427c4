/*
 * Holds one ReduccionAdicional row as plain typed properties: Limite, Porcentaje, the
 * IdParentescoRegion link, a community, an optional province and their display names.
 * DataTableColumnAssignation ties each property to a DataTable column of the same name. The row
 * also exposes its validity window through IVigenciaModel, so code written against that interface
 * can handle these rows alongside other models that have a VigenciaDesde/VigenciaHasta range.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntReduccionAdicionalModel : IVigenciaModel
    {
        #region Campos privados
        private int _Id = 0;
        private int _IdComunidadAutonoma = 0;
        /// <summary>
        /// The only nullable id here, and null by default, so a row can carry no province at all.
        /// IdComunidadAutonoma and IdParentescoRegion are plain int and start at 0.
        /// </summary>
        private int? _IdProvincia = null;
        private int _IdParentescoRegion = 0;
        private decimal _Limite = 0;
        private decimal _Porcentaje = 0;
        /// <summary>
        /// Both dates start at DateTime.MinValue. An instance not filled from data therefore
        /// reports a window that begins and ends at the earliest representable date.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// The display-name strings start empty, not null, so they can be read without a null check
        /// until something assigns null.
        /// </summary>
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private string _Parentesco = "";
        #endregion

        #region Campos públicos
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("IdParentescoRegion")]
        public int IdParentescoRegion
        {
            get { return _IdParentescoRegion; }
            set { _IdParentescoRegion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Parentesco")]
        public string Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Limite")]
        public decimal Limite
        {
            get { return _Limite; }
            set { _Limite = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Porcentaje")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        #endregion

        #region Implementacion de la interfaz 
        /// <summary>
        /// Explicit implementation: FechaVigenciaDesde and FechaVigenciaHasta are reachable only
        /// through an IVigenciaModel reference. They return the public VigenciaDesde and
        /// VigenciaHasta, so assigning those properties changes what the interface reports.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde { get { return VigenciaDesde; } }
        DateTime IVigenciaModel.FechaVigenciaHasta { get { return VigenciaHasta; } }
        #endregion
    }
}
