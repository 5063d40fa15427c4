/*
 * Carries one row linking a tasadora to a procedencia as a plain data contract rather than a
 * GenericModel, with each property tagged with the result column that fills it. Five columns use
 * the TAP prefix, while PRONOMBRE and TASNOMBRE carry the procedencia and tasadora names. Rows
 * that fill those two therefore come from a result that includes name columns beyond the TAP ones.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntTasadoraProcedenciaModel
    {
        /// <summary>
        /// The three Int32 codes start at 0, and that value remains until something assigns one.
        /// </summary>
        private Int32 _Codigo = 0;
        /// <summary>
        /// Código de la tabla
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAPCODINT")]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private Int32 _CodigoProcedencia = 0;
        /// <summary>
        /// Código de la procedencia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAPCODPRO")]
        public Int32 CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private Int32 _CodigoTasadora = 0;
        /// <summary>
        /// Código de la tasadora
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAPCODTAS")]
        public Int32 CodigoTasadora
        {
            get { return _CodigoTasadora; }
            set { _CodigoTasadora = value; }
        }

        /// <summary>
        /// Declared as decimal, unlike the three Int32 codes; like them, it starts at 0.
        /// </summary>
        private decimal _Preasignadas = 0;
        /// <summary>
        /// Preasignadas
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAPPREASI")]
        public decimal Preasignadas
        {
            get { return _Preasignadas; }
            set { _Preasignadas = value; }
        }

        /// <summary>
        /// Maps TAPCODBAN, a column name that does not follow the property name. The string
        /// properties start empty rather than null.
        /// </summary>
        private string _ReferenciaBanco = "";
        /// <summary>
        /// Referencia Banco
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAPCODBAN")]
        public string ReferenciaBanco
        {
            get { return _ReferenciaBanco; }
            set { _ReferenciaBanco = value; }
        }

        /// <summary>
        /// PRONOMBRE is the same column name that EntSeguroModel uses for NombreProcedencia.
        /// </summary>
        private string _Procedencia = "";
        /// <summary>
        /// Procedencia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _Tasadora = "";
        /// <summary>
        /// Tasadora
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TASNOMBRE")]
        public string Tasadora
        {
            get { return _Tasadora; }
            set { _Tasadora = value; }
        }
    }
}
