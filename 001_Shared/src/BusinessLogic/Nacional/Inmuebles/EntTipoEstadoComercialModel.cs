/*
 * Carries one result row as plain properties, each tagged with DataTableColumnAssignation naming
 * the column it is filled from. The column names match the Field columns of
 * EntTipoEstadoComercialRequest, including PRONOMBRE from the joined DGTPROCED table, so renaming
 * a column has to be done in both classes.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class EntTipoEstadoComercialModel
    {
        
        private int _Codigo = 0;
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("INECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Descripcion = "";
        [DataTableColumnAssignation("INEDESCRI")]
        [System.Runtime.Serialization.DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        private int _CodigoProcedencia = 0;
        [DataTableColumnAssignation("INECODPRO")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private string _ReferenciaExterna = "";
        [DataTableColumnAssignation("INEREFEXT")]
        [System.Runtime.Serialization.DataMember]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// Procedencia maps to PRONOMBRE, a column of the joined DGTPROCED table rather than of the
        /// row's own table.
        /// </summary>
        private string _Procedencia = "";
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
    }
}
