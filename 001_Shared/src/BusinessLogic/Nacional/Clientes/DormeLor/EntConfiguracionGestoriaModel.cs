/*
 * Holds one row of the DGTMARGES configuration as plain values. Each property is tagged with
 * DataTableColumnAssignation and uses the same column name as the matching Field in
 * EntConfiguracionGestoriaRequest. No rules are enforced here: the request class carries the
 * required and length checks.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.DormeLor
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntConfiguracionGestoriaModel
    {
        /// <summary>
        /// Codes default to 0 and strings to "" when the object is built with new.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGestoria = 0;
        private string _Delegacion = "";
        private int _CodigoProcedencia = 0;
        private string _CuentaBanco = "";
        private string _CuentaAuxiliar = "";
        private string _Procedencia = "";

        [DataTableColumnAssignation("MGECODIGO")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("MGECODGES")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public int CodigoGestoria
        {
            get { return _CodigoGestoria; }
            set { _CodigoGestoria = value; }
        }

        [DataTableColumnAssignation("MGEDELEGA")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("MGECODPRO")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// PRONOMBRE is the DGTPROCED column that the request links through MGECODPRO, not a
        /// DGTMARGES column.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// The request limits both account strings to 30 characters, but this class stores any
        /// length.
        /// </summary>
        [DataTableColumnAssignation("MGECTABAN")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public string CuentaBanco
        {
            get { return _CuentaBanco; }
            set { _CuentaBanco = value; }
        }

        [DataTableColumnAssignation("MGECTAAUX")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public string CuentaAuxiliar
        {
            get { return _CuentaAuxiliar; }
            set { _CuentaAuxiliar = value; }
        }
    }
}
