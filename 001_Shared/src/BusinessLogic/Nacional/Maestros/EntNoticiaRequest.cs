/*
 * Describes a news item stored in INTNOTICI for the generic model layer. Each private Field ties a
 * column to its DbType, its table and a descriptive text. The public properties expose the fields
 * as DataMembers and carry length, numeric and range validators. The constructor adds no
 * relations, so every field belongs to INTNOTICI itself. XmlInclude registers Bitmap as a known
 * type for XmlSerializer.
 */
using System;
using System.Xml.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;
using Shared.Tipos;
using System.Data; 

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Tabla INTNOTICI 
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(System.Drawing.Bitmap))]
    [DataContract]
    public class EntNoticiaRequest : GenericModel
    {

        #region Variables

        /// <summary>
        /// Key column; its property adds IsNumericValidator.
        /// </summary>
        private Field _Id = new Field("NOTCODIGO", DbType.Int32
                  , TipoTablaBD.INTNOTICI, "Id"
                  , true, true, true, true);

        private Field _CodigoEmpresa = new Field("NOTCODEMP", DbType.Int32
                   , TipoTablaBD.INTNOTICI, "Código Empresa"
                   , false, false, false, false);

        private Field _CodigoDelegacion = new Field("NOTCODDEL", DbType.Int32
                   , TipoTablaBD.INTNOTICI, "Código Delegación"
                   , false, false, false, false);

        /// <summary>
        /// FechaDesde and FechaHasta are separate DateTime columns, and their properties carry no
        /// validators.
        /// </summary>
        private Field _FechaDesde = new Field("NOTFCADDE", DbType.DateTime
                   , TipoTablaBD.INTNOTICI, "Fecha desde:"
                   , false, false, false, false);

        private Field _FechaHasta = new Field("NOTFCADHA", DbType.DateTime
                   , TipoTablaBD.INTNOTICI, "Fecha hasta:"
                   , false, false, false, false);

        private Field _Descripcion = new Field("NOTDESCRI", DbType.String
                   , TipoTablaBD.INTNOTICI, "Descripción"
                   , false, false, false, false);

        private Field _Titulo = new Field("NOTTITULO", DbType.String
                   , TipoTablaBD.INTNOTICI, "Título"
                   , false, true, false, true);

        private Field _Resumen = new Field("NOTDESRES", DbType.String
                   , TipoTablaBD.INTNOTICI, "REsumen"
                   , false, false, false, false);

        private Field _FechaAltaBD = new Field("NOTALTABD", DbType.DateTime
                   , TipoTablaBD.INTNOTICI, "Alta BD"
                   , false, false, false, false);

        private Field _FechaModBD = new Field("NOTMODBD", DbType.DateTime
                   , TipoTablaBD.INTNOTICI, "Modificación BD"
                   , false, false, false, false);

        private Field _Usuario = new Field("NOTUSUARIO", DbType.String
                   , TipoTablaBD.INTNOTICI, "Usuario"
                   , false, false, false, false);

        /// <summary>
        /// Stored as DbType.String; its property sets no length limit, unlike most text fields
        /// here.
        /// </summary>
        private Field _Imagen = new Field("NOTIMAGEN", DbType.String
                   , TipoTablaBD.INTNOTICI, "Imagen"
                   , false, false, false, false);

        private Field _CodigoPublicacion = new Field("NOTCODPUB", DbType.String
                   , TipoTablaBD.INTNOTICI, "Publicación"
                   , false, false, false, false);

        private Field _Fuente = new Field("NOTFUENTE", DbType.String
                   , TipoTablaBD.INTNOTICI, "Fuente"
                   , false, false, false, false);

        private Field _FechaPublicacion = new Field("NOTFECPUB", DbType.DateTime
                    , TipoTablaBD.INTNOTICI, "Fecha publicación"
                    , false, false, false, false);

        /// <summary>
        /// An Int32 column whose property joins a numeric check and a range check.
        /// </summary>
        private Field _Idioma = new Field("NOTIDIOMA", DbType.Int32
                   , TipoTablaBD.INTNOTICI, "Idioma"
                   , false, false, false, false);


        #endregion

        #region Constructores

        /// <summary>
        /// Unlike the account and municipality requests, it registers no Relation and does not set
        /// Auditar.
        /// </summary>
        public EntNoticiaRequest()
        {

        }


        #endregion

        #region Propiedades

        [DataMember]
        [IsNumericValidator]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        [DataMember]
        public Field FechaDesde
        {
            get { return _FechaDesde; }
            set { _FechaDesde = value; }
        }

        [DataMember]
        public Field FechaHasta
        {
            get { return _FechaHasta; }
            set { _FechaHasta = value; }
        }

        /// <summary>
        /// At 6500 characters, the longest text limit here, against 500 for the title, summary and
        /// source.
        /// </summary>
        [DataMember]
        [StringLengthValidator(6500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// The only required field here; a value over 500 characters fails.
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        [RequiredFieldValidator]
        public Field Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field Resumen
        {
            get { return _Resumen; }
            set { _Resumen = value; }
        }


        /// <summary>
        /// The database add and modification dates have no DateFormatValidator, unlike the audit
        /// dates of the municipality request.
        /// </summary>
        [DataMember]
        public Field FechaAltaBD
        {
            get { return _FechaAltaBD; }
            set { _FechaAltaBD = value; }
        }

        [DataMember]
        public Field FechaModBD
        {
            get { return _FechaModBD; }
            set { _FechaModBD = value; }
        }

        /// <summary>
        /// The user text is limited to 250 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        [DataMember]
        public Field Imagen
        {
            get { return _Imagen; }
            set { _Imagen = value; }
        }

        /// <summary>
        /// The publication code is limited to four characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoPublicacion
        {
            get { return _CodigoPublicacion; }
            set { _CodigoPublicacion = value; }
        }

        [DataMember]
        [StringLengthValidator(500)]
        public Field Fuente
        {
            get { return _Fuente; }
            set { _Fuente = value; }
        }

        [DataMember]
        public Field FechaPublicacion
        {
            get { return _FechaPublicacion; }
            set { _FechaPublicacion = value; }
        }

        /// <summary>
        /// The numbers place the validators in one block, with the And composition joining
        /// IsNumericValidator and RangeValidator(0, 3). A non-numeric value such as "es" fails the
        /// numeric part.
        /// </summary>
        [DataMember]
        [IniBlockValidator(1)]
        [IsNumericValidator]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [RangeValidator(0, 3)]
        [EndBlockValidator(5)]
        public Field Idioma
        {
            get { return _Idioma; }
            set { _Idioma = value; }
        }

        #endregion


    }
}
