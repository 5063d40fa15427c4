using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Provider;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que mapea los datos del Request.
    /// </summary>
    [DataContract]
    public class EntTipoImpositivoDocumentoRequest : GenericModel
    {
        #region Fields
        
        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private Field _CodigoTipoImpuesto = new Field("TIDCODTIM", DbType.Int32, TipoTablaBD.DGTTIMDOC, "Código Tipo Impuesto", false, true, false, true);


        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private Field _CodigoDocumento = new Field("TIDCODDOC", DbType.Int32, TipoTablaBD.DGTTIMDOC, "Código Documento", false, true, false, true);

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private Field _TipoImpuesto = new Field("TITDESCRI", DbType.String, TipoTablaBD.DGTTIPIMT,"Tipo Impuesto", false, false, false, false);

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private Field _Documento = new Field("DOCDESCRI", DbType.String, TipoTablaBD.DGTDOCUMT,"Documento", false, false, false, false);

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor de la clase business tipo impositivo documento.
        /// </summary>
        public EntTipoImpositivoDocumentoRequest()
        {

            // Links a rate to a document; both inner joins must match, so a link whose rate or
            // document is missing is not returned.
            List<Condition> conditions1 = new List<Condition>();
            conditions1.Add(new Condition(TipoTablaBD.DGTTIMDOC + ".TIDCODTIM", TipoTablaBD.DGTTIPIMT + ".TITCODIGO"));
            Relation rTESTADOSXCP = new Relation(TipoTablaBD.DGTTIMDOC, TipoTablaBD.DGTTIPIMT, RelationType.Inner, conditions1);
            this.RelationList.Add(rTESTADOSXCP);

            List<Condition> condictions2 = new List<Condition>();
            // The column name in this condition ends in a trailing space, which becomes part of
            // the join text.
            condictions2.Add(new Condition(TipoTablaBD.DGTTIMDOC + ".TIDCODDOC ", TipoTablaBD.DGTDOCUMT + ".DOCCODIGO"));
            Relation rDGTSTIIMP = new Relation(TipoTablaBD.DGTTIMDOC, TipoTablaBD.DGTDOCUMT, RelationType.Inner, condictions2);
            this.RelationList.Add(rDGTSTIIMP);
        }
        #endregion
        #region Properties


        /// <summary>
        /// Obtiene o establece Código Tipo Impositivo .
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoTipoImpositivo
        {
            // The property is named CodigoTipoImpositivo while the field is _CodigoTipoImpuesto;
            // the column TIDCODTIM refers to the rate code TITCODIGO, not the tax type.
            get { return _CodigoTipoImpuesto; }
            set { _CodigoTipoImpuesto = value; }
        }


        /// <summary>
        /// Obtiene o establece Código Documento .
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoDocumento
        {
            // Both codes are required and numeric, since together they form the link row.
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// Obtiene o establece Tipo Impositivo .
        /// </summary>
        [DataMember]
        public Field TipoImpositivo
        {
            // Read from the rate table's description through the first join; it carries no
            // validators as it is for display only.
            get { return _TipoImpuesto; }
            set { _TipoImpuesto = value; }
        }

        /// <summary>
        /// Obtiene o establece Documento .
        /// </summary>
        [DataMember]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        #endregion
    }
}
