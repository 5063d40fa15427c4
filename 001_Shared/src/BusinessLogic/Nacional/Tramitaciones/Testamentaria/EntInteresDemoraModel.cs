/*
 * Holds one row described by EntInteresDemoraRequest as typed values: the community and province
 * codes, a validity period, the decimal Tipo, and the community and province names. The column
 * strings match that request's Fields, where CAUNOMBRE and PRONOMBRE come from the joined
 * INTCOMAUT and INTPROVIN tables.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntInteresDemoraModel
    {
        private int _Codigo = 0;
        private int _CodigoCCAA = 0;
        /// <summary>
        /// CodigoProvincia is a string while CodigoCCAA is an int, so an unset province stays an
        /// empty string rather than zero.
        /// </summary>
        private string _CodigoProvincia = "";
        /// <summary>
        /// Both dates start at DateTime.MinValue, so an unassigned VigenciaHasta reads as the
        /// earliest possible date, not as "no end". Check for MinValue before using it as a limit.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// Tipo is decimal, so a value such as 3.75 keeps its fraction, and the request restricts
        /// it to the range 0 to 100.
        /// </summary>
        private decimal _Tipo = 0;
        private string _CCAA = "";
        private string _Provincia = "";

        #region constructor

        public EntInteresDemoraModel()
        { }

        #endregion

        #region propiedades

        [DataMember]
        [DataTableColumnAssignation("INTCODIGO")]
        public int Codigo
        {
            set { _Codigo = value; }
            get { return _Codigo; }
        }

        [DataMember]
        [DataTableColumnAssignation("INTCODCAU")]
        public int CodigoCCAA
        {
            set { _CodigoCCAA = value; }
            get { return _CodigoCCAA; }
        }

        [DataMember]
        [DataTableColumnAssignation("INTCODPRV")]
        public string CodigoProvincia
        {
            set { _CodigoProvincia = value; }
            get { return _CodigoProvincia; }
        }

        [DataMember]
        [DataTableColumnAssignation("INTVIGDES")]
        public DateTime VigenciaDesde
        {
            set { _VigenciaDesde = value; }
            get { return _VigenciaDesde; }
        }

        [DataMember]
        [DataTableColumnAssignation("INTVIGHAS")]
        public DateTime VigenciaHasta
        {
            set { _VigenciaHasta = value; }
            get { return _VigenciaHasta; }
        }

        [DataMember]
        [DataTableColumnAssignation("INTIMTIPO")]
        public decimal Tipo
        {
            set { _Tipo = value; }
            get { return _Tipo; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string CCAA
        {
            set { _CCAA = value; }
            get { return _CCAA; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            set { _Provincia = value; }
            get { return _Provincia; }
        }

        #endregion
    }
}
