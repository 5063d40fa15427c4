/*
 * Describes the link table DGTBSTEDO as GenericModel Field objects with validators. Its
 * constructor registers a join to the documents table DGTDOCUMT, so the document description can
 * be read next to the link columns. Three Fields name DGTBSTEDO, while Documento names DGTDOCUMT,
 * the joined table. EntTipoExpedienteBrivetroRequest holds a list of these objects under
 * Documentos.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    [Serializable]
    [DataContract]
    public class EntTipoExpedienteDocumentoRequest : GenericModel
    {

        private Field _Codigo = new Field("TEDCODIGO", DbType.Int32, TipoTablaBD.DGTBSTEDO, "Código", true, true, true, true, false, false);
        private Field _CodigoTipoExpediente = new Field("TEDCODTEX", DbType.Int32, TipoTablaBD.DGTBSTEDO, "Código Tipo Expediente", false, false, false, true);
        private Field _CodigoDocumento = new Field("TEDCODDOC", DbType.Int32, TipoTablaBD.DGTBSTEDO, "Código Documento", false, false, false, false);
        private Field _Documento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false, false, false);


        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public EntTipoExpedienteDocumentoRequest()
        {
            // Adds an INNER relation to the inherited RelationList that joins the link table's
            // TEDCODDOC to DOCCODIGO in DGTDOCUMT, with each side written as table.column through
            // string.Format. Because the join is inner, a link row whose document code has no
            // match in DGTDOCUMT is left out of joined results.
            List<Condition> myCondition = new List<Condition>();
            myCondition.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTBSTEDO, "TEDCODDOC"), string.Format("{0}.{1}", TipoTablaBD.DGTDOCUMT, "DOCCODIGO")));
            Relation Relacion = new Relation(TipoTablaBD.DGTBSTEDO, TipoTablaBD.DGTDOCUMT, RelationType.INNER, myCondition);
            this.RelationList.Add(Relacion);
        }

        [DataMember]
        public Field Codigo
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

        /// <summary>
        /// Both foreign code fields carry required and numeric validators, while the Codigo key
        /// carries none.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoTipoExpediente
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
        
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoDocumento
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
        
        [DataMember]
        public Field Documento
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
