/*
 * Holds one XRT limit record. It carries company and procedencia codes with their names, the
 * concept, type, subtype and norma values, and two filter and amount pairs for con and sin
 * provision. Each value sits in a private field behind a plain get/set property tagged DataMember
 * and DataTableColumnAssignation. Most of those strings use the XLI prefix, while Empresa and
 * Procedencia use EmpNombre and PRONOMBRE. The class is marked both Serializable and DataContract.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    [Serializable]
    [DataContract]
    public class EntLimiteXRTModel
    {
        private int _Codigo = 0;
        private int _CodigoEmpresa = 0;
        private int _CodigoProcedencia = 0;
        private string _Empresa = "";
        private string _Procedencia = "";
        private int _CodigoConcepto = 0;
        private int _CodigoTipo = 0;
        /// <summary>
        /// CodigoSubTipo is the only field with a non-zero default. A new instance reports 99 until
        /// set, but a copy rebuilt by DataContractSerializer without this member reads 0, because
        /// field initializers do not run.
        /// </summary>
        private int _CodigoSubTipo = 99;
        private string _Norma = "";
        private int _FiltroConProvision = 0;
        /// <summary>
        /// Amounts are decimal, so a value such as 0.10 is kept exactly instead of picking up
        /// binary floating-point error. Each amount pairs with an int Filtro value that this class
        /// never consults.
        /// </summary>
        private decimal _ImporteConProvision = 0;
        private int _FiltroSinProvision = 0;
        private decimal _ImporteSinProvision = 0;
        private string _Observaciones = "";

        public EntLimiteXRTModel()
        { }

        [DataMember]
        [DataTableColumnAssignation("XLICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLICODEMP")]
        public int CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLICODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Empresa and Procedencia are strings stored beside CodigoEmpresa and CodigoProcedencia,
        /// and nothing here keeps a name in step with its code.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EmpNombre")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLICODCON")]
        public int CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLICODTIP")]
        public int CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLICODSTI")]
        public int CodigoSubTipo
        {
            get { return _CodigoSubTipo; }
            set { _CodigoSubTipo = value; }
        }

        /// <summary>
        /// Norma starts as "", and no length or allowed values are checked here.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("XLI_NORMA")]
        public string Norma
        {
            get { return _Norma; }
            set { _Norma = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLIFILCPV")]
        public int FiltroConProvision
        {
            get { return _FiltroConProvision; }
            set { _FiltroConProvision = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLIIMPCPV")]
        public decimal ImporteConProvision
        {
            get { return _ImporteConProvision; }
            set { _ImporteConProvision = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLIFILSPV")]
        public int FiltroSinProvision
        {
            get { return _FiltroSinProvision; }
            set { _FiltroSinProvision = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLIIMPSPV")]
        public decimal ImporteSinProvision
        {
            get { return _ImporteSinProvision; }
            set { _ImporteSinProvision = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("XLIOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
    }
}
