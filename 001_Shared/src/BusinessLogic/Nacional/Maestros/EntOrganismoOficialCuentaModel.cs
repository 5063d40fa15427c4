/*
 * Carries the five CUO-prefixed account columns as plain int and string properties, each bound to
 * a column by DataTableColumnAssignation and exposed as a DataMember. The names match the Field
 * columns of EntOrganismoOficialCuentaRequest, which types the two codes as DbType.Decimal where
 * this class uses int.
 */
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// EntOrganismoOficialCuentaModel
    /// </summary>
    [DataContract]
    public class EntOrganismoOficialCuentaModel
    {
        /// <summary>
        /// Numbers start at 0 and strings at an empty string, so an instance holds no nulls until a
        /// setter passes one.
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CUOCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _CodigoOrganismo = 0;

        /// <summary>
        /// CodigoOrganismo
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CUOCODORG")]
        public int CodigoOrganismo
        {
            get { return _CodigoOrganismo; }
            set { _CodigoOrganismo = value; }
        }

        private string _Cuenta = "";

        /// <summary>
        /// Cuenta
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CUOCUENTA")]
        public string Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        /// <summary>
        /// IBAN and BIC map to CUOIBABCO and CUOBICBCO. They carry no validator attributes here,
        /// unlike in the request class.
        /// </summary>
        private string _IBAN = "";

        /// <summary>
        /// IBAN
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CUOIBABCO")]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        private string _BIC = "";

        /// <summary>
        /// BIC
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CUOBICBCO")]
        public string BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }

        public EntOrganismoOficialCuentaModel() :
            base()
        {
        }
    }
}
