/*
 * Holds one row of the document-type link as plain values: its own code, the parent record type's
 * code, the document code and that document's description. Each property maps through
 * DataTableColumnAssignation to the column used by the matching Field in
 * EntTipoExpedienteDocumentoRequest. EntTipoExpedienteBrivetroModel keeps a list of these objects.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    [Serializable]
    [DataContract]

    public class EntTipoExpedienteDocumentoModel
    {
        private int _Codigo = 0;
        private int _CodigoTipoExpediente = 0;
        private int _CodigoDocumento = 0;
        private string _Documento = "";

        
        public EntTipoExpedienteDocumentoModel()
        {
        }

        [DataTableColumnAssignation("TEDCODIGO")]
        [DataMember]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("TEDCODTEX")]
        public int CodigoTipoExpediente
        {
            get
            {
                return _CodigoTipoExpediente;
            }
            set
            {
                _CodigoTipoExpediente = value;
            }
        }

        [DataTableColumnAssignation("TEDCODDOC")]
        [DataMember]
        public int CodigoDocumento
        {
            get
            {
                return _CodigoDocumento;
            }
            set
            {
                _CodigoDocumento = value;
            }
        }

        /// <summary>
        /// DOCDESCRI is a column of the documents table DGTDOCUMT, not of the link table. It is
        /// reached through the inner join that the request builds on TEDCODDOC = DOCCODIGO.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string Documento
        {
            get
            {
                return _Documento;
            }
            set
            {
                _Documento = value;
            }
        }
    }
}
