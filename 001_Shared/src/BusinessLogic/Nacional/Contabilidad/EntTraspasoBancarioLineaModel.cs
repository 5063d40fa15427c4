/*
 * A plain serializable carrier for one bank-transfer line. It holds a delegation code, a transfer
 * code and a collection/payment line code, each tied by DataTableColumnAssignation to a column
 * name. Members default to "" and 0.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntTraspasoBancarioLineaModel
    {
        public EntTraspasoBancarioLineaModel()
        {
        }

        /// <summary>
        /// These column names match the DGTLINTCU fields in EntTraspasoBancarioLineaRequest. Here
        /// the two codes are typed long, while the request declares them DbType.Int32.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TCUDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        private string _Delegacion = "";

        [DataMember]
        [DataTableColumnAssignation("TRACOD_ID")]
        public long CodigoTraspaso
        {
            get { return _CodigoTraspaso; }
            set { _CodigoTraspaso = value; }
        }
        private long _CodigoTraspaso = 0;

        [DataMember]
        [DataTableColumnAssignation("TCUCODLPC")]
        public long CodigoLineaCobroOPago
        {
            get { return _CodigoLineaCobroOPago; }
            set { _CodigoLineaCobroOPago = value; }
        }
        private long _CodigoLineaCobroOPago = 0;
    }
}
