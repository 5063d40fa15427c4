/*
 * Holds one ProcedenciaServicioCentral row as typed values. Each property is tied by
 * DataTableColumnAssignation to a column string declared in EntProcedenciaServicioCentralRequest.
 * The three integer codes start at 0, and the two name strings start empty.
 */
using Generic;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntProcedenciaServicioCentralModel
    {
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoServicioCentral = 0;
        private string _Procedencia = "";
        private string _Municipio = "";

        public EntProcedenciaServicioCentralModel() { }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PSCCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PSCCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PSCCODSCC")]
        [DataMember]
        public int CodigoServicioCentral
        {
            get { return _CodigoServicioCentral; }
            set { _CodigoServicioCentral = value; }
        }

        /// <summary>
        /// The request declares PRONOMBRE on table DGTPROCED, which it reaches through its relation
        /// from PSCCODPRO to PROCODIGO.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Municipio reads the SCCNOMBRE column. The request exposes that same column as
        /// ServicioCentral on table DGTSERCEN, so the two classes name this value differently.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SCCNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
    }
}
