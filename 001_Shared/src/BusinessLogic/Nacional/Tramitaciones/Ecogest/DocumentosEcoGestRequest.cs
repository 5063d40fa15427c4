/*
 * Describes the DGTDOCECO document columns for the generic data layer. All three Fields are
 * flagged read-only, not required, not removible and not consultable, and they use the same column
 * names as DocumentosEcoGestModel's mappings.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Ecogest
{
    [Serializable]
    [DataContract]
    public class DocumentosEcoGestRequest : GenericModel
    {
        /// <summary>
        /// The property is named CodigoECO while the column is Codigo, so code that searches by
        /// column name must use "Codigo".
        /// </summary>
        private Field _CodigoECO = new Field("Codigo", DbType.String, TipoTablaBD.DGTDOCECO, "Código", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        private Field _DocumentoECO = new Field("Documento", DbType.String, TipoTablaBD.DGTDOCECO, "Documento", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);
        /// <summary>
        /// Column CodigoEquivalencia is shown with the label "Código Documento ELDEREL"; the
        /// caption differs from the column name.
        /// </summary>
        private Field _CodigoEquivalencia = new Field("CodigoEquivalencia", DbType.Int32, TipoTablaBD.DGTDOCECO, "Código Documento ELDEREL", isKey: false, isAutoincrement: false, isReadOnly: true, isRequired: false, removible: false, consultable: false);

        /// <summary>
        /// Registers nothing in RelationList, so these Fields describe DGTDOCECO on its own, with
        /// no joined table.
        /// </summary>
        public DocumentosEcoGestRequest()
        {

        }

        // Propiedades
        [DataMember]
        public Field CodigoECO
        {
            get { return _CodigoECO; }
            set { _CodigoECO = value; }
        }
        [DataMember]
        public Field DocumentoECO
        {
            get { return _DocumentoECO; }
            set { _DocumentoECO = value; }
        }
        [DataMember]
        public Field CodigoEquivalencia
        {
            get { return _CodigoEquivalencia; }
            set { _CodigoEquivalencia = value; }
        }
    }
}
