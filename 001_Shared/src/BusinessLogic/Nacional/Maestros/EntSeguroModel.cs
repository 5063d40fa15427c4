using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Entidad para la información obtenida en un Select
    /// </summary>
    [DataContract]
    public class EntSeguroModel
    {
        /// <summary>
        /// Read-side counterpart of EntSeguroRequest. Each property is filled from the result
        /// column named in its DataTableColumnAssignation.
        /// </summary>
        private Int32 _Codigo = 0;
        /// <summary>
        /// Código de seguro
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SEGCODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private Int32 _CodigoProcedencia = 0;
        /// <summary>
        /// Código de procedencia
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SEGCODPRO")]
        [DataMember]
        public Int32 CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Strings start as "" and numbers as 0, so a column that is missing from the result leaves
        /// these defaults in place.
        /// </summary>
        private string _Nombre = "";
        /// <summary>
        /// Nombre del seguro
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SEGNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// PRONOMBRE only appears in the result when the query includes the join to the origin
        /// table.
        /// </summary>
        private string _NombreProcedencia = "";
        /// <summary>
        /// Nombre de la procedencia
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string NombreProcedencia
        {
            get { return _NombreProcedencia; }
            set { _NombreProcedencia = value; }
        }
    }
}
