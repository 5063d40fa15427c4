/*
 * Describes the Field set for a TESGESDOC row that links a gestión to a document and a protocol
 * code. The row also carries the document description DOCDESCRI, read from DGTDOCUMT. The
 * constructor adds one left join from TESGESDOC.TCDCODDOC to DGTDOCUMT.DOCCODIGO, which is what
 * lets the Documento field sit alongside the TESGESDOC columns. Validators require the gestión and
 * document codes, while the protocol code is checked only for being numeric.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntPresupuestoGestionDocumentoRequest : GenericModel
    {
        private Field _Codigo = new Field("TCDCODIGO", DbType.Int32, TipoTablaBD.TESGESDOC, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion = new Field("TCDCODGES", DbType.Int32, TipoTablaBD.TESGESDOC, "Código Gestión", false, false, false, true);
        private Field _CodigoDocumento = new Field("TCDCODDOC", DbType.Int32, TipoTablaBD.TESGESDOC, "Código Documento", false, false, false, true);
        /// <summary>
        /// CodigoProtocolo is numeric-checked but not required, so it may be left empty while the
        /// gestión and document codes are filled.
        /// </summary>
        private Field _CodigoProtocolo = new Field("TCDCODPRO", DbType.Int32, TipoTablaBD.TESGESDOC, "Código Protocolo", false, false, false, false);
        /// <summary>
        /// Read from DGTDOCUMT rather than TESGESDOC, so this column is reachable only through the
        /// join added in the constructor.
        /// </summary>
        private Field _Documento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false);

        public EntPresupuestoGestionDocumentoRequest()
            : base()
        {
            List<Condition> condiciones = new List<Condition>();
            // The join matches on the document code, so the description carried with a row is the
            // one whose DOCCODIGO equals that row's TCDCODDOC.
            condiciones.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TESGESDOC, "TCDCODDOC"), String.Format("{0}.{1}", TipoTablaBD.DGTDOCUMT, "DOCCODIGO")));
            Relation relacion = new Relation(TipoTablaBD.TESGESDOC, TipoTablaBD.DGTDOCUMT, RelationType.LeftJoin, condiciones);
            this.RelationList.Add(relacion);

        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataMember]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

    }
}
