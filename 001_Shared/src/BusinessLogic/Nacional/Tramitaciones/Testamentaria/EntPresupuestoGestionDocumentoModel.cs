/*
 * Holds one gestión-document row as plain typed values. Each property is bound through
 * DataTableColumnAssignation to a TCD column, or to DOCDESCRI for Documento, matching
 * EntPresupuestoGestionDocumentoRequest column for column.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntPresupuestoGestionDocumentoModel
    {
        /// <summary>
        /// The fields start at 0 or "", so a model whose properties are never set still returns
        /// those values instead of null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGestion = 0;
        private int _CodigoProtocolo = 0;
        private int _CodigoDocumento = 0;
        private string _Documento = "";

        [DataMember]
        [DataTableColumnAssignation("TCDCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TCDCODGES")]
        public int CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TCDCODDOC")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TCDCODPRO")]
        public int CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// DOCDESCRI comes from the document table joined in the request class, not from TESGESDOC.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

    }
}
