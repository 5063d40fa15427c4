/*
 * Holds one DGTCONCOB row as plain values: a long code and procedence code, description and value
 * strings, and the PRONOMBRE value that EntConceptoCobroRequest declares on DGTPROCED. The column
 * strings on the properties match the Field names in that request, so a rename in one class must
 * be repeated in the other.
 */
using System;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    [Serializable]
    public class EntConceptoCobroModel
    {
        long _Codigo = 0;
        long _CodigoProcedencia = 0;
        string _Descripcion = "";
        string _Valor = "";
        
        /// <summary>
        /// Carries PRONOMBRE, which the request declares on DGTPROCED rather than DGTCONCOB.
        /// </summary>
        string _Procedencia = "";

        public EntConceptoCobroModel()
        { }

        [DataMember]
        [DataTableColumnAssignation("COCCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("COBCODPRO")]
        public long CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CODVALPRO")]
        public string Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
        
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

    }
}
