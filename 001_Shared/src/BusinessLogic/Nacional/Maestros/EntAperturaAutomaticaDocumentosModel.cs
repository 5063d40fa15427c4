/*
 * Describes the record stored in table DGTAPEAUT in two ways: a flat model whose properties are
 * paired with result column names, and a GenericModel request that describes the same columns as
 * Field objects plus the joins needed to fetch names. The request's constructor registers three
 * left joins, one to DGTPROCED and two to DGTDOCUMT under separate aliases, so that a single row
 * can carry both a document description and an origin document description. The AS names in the
 * request's related fields produce DESCRIDOC and DESCRIDOCORI, the same strings the model's
 * attributes use, so the two classes have to change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Codes are paired with the APE* columns of DGTAPEAUT, and descriptive texts with columns that
    /// come from the joins in the request class.
    /// </summary>
    [DataContract()]
    public class EntAperturaAutomaticaDocumentosModel
    {
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoDocumento = 0;
        private int _CodigoDocumentoOrigen = 0;
        private string _Documento = string.Empty;
        private string _Procedencia = string.Empty;
        private string _DocumentoOrigen = string.Empty;

        public EntAperturaAutomaticaDocumentosModel()
        {

        }

        [DataMember]        
        [DataTableColumnAssignation("APECODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]       
        [DataTableColumnAssignation("APECODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]        
        [DataTableColumnAssignation("APECODDOC")]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [DataMember]       
        [DataTableColumnAssignation("APECODORI")]
        public int CodigoDocumentoOrigen
        {
            get { return _CodigoDocumentoOrigen; }
            set { _CodigoDocumentoOrigen = value; }
        }
        /// <summary>
        /// DESCRIDOC and DESCRIDOCORI are not stored columns. They are the AS names given in the
        /// request's Documento and DocumentoOrigen fields, and both come from DOCDESCRI of the same
        /// document table.
        /// </summary>
        [DataMember]        
        [DataTableColumnAssignation("DESCRIDOC")]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        [DataMember]        
        [DataTableColumnAssignation("DESCRIDOCORI")]
        public string DocumentoOrigen
        {
            get { return _DocumentoOrigen; }
            set { _DocumentoOrigen = value; }
        }
        /// <summary>
        /// PRONOMBRE is the column the request reads from DGTPROCED through its first join on
        /// APECODPRO.
        /// </summary>
        [DataMember]       
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
    }
    /// <summary>
    /// Each Field couples a column expression with its DbType, its TipoTablaBD table and a
    /// descriptive text, followed by flags whose meaning is defined in Field itself.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntAperturaAutomaticaDocumentosRequest : GenericModel
    {
        //APECODIGO
        #region Campos 
        private Field _Codigo = new Field("APECODIGO", DbType.Int32, TipoTablaBD.DGTAPEAUT, "Código", true, true, true, true);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        //APECODPRO
        private Field _CodigoProcedencia = new Field("APECODPRO", DbType.Int32, TipoTablaBD.DGTAPEAUT, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        /// <summary>
        /// Both codes that form the record, CodigoProcedencia and CodigoDocumento, carry
        /// RequiredFieldValidator and IsNumericValidator. Each also passes the TipoBusqueda value
        /// that matches the table it points to.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }


        //APECODDOC
        private Field _CodigoDocumento = new Field("APECODDOC", DbType.Int32, TipoTablaBD.DGTAPEAUT, "Código Documento", false, false, false, true, null, TipoBusqueda.Documento);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        //APECODORI
        private Field _CodigoDocumentoOrigen = new Field("APECODORI", DbType.Int32, TipoTablaBD.DGTAPEAUT, "Código Documento Origen", false, false, false, false, null, TipoBusqueda.Documento);
        /// <summary>
        /// This field carries only IsNumericValidator, not RequiredFieldValidator as the two codes
        /// above do. It reuses TipoBusqueda.Documento because it points at the same document table.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoDocumentoOrigen
        {
            get { return _CodigoDocumentoOrigen; }
            set { _CodigoDocumentoOrigen = value; }
        }

        #region Campos Relacionados

        /// <summary>
        /// The related fields end with an extra true argument and read from joined tables, not from
        /// DGTAPEAUT. Their values depend on the relations that the constructor adds.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, true);
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        /// <summary>
        /// This field is qualified with alias DGTDOCUMT2, which only the constructor's third join
        /// defines. Its AS name DESCRIDOCORI must equal the model's DocumentoOrigen attribute.
        /// </summary>
        private Field _DocumentoOrigen = new Field("DGTDOCUMT2.DOCDESCRI AS DESCRIDOCORI", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento Origen", false, false, false, false, true);
        [DataMember]
        public Field DocumentoOrigen
        {
            get { return _DocumentoOrigen; }
            set { _DocumentoOrigen = value; }
        }
        
        /// <summary>
        /// This field is qualified with alias DGTDOCUMT from the second join. AS DESCRIDOC keeps
        /// its result apart from the origin description, because both read DOCDESCRI.
        /// </summary>
        private Field _Documento = new Field("DGTDOCUMT.DOCDESCRI AS DESCRIDOC", DbType.String, TipoTablaBD.DGTDOCUMT, "Documento", false, false, false, false, true);
        [DataMember]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        #endregion

        #endregion

        #region Relaciones

        /// <summary>
        /// The constructor fills RelationList, inherited from GenericModel, with three
        /// RelationType.Left joins. Each join is built from conditions formatted as "table.column"
        /// pairs linking a DGTAPEAUT code to the key of the joined table.
        /// </summary>
        public EntAperturaAutomaticaDocumentosRequest()
        {
            List<Condition> conditionListTPAEXEQUALTPRO = new List<Condition>();
            conditionListTPAEXEQUALTPRO.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAPEAUT, "APECODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation TPAEXEQUALTPRO = new Relation(TipoTablaBD.DGTAPEAUT, TipoTablaBD.DGTPROCED, RelationType.Left, conditionListTPAEXEQUALTPRO);
            RelationList.Add(TPAEXEQUALTPRO);

            List<Condition> conditionListTARVALEDELEGA = new List<Condition>();
            // The right side uses the literal alias DGTDOCUMT, which matches the "{table}
            // DGTDOCUMT" alias given to the joined table on the next line, so the Documento
            // field's DGTDOCUMT.DOCDESCRI resolves to this join.
            conditionListTARVALEDELEGA.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAPEAUT, "APECODDOC"), string.Format("{0}.{1}", "DGTDOCUMT", "DOCCODIGO")));
            Relation TARVALEDELEGA = new Relation(TipoTablaBD.DGTAPEAUT, string.Format("{0} DGTDOCUMT", TipoTablaBD.DGTDOCUMT), RelationType.Left, conditionListTARVALEDELEGA);
            RelationList.Add(TARVALEDELEGA);

            List<Condition> conditionListTARVALEDELEGA2 = new List<Condition>();
            // This joins the same document table a second time, under alias DGTDOCUMT2, because
            // SQL requires two joins of one table to have distinct names. This join is the one
            // that links APECODORI to the origin description.
            conditionListTARVALEDELEGA2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTAPEAUT, "APECODORI"), string.Format("{0}.{1}", "DGTDOCUMT2", "DOCCODIGO")));
            Relation TARVALEDELEGA2 = new Relation(TipoTablaBD.DGTAPEAUT, string.Format("{0} DGTDOCUMT2", TipoTablaBD.DGTDOCUMT), RelationType.Left, conditionListTARVALEDELEGA2);
            RelationList.Add(TARVALEDELEGA2);

        }
        #endregion
    }
}
