/*
 * Holds one registry-zone tariff as plain typed values, with each scalar property tied by
 * DataTableColumnAssignation to a column name, and exposes its validity dates through
 * IVigenciaModel. The column names match the aliases that EntTarifaZonaRegistroRequest gives its
 * joined columns, so rows selected with that request's fields line up with these properties by
 * name. The tariff lines are kept apart in LineasTarifa, which has no column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;
namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable()]
    [DataContract()]
    public class EntTarifaZonaRegistroModel : IVigenciaModel, IDocumentacion
    {
        #region campos privados
        int _Id = 0;
        int _IdActo = 0;
        int _IdZonaRegistro = 0;
        int _IdImpuestoAplicable = 0;
        /// <summary>
        /// Both dates default to DateTime.MinValue, so an instance not filled from data reports
        /// MinValue for both start and end through IVigenciaModel.
        /// </summary>
        DateTime _VigenciaDesde = DateTime.MinValue;
        DateTime _VigenciaHasta = DateTime.MinValue;
        string _Acto = "";
        string _ZonaRegistro = "";
        string _ImpuestoAplicable = "";
        Double _ImpuestoAplicableTipo = 0;
        /// <summary>
        /// The only nullable key: a tariff without an operating unit holds null here, matching the
        /// optional, left-joined IdUnidadOperativa of the request, while the other keys default to
        /// 0.
        /// </summary>
        int? _IdUnidadOperativa = null;
        string _UnidadOperativa = "";
        /// <summary>
        /// The decimal type matches the DbType.Decimal of the request's ImporteExtraFinca field.
        /// </summary>
        decimal _ImporteExtraFinca = 0;
        List<EntTarifaLineaZonaRegistroModel> _LineasTarifa = new List<EntTarifaLineaZonaRegistroModel>();

        #endregion
        public EntTarifaZonaRegistroModel()
            : base()
        {

        }
        #region propiedades

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdActo")]
        public int IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }

        [DataTableColumnAssignation("IdZonaRegistro")]
        [DataMember]
        public int IdZonaRegistro
        {
            get { return _IdZonaRegistro; }
            set { _IdZonaRegistro = value; }
        }

        [DataTableColumnAssignation("IdImpuestoAplicable")]
        [DataMember]
        public int IdImpuestoAplicable
        {
            get { return _IdImpuestoAplicable; }
            set { _IdImpuestoAplicable = value; }
        }
        [DataTableColumnAssignation("VigenciaDesde")]
        [DataMember]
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

        [DataMember]
        [DataTableColumnAssignation("Acto")]
        public string Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }

        [DataTableColumnAssignation("ZonaRegistro")]
        [DataMember]
        public string ZonaRegistro
        {
            get { return _ZonaRegistro; }
            set { _ZonaRegistro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ImpuestoAplicable")]
        public string ImpuestoAplicable
        {
            get { return _ImpuestoAplicable; }
            set { _ImpuestoAplicable = value; }
        }

        /// <summary>
        /// The only property without a column assignation, since the lines are a list rather than
        /// one column; it starts empty, not null.
        /// </summary>
        [DataMember()]
        public List<EntTarifaLineaZonaRegistroModel> LineasTarifa
        {
            get { return _LineasTarifa; }
            set { _LineasTarifa = value; }
        }

        /// <summary>
        /// The column name is TipoImpuestoAplicable, the alias given to "ImpuestoAplicable.Tipo" in
        /// the request, not the property name; renaming either side breaks the match.
        /// </summary>
        [DataTableColumnAssignation("TipoImpuestoAplicable")]
        [DataMember]
        public Double ImpuestoAplicableTipo
        {
            get { return _ImpuestoAplicableTipo; }
            set { _ImpuestoAplicableTipo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int? IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataTableColumnAssignation("UnidadOperativa")]
        [DataMember]
        public string UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        [DataTableColumnAssignation("ImporteExtraFinca")]
        [DataMember]
        public decimal ImporteExtraFinca
        {
            get { return _ImporteExtraFinca; }
            set { _ImporteExtraFinca = value; }
        }

        /// <summary>
        /// These only forward the public date properties; DateTime is a value type, so callers get
        /// copies and cannot change the model through them.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }
        #endregion
    }
}
