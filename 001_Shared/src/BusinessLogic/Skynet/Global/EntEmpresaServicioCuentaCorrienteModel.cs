/*
 * Holds one link between a service company and a current account as plain typed properties, each
 * tagged with a DataTableColumnAssignation column name. It does not derive from GenericModel, so
 * it has no Field descriptors, validators or joins. Its validity window, read through
 * IVigenciaModel, is the linked account's and not the link's own.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Exceptions;
using Generic.BusinessLogic.Data.DatabaseOperations;
using Generic.Validation;
using Generic.Interfaces;
using Generic.Utils;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntEmpresaServicioCuentaCorrienteModel : IVigenciaModel
    {
        private int _Id = 0;
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id { get { return this._Id; } set { this._Id = value; } }

        private int _IdEmpresaServicio = 0;
        [DataMember]
        [DataTableColumnAssignation("IdEmpresaServicio")]
        public int IdEmpresaServicio { get { return this._IdEmpresaServicio; } set { this._IdEmpresaServicio = value; } }

        private int _IdCuentaCorriente = 0;
        [DataMember]
        [DataTableColumnAssignation("IdCuentaCorriente")]
        public int IdCuentaCorriente { get { return this._IdCuentaCorriente; } set { this._IdCuentaCorriente = value; } }

        /// <summary>
        /// Defaults to DateTime.MinValue, so an instance whose FechaBaja is never assigned reports
        /// MinValue instead of a null date. The two account validity dates below start the same
        /// way.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        private string _CuentaCorriente = "";
        [DataMember]
        [DataTableColumnAssignation("CuentaCorriente")]
        public string CuentaCorriente { get { return this._CuentaCorriente; } set { this._CuentaCorriente = value; } }

        /// <summary>
        /// Property and column names differ here: CuentaCorrienteVigenciaDesde carries the column
        /// name CCVigenciaDesde, and the Hasta date carries CCVigenciaHasta.
        /// </summary>
        private DateTime _CuentaCorrienteVigenciaDesde = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("CCVigenciaDesde")]
        public DateTime CuentaCorrienteVigenciaDesde
        {
            get { return this._CuentaCorrienteVigenciaDesde; }
            set { this._CuentaCorrienteVigenciaDesde = value; }
        }

        private DateTime _CuentaCorrienteVigenciaHasta = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("CCVigenciaHasta")]
        public DateTime CuentaCorrienteVigenciaHasta
        {
            get { return this._CuentaCorrienteVigenciaHasta; }
            set { this._CuentaCorrienteVigenciaHasta = value; }
        }

        #region IVigenciaModel Members

        /// <summary>
        /// The interface reports the current account's validity dates, not this link's FechaBaja.
        /// An unassigned account end date therefore reaches interface callers as DateTime.MinValue.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.CuentaCorrienteVigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this.CuentaCorrienteVigenciaHasta; }
        }

        #endregion
    }
}
