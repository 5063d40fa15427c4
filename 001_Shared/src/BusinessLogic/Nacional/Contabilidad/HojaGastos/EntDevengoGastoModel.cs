/*
 * Carries one DGTDEVGAS row as plain values: code, company code, Mes, Dia and the company name
 * that EntDevengoGastoRequest takes from INTEMPRES, with column names matching that request's
 * Fields.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
    [Serializable]
    [DataContract]
    public class EntDevengoGastoModel
    {
        private int _Codigo = 0;
        private int _CodigoEmpresa = 0;
        private int _Mes = 0;
        private int _Dia = 0;
        private string _Empresa = "";

        public EntDevengoGastoModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("DEGCODIGO")]
        public int Codigo { get => _Codigo; set => _Codigo = value; }
        /// <summary>
        /// DECCODEMP must match the request Field exactly, including its DEC prefix, which differs
        /// from the DEG prefix of the other columns.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DECCODEMP")]
        public int CodigoEmpresa { get => _CodigoEmpresa; set => _CodigoEmpresa = value; }
        [DataMember]
        [DataTableColumnAssignation("DEGNUMMES")]
        public int Mes { get => _Mes; set => _Mes = value; }
        [DataMember]
        [DataTableColumnAssignation("DEGNUMDIA")]
        public int Dia { get => _Dia; set => _Dia = value; }
        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string Empresa { get => _Empresa; set => _Empresa = value; }
    }
}
