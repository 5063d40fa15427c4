/*
 * Carries one link between a notary office and a current account, read from a result row through
 * DataTableColumnAssignation. The ids, the two display names and Predeterminada are copied
 * straight from columns. CCVigenciaDesde and CCVigenciaHasta fill the two account dates, which the
 * explicit IVigenciaModel members return as the validity window. Any column not set keeps its
 * initial value: 0, an empty string or DateTime.MinValue.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract()]
    public class EntNotariaCuentaCorrienteModel : IVigenciaModel
    {
        #region "Campos"
        private int _Id = 0;

        private int _IdNotaria = 0;
        
        private int _IdCuentaCorriente = 0;

        //Campos resultantes de consulta
        private string _Notaria = "";

        private string _CuentaCorriente = "";

        private DateTime _FechaBaja = DateTime.MinValue;


        /// <summary>
        /// Filled from CCVigenciaDesde; together with the Hasta date below, this is what
        /// IVigenciaModel callers see.
        /// </summary>
        private DateTime _CuentaCorrienteVigenciaDesde = DateTime.MinValue;

        private DateTime _CuentaCorrienteVigenciaHasta = DateTime.MinValue;

        /// <summary>
        /// Held as an int from the Predeterminada column; this class does not restrict it to 0 or
        /// 1.
        /// </summary>
        private int _Predeterminada = 0;
        #endregion

        #region "Constructor"
        public EntNotariaCuentaCorrienteModel() { }
        #endregion

        #region "Propiedades"
        [DataTableColumnAssignation("Id")]
        [DataMember()]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        [DataTableColumnAssignation("IdNotaria")]
        [DataMember()]
        public int IdNotaria
        {
            get { return _IdNotaria; }
            set { _IdNotaria = value; }
        }

        [DataTableColumnAssignation("IdCuentaCorriente")]
        [DataMember()]
        public int IdCuentaCorriente
        {
            get { return _IdCuentaCorriente; }
            set { _IdCuentaCorriente = value; }
        }

        [DataTableColumnAssignation("Notaria")]
        [DataMember()]
        public string Notaria
        {
            get
            {
                return this._Notaria;
            }
            set
            {
                this._Notaria = value;
            }
        }

        [DataTableColumnAssignation("CuentaCorriente")]
        [DataMember()]
        public string CuentaCorriente
        {
            get
            {
                return this._CuentaCorriente;
            }
            set
            {
                this._CuentaCorriente = value;
            }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get
            {
                return this._FechaBaja;
            }
            set
            {
                this._FechaBaja = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("CCVigenciaDesde")]
        public DateTime CuentaCorrienteVigenciaDesde
        {
            get
            {
                return this._CuentaCorrienteVigenciaDesde;
            }
            set
            {
                this._CuentaCorrienteVigenciaDesde = value;
            }
        }

        [DataTableColumnAssignation("CCVigenciaHasta")]
        [DataMember()]
        public DateTime CuentaCorrienteVigenciaHasta
        {
            get
            {
                return this._CuentaCorrienteVigenciaHasta;
            }
            set
            {
                this._CuentaCorrienteVigenciaHasta = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("Predeterminada")]
        public int Predeterminada
        {
            get
            {
                return this._Predeterminada;
            }
            set
            {
                this._Predeterminada = value;
            }
        }

        #endregion

        #region "Implementación"

        /// <summary>
        /// Explicit implementation, so these dates are visible only through an IVigenciaModel
        /// reference. They return the current account dates, so interface callers get
        /// DateTime.MinValue whenever CCVigenciaDesde or CCVigenciaHasta was not filled.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.CuentaCorrienteVigenciaDesde; }
        }

        /// <summary>
        /// Reads the property on each call, so later changes to CuentaCorrienteVigenciaHasta show
        /// through here.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this.CuentaCorrienteVigenciaHasta; }
        }

        #endregion
    }
}
