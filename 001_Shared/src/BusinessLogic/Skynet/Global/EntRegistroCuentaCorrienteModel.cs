/*
 * Holds one link row between a Registro and a CuentaCorriente as plain values, each property bound
 * through DataTableColumnAssignation to a result column named by the aliases
 * EntRegistroCuentaCorrienteRequest selects. Besides the link's own keys, baja date and
 * Predeterminada value, it carries the joined registro name, the account text and the account's
 * validity dates. Its IVigenciaModel members hand out the account's dates, so validity checks made
 * through that interface judge the linked account rather than the link row itself.
 */
using System;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Skynet.Global;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Entidad Registro Cuenta Corriente Model.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntRegistroCuentaCorrienteModel : Generic.Interfaces.IVigenciaModel
    {
        #region Declaracion de Campos

        /// <summary>
        /// Ints default to 0 and strings to empty, so a model that was never filled still gives
        /// non-null text and 0 in each key.
        /// </summary>
        int _Id = 0;
        int _IdRegistro = 0;
        int _IdCuentaCorriente = 0;
        string _Registro = "";
        string _CuentaCorriente = "";
        /// <summary>
        /// DateTime cannot be null, so each of the three dates stays at DateTime.MinValue until a
        /// value is assigned.
        /// </summary>
        DateTime _FechaBaja = DateTime.MinValue;
        DateTime _CuentaCorrienteVigenciaDesde = DateTime.MinValue;        
        DateTime _CuentaCorrienteVigenciaHasta = DateTime.MinValue;        
        int _Predeterminada = 0;

        #endregion

        #region Constructor

        public EntRegistroCuentaCorrienteModel()
        { 
        }

        #endregion

        #region Propiedades

        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdRegistro")]
        public int IdRegistro
        {
            get { return _IdRegistro; }
            set { _IdRegistro = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("IdCuentaCorriente")]
        public int IdCuentaCorriente
        {
            get { return _IdCuentaCorriente; }
            set { _IdCuentaCorriente = value; }
        }

        /// <summary>
        /// The column name here matches the "Registro" alias the request
        /// selects.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Registro")]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CuentaCorriente")]
        public string CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// CCVigenciaDesde is the alias the request gives to CuentaCorriente.VigenciaDesde, and the
        /// two names must stay equal for the value to land in this property.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CCVigenciaDesde")]
        public DateTime CuentaCorrienteVigenciaDesde
        {
            get { return _CuentaCorrienteVigenciaDesde; }
            set { _CuentaCorrienteVigenciaDesde = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CCVigenciaHasta")]
        public DateTime CuentaCorrienteVigenciaHasta
        {
            get { return _CuentaCorrienteVigenciaHasta; }
            set { _CuentaCorrienteVigenciaHasta = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Predeterminada")]
        public int Predeterminada
        {
            get { return _Predeterminada; }
            set { _Predeterminada = value; }
        }
        #endregion

        #region IVigenciaModel Members

        /// <summary>
        /// Implemented explicitly, so FechaVigenciaDesde and FechaVigenciaHasta are reachable only
        /// through an IVigenciaModel reference; they simply read the account's validity properties.
        /// </summary>
        DateTime Generic.Interfaces.IVigenciaModel.FechaVigenciaDesde
        {
            get { return CuentaCorrienteVigenciaDesde; }
        }

        DateTime Generic.Interfaces.IVigenciaModel.FechaVigenciaHasta
        {
            get { return CuentaCorrienteVigenciaHasta; }
        }

        #endregion
    }
}
