/*
 * Holds one configuration row as plain values. Each property is tagged with
 * DataTableColumnAssignation and names the same column as the matching Field in
 * EntConfiguracionAsistenteDormeLorRequest, so the two classes line up column by column. No
 * validation is applied here.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.DormeLor
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntConfiguracionAsistenteDormeLorModel
    {
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Delegacion = "";
        private int _CodigoDocumento = 0;
        /// <summary>
        /// PorcentajeFacturacion is a decimal defaulting to 0. The request class limits it with
        /// RangeValidator(0, 100), but this class accepts any value assigned.
        /// </summary>
        private decimal _PorcentajeFacturacion = 0;
        private string _Procedencia = "";
        private string _Documento = "";
        

        [DataTableColumnAssignation("MCFCODIGO")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("MCFCODPRO")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataTableColumnAssignation("MCFDELEGA")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("MCFCODDOC")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataTableColumnAssignation("MCFPORFAC")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal PorcentajeFacturacion
        {
            get { return _PorcentajeFacturacion; }
            set { _PorcentajeFacturacion = value; }
        }

        /// <summary>
        /// PRONOMBRE and DOCDESCRI are columns that the request class declares on DGTPROCED and
        /// DGTDOCUMT rather than on DGTMARCFG. These two values come from the related tables, not
        /// from the configuration table itself.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataTableColumnAssignation("DOCDESCRI")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
    }
}
