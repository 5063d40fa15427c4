/*
 * Maps one row of the DGTLINTCU table: delegation, transfer code and collection/payment line code.
 * The empty constructor adds no relations, so only these three columns are described. Every mapped
 * field has a required-value validator.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using System.Data;
using Shared.Tipos;
using Shared.Tipos.Contabilidad;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntTraspasoBancarioLineaRequest : GenericModel
    {
        public EntTraspasoBancarioLineaRequest()
        {
            
        }

        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        [DataMember]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// All three Fields here use the same flag pattern: false, true, false, true. That pattern
        /// is unlike the all-false flags on most DGTSOLFIR columns.
        /// </summary>
        private Field _Delegacion = new Field("TCUDELEGA", DbType.String, TipoTablaBD.DGTLINTCU, "Delegación", false, true, false, true); 

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoTraspaso
        {
            get { return _CodigoTraspaso; }
            set { _CodigoTraspaso = value; }
        }
        private Field _CodigoTraspaso = new Field("TRACOD_ID", DbType.Int32, TipoTablaBD.DGTLINTCU, "Código Traspaso", false, true, false, true);

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoLineaCobroOPago
        {
            get { return _CodigoLineaCobroOPago; }
            set { _CodigoLineaCobroOPago = value; }
        }
        private Field _CodigoLineaCobroOPago = new Field("TCUCODLPC", DbType.Int32, TipoTablaBD.DGTLINTCU, "Código Concepto", false, true, false, true);

        /// <summary>
        /// A plain int with no DataMember attribute, so DataContract serialization of this class
        /// leaves it out. Because it is not a Field, it has no column either.
        /// </summary>
        private int _CodigoPagoGestionInmueble = 0;
        public int CodigoPagoGestionInmueble { get { return _CodigoPagoGestionInmueble; } set { _CodigoPagoGestionInmueble = value; } }
    }
}
