/*
 * Holds one billing row for a recovery Excel: reference, service, status, end date and amount,
 * marked for both binary and data-contract serialization.
 */
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Inmuebles.GEN
{
    [Serializable]
    [DataContract]
    public class EntFacturacionGENExcelRecuperacionModel
    {
        #region Propiedades

        /// <summary>
        /// String properties start as "" so a reader gets an empty string rather than null until a
        /// value is set; the setters still accept null.
        /// </summary>
        private string _Referencia = "";
        [DataMember()]
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }

        }

        private string _Servicio = "";
        [DataMember()]
        public string Servicio
        {
            get { return _Servicio; }
            set { _Servicio = value; }

        }

        private string _Estado = "";
        [DataMember()]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }

        }
        /// <summary>
        /// FechaFin and Importe start as null, which stands for no end date or no amount.
        /// </summary>
        private DateTime? _FechaFin = null;
        [DataMember()]
        public DateTime? FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }

        }
        private decimal? _Importe = null;
        [DataMember()]
        public decimal? Importe
        {
            get { return _Importe; }
            set { _Importe = value; }

        }
        #endregion

    }
}
