/*
 * Holds the parameters for duplicating registry-zone tariffs. It has the same shape and defaults
 * as the notary-zone model, but its zone list holds EntZonaRegistroModel items. The class is a
 * serializable DTO with no logic, and every public property is a DataMember. Both lists are
 * created empty, the decimal amounts start at 0, VigenciaHasta starts at DateTime.MinValue and
 * TipoAumentoTarifa starts at ImporteFijo. UnidadOperativa is an auto-property of type
 * EntUnidadOperativaModel, so it is null until assigned.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Skynet.Empresa;
using Shared.Tipos;
using Shared.Tipos.Maestros;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security;

namespace Shared.BusinessLogic.Skynet.Global
{
    #region DUPLICAR DATOS
    /// <summary>
    /// Clase EntTarifaRegistroroDatosADuplicar
    /// </summary>
    [DataContract, Serializable]
    public class EntTarifaZonaRegistroDatosADuplicarModel
    {
        /// <summary>
        /// Actos
        /// </summary>
        private List<EntActoModel> _actos = new List<EntActoModel>();
        /// <summary>
        /// Zonas registros
        /// </summary>
        private List<EntZonaRegistroModel> _zonasRegistros = new List<EntZonaRegistroModel>();
        /// <summary>
        /// UnidadOperativa
        /// </summary>
        private string _unidadOperativa = string.Empty;
        /// <summary>
        /// _vigenciaHasta
        /// </summary>
        private DateTime _vigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// _tipoAumentoTarifa
        /// </summary>
        private int _tipoAumentoTarifa = (int)Shared.Tipos.Maestros.TipoAumentoTarifas.ImporteFijo;
        /// <summary>
        /// _aumentoArancel
        /// </summary>
        private decimal _aumentoArancel = 0;
        /// <summary>
        /// _aumentoImporteMedio
        /// </summary>
        private decimal _aumentoImporteMedio = 0;
        /// <summary>
        /// _aumentoImporteImpuesto
        /// </summary>
        private decimal _aumentoImporteImpuesto = 0;

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntTarifaZonaRegistroDatosADuplicarModel()
        {
        }

        /// <summary>
        /// Actos
        /// </summary>
        [DataMemberAttribute]
        public List<EntActoModel> Actos
        {
            // The getter returns the stored list itself, so a caller's edits go straight into this
            // instance.
            get { return _actos; }
            // Assigning null replaces the initial empty list, and Actos then reads as null.
            set { _actos = value; }
        }

        
        /// <summary>
        /// Zonas registros
        /// </summary>
        [DataMemberAttribute]
        public List<EntZonaRegistroModel> ZonasRegistros
        {
            // ZonasRegistros starts as an empty list, and every read returns the same instance.
            get { return _zonasRegistros; }
            set { _zonasRegistros = value; }
        }

        /// <summary>
        /// UnidadOperativa
        /// </summary>
        [DataMemberAttribute]
        public EntUnidadOperativaModel UnidadOperativa { get; set; }

        /// <summary>
        /// Fecha hasta
        /// </summary>
        [DataMemberAttribute]
        public DateTime VigenciaHasta
        {
            // VigenciaHasta stays at DateTime.MinValue when no end date is assigned.
            get { return _vigenciaHasta; }
            set { _vigenciaHasta = value; }
        }

        /// <summary>
        /// TipoAumentoTarifa
        /// </summary>
        [DataMemberAttribute]
        public int TipoAumentoTarifa
        {
            // The increase type is stored as an int rather than as TipoAumentoTarifas. Its default
            // is ImporteFijo's numeric value, and the setter stores any int unchanged.
            get { return _tipoAumentoTarifa; }
            set { _tipoAumentoTarifa = value; }
        }

        /// <summary>
        /// AumentoArancel
        /// </summary>
        [DataMemberAttribute]
        public decimal AumentoArancel
        {
            // The three increase amounts start at 0 and have no range check in their setters, so
            // any decimal, negative ones included, is kept as given.
            get { return _aumentoArancel; }
            set { _aumentoArancel = value; }
        }

        /// <summary>
        /// AumentoImporteMedio
        /// </summary>
        [DataMemberAttribute]
        public decimal AumentoImporteMedio
        {
            get { return _aumentoImporteMedio; }
            set { _aumentoImporteMedio = value; }
        }

        /// <summary>
        /// AumentoImporteImpuesto
        /// </summary>
        [DataMemberAttribute]
        public decimal AumentoImporteImpuesto
        {
            get { return _aumentoImporteImpuesto; }
            set { _aumentoImporteImpuesto = value; }
        }
    }
    #endregion
}
