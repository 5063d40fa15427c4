/*
 * Holds one line of a transfer between accounts as plain typed values. Each property is tagged
 * with the TLC column it maps to in a data table row and serialized as a data member. Its column
 * names match the Field objects of EntTraspasoEntreCuentasLineaRequest, which adds database types
 * and checks for the same columns.
 */
using System.Data;
using Generic.IList;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    // Mapeos realizados de DataTable a Model, y Model a DataTable
    [DataContract]
    public class EntTraspasoEntreCuentasLineaModel
    {
        /// <summary>
        /// Unlike EntTraspasoBancarioModel, this class has no [Serializable]; only its
        /// data-contract form is declared. All defaults are empty strings or zeros, never null.
        /// </summary>
        private string    _Delegacion = "";
        private int       _CodigoTraspaso = 0;
        private int       _CodigoLinea = 0;
        private string    _CuentaContable = "";
        private decimal   _Importe = 0;
        private int       _CodigoConcepto = 0;
        /// <summary>
        /// CodigoExpediente (int, TLCCODEXP) and Expediente (string, TLCNUMEXP) map to separate
        /// columns, and nothing in this class keeps them in step.
        /// </summary>
        private int       _CodigoExpediente = 0;
        private string    _Expediente = "";

        public EntTraspasoEntreCuentasLineaModel() { }

        [DataTableColumnAssignation("TLCDELEGA")]
        [DataMember]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataTableColumnAssignation("TLCCODINT")]
        [DataMember]
        public int CodigoTraspaso { get { return _CodigoTraspaso; } set { _CodigoTraspaso = value; } }
        [DataTableColumnAssignation("TLCLINCOD")]
        [DataMember]
        public int CodigoLinea { get { return _CodigoLinea; } set { _CodigoLinea = value; } }
        /// <summary>
        /// The property is named CuentaContable but reads column TLCCTABAN, so a search by column
        /// name has to use this string.
        /// </summary>
        [DataTableColumnAssignation("TLCCTABAN")]
        [DataMember]
        public string CuentaContable { get { return _CuentaContable; } set { _CuentaContable = value; } }
        [DataTableColumnAssignation("TLCIMPORT")]
        [DataMember]
        public decimal Importe { get { return _Importe; } set { _Importe = value; } }
        [DataTableColumnAssignation("TLCCODCON")]
        [DataMember]
        public int CodigoConcepto { get { return _CodigoConcepto; } set { _CodigoConcepto = value; } }
        [DataTableColumnAssignation("TLCCODEXP")]
        [DataMember]
        public int CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
        [DataTableColumnAssignation("TLCNUMEXP")]
        [DataMember]
        public string Expediente { get { return _Expediente; } set { _Expediente = value; } }
    }
}
