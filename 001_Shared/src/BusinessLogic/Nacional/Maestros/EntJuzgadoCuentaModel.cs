/*
 * Holds one account row tied to a court, with each property mapped by DataTableColumnAssignation
 * to a CUJ-prefixed column. Each property defaults to 0 or an empty string instead of null.
 * EntJuzgadoModel keeps a list of these in its Cuentas property.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    [Serializable]
    public class EntJuzgadoCuentaModel
    {
        #region Constructors

        public EntJuzgadoCuentaModel()
        {
        }

        #endregion Constructors

        #region Properties

        private int _Codigo = 0;

        [DataTableColumnAssignation("CUJCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _CodigoJuzgado = 0;

        /// <summary>
        /// CodigoJuzgado is an integer mapped from CUJCODJUZ and sits beside the account's own
        /// Codigo from CUJCODIGO.
        /// </summary>
        [DataTableColumnAssignation("CUJCODJUZ")]
        [DataMember]
        public int CodigoJuzgado
        {
            get { return _CodigoJuzgado; }
            set { _CodigoJuzgado = value; }
        }

        private string _Cuenta = "";

        [DataTableColumnAssignation("CUJCUENTA")]
        [DataMember]
        public string Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        /// <summary>
        /// IBAN and BIC are kept as plain strings with no format or length check attached here,
        /// unlike the Field-based request classes.
        /// </summary>
        private string _IBAN = "";

        [DataTableColumnAssignation("CUJIBABCO")]
        [DataMember]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        private string _BIC = "";

        [DataTableColumnAssignation("CUJBICBCO")]
        [DataMember]
        public string BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }
        #endregion Properties
    }
}
