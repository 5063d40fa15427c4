/*
 * Holds one line of an EntCobroModel as a plain property bag with no behaviour. Most properties
 * carry a DataTableColumnAssignation tag giving a column name, and every property is a DataMember,
 * so the data contract serializer sends all of them. The six properties at the end have no column
 * tag, so they hold values only when other code assigns them. EntCobroModel keeps a list of these
 * lines in its LineaCobro property.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [DataContract]
    public class EntCobroLineaModel
    {
        /// <summary>
        /// Numeric fields start at zero and most strings at the empty string, so a new line reads
        /// as blank rather than null. CuentaCargo is the exception and stays null until it is
        /// assigned.
        /// </summary>
        decimal _CodigoProvision = 0;
        decimal _CodigoCobro = 0;
        decimal _CodigoExpediente = 0;
        int _CodigoPagoLinea = 0;
        string _Cuenta = "";
        string _CuentaCargo = null;
        string _Delegacion = "";
        string _Descripcion = "";
        string _Expediente = "";
        /// <summary>
        /// DateTime cannot hold null, so a new instance reports DateTime.MinValue for Fecha until a
        /// date is set.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        decimal _Importe = 0;
        int _LineaPagoRelacionada = 0;
        int _CodigoConcepto = 0;
        int _CodigoMetodoGen = 0;
        decimal _CodigoProcedencia = 0;
        int _CodigoEmpresa = 0;
        string _CuentaCobro = "";

        string _CuentaLinea = "";
        string _ConceptoLinea = "";
        string _ConceptoLinea2 = "";
        string _ConceptoLinea3 = "";
        string _NombreLinea = "";
        string _CIFLinea="";

        /// <summary>
        /// The data contract serializer builds instances without running this constructor or the
        /// field initializers above. The defaults therefore apply only to lines created with new.
        /// </summary>
        public EntCobroLineaModel()
        { 
        }

        [DataMember()]
        [DataTableColumnAssignation("COBPRVID")]
        public decimal CodigoProvision
        {
            get { return _CodigoProvision; }
            set { _CodigoProvision = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINID")]
        public decimal CodigoCobro
        {
            get { return _CodigoCobro; }
            set { _CodigoCobro = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINEXPID")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINPAG")]
        public int CodigoPagoLinea
        {
            get { return _CodigoPagoLinea; }
            set { _CodigoPagoLinea = value; }
        }

        /// <summary>
        /// This property is tagged COBLINCTA. The tag COBCTABAN, which EntCobroModel puts on its
        /// own Cuenta, sits on CuentaCobro further down.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COBLINCTA")]
        public string Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBCTACAR")]
        public string CuentaCargo
        {
            get { return _CuentaCargo; }
            set { _CuentaCargo = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINDES")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINEXP")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINFEC")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINTOT")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// Carries the same COBCODPRO tag as EntCobroModel.CodigoProcedencia, but it is typed
        /// decimal here, while the header uses int.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COBCODPRO")]
        public decimal CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// CodigoEmpresa, CuentaCobro and Delegacion share their column tags (COBCODEMP, COBCTABAN,
        /// COBDELEGA) with properties of EntCobroModel, so the same column names appear on both
        /// header and line.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("COBCODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBCTABAN")]
        public string CuentaCobro
        {
            get { return _CuentaCobro; }
            set { _CuentaCobro = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINCPA")]
        public int LineaPagoRelacionada
        {
            get { return _LineaPagoRelacionada; }
            set { _LineaPagoRelacionada = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINCOC")]
        public int CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("COBLINMET")]
        public int CodigoMetodoGen
        {
            get { return _CodigoMetodoGen; }
            set { _CodigoMetodoGen = value; }
        }

        /// <summary>
        /// From here to the end, properties have no DataTableColumnAssignation tag, so no column
        /// name is attached to them. They keep their empty-string defaults unless code assigns
        /// them, but they are still serialized as DataMember.
        /// </summary>
        [DataMember()]
        public string CuentaLinea
        {
            get { return _CuentaLinea; }
            set { _CuentaLinea = value; }
        }

        [DataMember()]
        public string ConceptoLinea
        {
            get { return _ConceptoLinea; }
            set { _ConceptoLinea = value; }
        }

        /// <summary>
        /// ConceptoLinea, ConceptoLinea2 and ConceptoLinea3 are three independent strings. Nothing
        /// in this class joins, orders or checks them against each other.
        /// </summary>
        [DataMember()]
        public string ConceptoLinea2
        {
            get { return _ConceptoLinea2; }
            set { _ConceptoLinea2 = value; }
        }

        [DataMember()]
        public string ConceptoLinea3
        {
            get { return _ConceptoLinea3; }
            set { _ConceptoLinea3 = value; }
        }

        [DataMember()]
        public string NombreLinea
        {
            get { return _NombreLinea; }
            set { _NombreLinea = value; }
        }

        [DataMember()]
        public string CIFLinea
        {
            get { return _CIFLinea; }
            set { _CIFLinea = value; }
        }
    }
}
