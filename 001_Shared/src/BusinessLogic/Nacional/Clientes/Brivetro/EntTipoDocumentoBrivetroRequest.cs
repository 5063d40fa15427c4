/*
 * Describes the document-type table to GenericModel with one Field per column, each giving its
 * column name, DbType, owning table and label, and with validator attributes on the editable
 * columns. The constructor adds two inner relations to the base RelationList, from DGTBSTDOC to
 * DGTCARPET and from DGTBSTDOC to DGTBSTEXP. These relations let the folder description and the
 * expediente-type name and value code sit beside the document-type columns. The TPD fields belong
 * to DGTBSTDOC, while Carpeta, TipoExpediente and CodigoTipo belong to the joined tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using System.ServiceModel;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    [DataContract]
    [Serializable]
    public class EntTipoDocumentoBrivetroRequest : GenericModel
    {
        #region "Variables"

        /// <summary>
        /// Codigo is the only Field passed true for its first three flags, and it carries no
        /// validator attribute, unlike Nombre.
        /// </summary>
        private Field _Codigo = new Field("TPDCODIGO", DbType.Int32, TipoTablaBD.DGTBSTDOC, "Codigo", true, true, true, true, false, false);
        private Field _Nombre = new Field("TPDNOMBRE", DbType.String, TipoTablaBD.DGTBSTDOC, "Nombre", false, false, false, true, false, false);
        private Field _Descripcion = new Field("TPDDESCRI", DbType.String, TipoTablaBD.DGTBSTDOC, "Descripción", false, false, false, false);
        /// <summary>
        /// CodigoCarpeta and CodigoTipoExpediente use the overload that ends with null and a
        /// TipoBusqueda value, Carpeta and TipoExpediente respectively.
        /// </summary>
        private Field _CodigoCarpeta = new Field("TPDCODCAR", DbType.Int32, TipoTablaBD.DGTBSTDOC, "Código Carpeta", false, false, false, false, null, TipoBusqueda.Carpeta);
        private Field _CodigoTipoExpediente = new Field("TPDCODTPE", DbType.Int32, TipoTablaBD.DGTBSTDOC, "Código Tipo Expediente", false, false, false, true, null, TipoBusqueda.TipoExpediente);
        private Field _NombreEnFichero = new Field("TPDNOMFIC", DbType.String, TipoTablaBD.DGTBSTDOC, "Nombre en Fichero", false, false, false, false);
        private Field _TextoIdentificativo = new Field("TPDIDEFIC", DbType.String, TipoTablaBD.DGTBSTDOC, "Texto identificativo fichero", false, false, false, false);
        private Field _Carpeta = new Field("CARDESCRI", DbType.String, TipoTablaBD.DGTCARPET, "Carpeta", false, false, false, false, false, false);
        private Field _TipoExpediente = new Field("TPENOMBRE", DbType.String, TipoTablaBD.DGTBSTEXP, "Tipo Expediente", false, false, false, false, false, false);
        private Field _CodigoTipo = new Field("TPECODVAL", DbType.String, TipoTablaBD.DGTBSTEXP, "Código Tipo", false, false, false, false, false, false);

        #endregion

        /// <summary>
        /// Runs after the field initializers. Each relation is built from a list holding one
        /// equality condition and is appended to base.RelationList, the folder relation first and
        /// the expediente-type relation second.
        /// </summary>
        public EntTipoDocumentoBrivetroRequest()
        {
            // Relación con Carpeta
            List<Condition> lstCondiciones_Carpeta = new List<Condition>();
            // string.Format qualifies each column with its table, pairing DGTBSTDOC's TPDCODCAR
            // with DGTCARPET's CARCODINT. For example, a document type with TPDCODCAR 7 lines up
            // with the folder whose CARCODINT is 7.
            lstCondiciones_Carpeta.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTBSTDOC, "TPDCODCAR"), string.Format("{0}.{1}", TipoTablaBD.DGTCARPET, "CARCODINT")));
            Relation relCarpeta = new Relation(TipoTablaBD.DGTBSTDOC, TipoTablaBD.DGTCARPET, RelationType.inner, lstCondiciones_Carpeta);
            base.RelationList.Add(relCarpeta);

            // Relación con Tipo de Expediente
            List<Condition> lstCondiciones_TipoExpediente = new List<Condition>();
            // The same pattern is used for TPDCODTPE against TPECODIGO. TPECODIGO has no Field
            // here, so it serves only the join, while TPENOMBRE and TPECODVAL are the columns the
            // request exposes.
            lstCondiciones_TipoExpediente.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTBSTDOC, "TPDCODTPE"), string.Format("{0}.{1}", TipoTablaBD.DGTBSTEXP, "TPECODIGO")));
            Relation relTipoExpediente = new Relation(TipoTablaBD.DGTBSTDOC, TipoTablaBD.DGTBSTEXP, RelationType.inner, lstCondiciones_TipoExpediente);
            base.RelationList.Add(relTipoExpediente);
        }

        #region "Propiedades"
        
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        
        /// <summary>
        /// Nombre is required and carries a length argument of 50, the same as Descripcion and
        /// NombreEnFichero.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
       
        /// <summary>
        /// CodigoTipoExpediente and CodigoCarpeta both carry RequiredFieldValidator and
        /// IsNumericValidator, and each is the DGTBSTDOC side of one join condition built in the
        /// constructor.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoTipoExpediente
        {
            get { return _CodigoTipoExpediente; }
            set { _CodigoTipoExpediente = value; }
        }

        [DataMember]
        public Field TipoExpediente
        {
            get { return _TipoExpediente; }
            set { _TipoExpediente = value; }
        }        

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field CodigoCarpeta
        {
            get { return _CodigoCarpeta; }
            set { _CodigoCarpeta = value; }
        }      

        [DataMember]
        public Field Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
        
        [StringLengthValidator(50)]
        [DataMember]
        public Field NombreEnFichero
        {
            get { return _NombreEnFichero; }
            set { _NombreEnFichero = value; }
        }

        /// <summary>
        /// TextoIdentificativo has a length argument of 10, the smallest in the class.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field TextoIdentificativo
        {
            get { return _TextoIdentificativo; }
            set { _TextoIdentificativo = value; }
        }

        /// <summary>
        /// CodigoTipo, like Carpeta and TipoExpediente, has no validator attribute; all three
        /// belong to the joined tables rather than to DGTBSTDOC.
        /// </summary>
        [DataMember]
        public Field CodigoTipo
        {
            get { return _CodigoTipo; }
            set { _CodigoTipo = value; }
        }

        #endregion
    }
}
