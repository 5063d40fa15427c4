/*
 * Describes rows of DGTCUEORG as a GenericModel of Field descriptors, with validators on the
 * account code, CodigoOrganismo, account text, IBAN and BIC. The constructor adds no relations, so
 * every value comes from that single table. A protected SerializationInfo constructor restores
 * values through SetSerializedValues.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// EntOrganismoOficialCuentaRequest
    /// </summary>
    [DataContract]
    public class EntOrganismoOficialCuentaRequest : Generic.ModeledBusiness.GenericModel
    {
        /// <summary>
        /// Both codes use DbType.Decimal, while EntOrganismoOficialCuentaModel exposes them as int.
        /// Codigo alone has its first four flags true.
        /// </summary>
        private Field _Codigo = new Field("CUOCODIGO", DbType.Decimal, TipoTablaBD.DGTCUEORG, "Código", true, true, true, true);

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private Field _CodigoOrganismo = new Field("CUOCODORG", DbType.Decimal, TipoTablaBD.DGTCUEORG, "Código Organismo Oficinal", false, false, false, true);

        /// <summary>
        /// CodigoOrganismo
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoOrganismo
        {
            get { return _CodigoOrganismo; }
            set { _CodigoOrganismo = value; }
        }

        /// <summary>
        /// Cuenta stacks three validators: a length limit of 100, RequiredFieldValidator and
        /// AccountValidator. It and CodigoOrganismo set the fourth flag; IBAN and BIC leave it
        /// false.
        /// </summary>
        private Field _Cuenta = new Field("CUOCUENTA", DbType.String, TipoTablaBD.DGTCUEORG, "Cuenta", false, false, false, true);

        /// <summary>
        /// Cuenta
        /// </summary>
        [DataMember]
        [StringLengthValidator(100), RequiredFieldValidator, AccountValidator]
        public Field Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        /// <summary>
        /// The limits of 34 for IBAN and 11 for BIC match the longest values the ISO formats for
        /// these codes allow.
        /// </summary>
        private Field _IBAN = new Field("CUOIBABCO", DbType.String, TipoTablaBD.DGTCUEORG, "IBAN", false, false, false, false);

        /// <summary>
        /// IBAN
        /// </summary>
        [DataMember]
        [StringLengthValidator(34)]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        private Field _BIC = new Field("CUOBICBCO", DbType.String, TipoTablaBD.DGTCUEORG, "BIC", false, false, false, false);

        /// <summary>
        /// BIC
        /// </summary>
        [DataMember]
        [StringLengthValidator(11)]
        public Field BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }

        public EntOrganismoOficialCuentaRequest() :
            base()
        {
        }

        /// <summary>
        /// Being protected, this constructor is reachable only from this class or a subclass. The
        /// class is marked DataContract but not Serializable.
        /// </summary>
        protected EntOrganismoOficialCuentaRequest(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }

    }
}
