/*
 * Request model for a file record of table DGTFICVIN that also reads columns from joined tables.
 * The constructor registers join relations in RelationList for the folder (DGTCARPET), for
 * codificador rows of the file family (DGTCODIFI), and for a two-step chain through DGTPROCAF to
 * DGTCATFIC for the category. It adds DGTEXPEDI as well when asked to. Fields declared against
 * those joined tables, such as NombreCarpeta or CategoriaFichero, have a source column only when
 * the matching relation is present. BinaryFile carries the raw file content beside the Field
 * properties, and both DataContract and ISerializable serialization are supported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContractAttribute]
    public class EntFicheroRequest : GenericModel
    {
        /// <summary>
        /// Backing store for BinaryFile. It is a plain byte array, so unlike the Field members it
        /// has no column, table, label or validator.
        /// </summary>
        private byte[] can;
        /// <summary>
        /// Default construction skips the expediente join because pLoadDatosExpediente is false. As
        /// a result, CodigoProcedencia and ExpedienteBanco have no joined DGTEXPEDI table behind
        /// them.
        /// </summary>
        public EntFicheroRequest():this(false)
        {
        }

        /// <summary>
        /// Builds the joins that let one query load the file together with its related data. Every
        /// relation is INNER, so a file row without a matching folder, codificador, DGTPROCAF or
        /// DGTCATFIC row is not returned. With pLoadDatosExpediente true, a file without its
        /// expediente is excluded too. Field initializers run before this body, which is why
        /// _CodigoCategoriaFichero can be read here although it is declared further down.
        /// </summary>
        public EntFicheroRequest(bool pLoadDatosExpediente)
        {
            #region Cargar datos asociados a Fichero

            #region Cargar Datos de la Carpeta Asociada
            List<Condition> listConRelFichero_Carpeta = new List<Condition>();
            // Both sides are table-qualified because the condition compares a CARCODINT column on
            // each table.
            listConRelFichero_Carpeta.Add(new Condition("DGTFICVIN.CARCODINT", "DGTCARPET.CARCODINT"));
            // The second table argument is formatted as the table constant, a space, then
            // DGTCARPET, giving the joined table together with the alias the condition above uses.
            Relation relFicheroCarpeta = new Relation("DGTFICVIN", string.Format("{0} {1}", TipoTablaBD.DGTCARPET, "DGTCARPET"), RelationType.INNER, listConRelFichero_Carpeta);
            RelationList.Add(relFicheroCarpeta);
            #endregion
            #region Cargar Datos TipoDocumento Asociado
            List<Condition> listConRelFichero_TipoDocumento_Codificador = new List<Condition>();
            listConRelFichero_TipoDocumento_Codificador.Add(new Condition("FVICODTDO", "CODCODIGO"));
            // The first condition matches the file's document-type code to the codificador code.
            // This one ties CODCODFAM to TipoFamiliaCodificador.TipoFichero, so a code that also
            // exists in other families does not join those rows as well.
            listConRelFichero_TipoDocumento_Codificador.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoFichero));
            Relation relFichero_TipoDocumento_Codificador = new Relation("DGTFICVIN", TipoTablaBD.DGTCODIFI, RelationType.INNER, listConRelFichero_TipoDocumento_Codificador);
            RelationList.Add(relFichero_TipoDocumento_Codificador);
            #endregion
            #region Cargar Datos de Categoría Fichero Asociado
            List<Condition> listConRelFichero_CategoriaFichero = new List<Condition>();
            // The left column comes from _CodigoCategoriaFichero.DbFieldName instead of a literal,
            // so it follows whatever column that Field maps to.
            listConRelFichero_CategoriaFichero.Add(new Condition(_CodigoCategoriaFichero.DbFieldName, "PCFCODIGO"));
            Relation relFicheroProCategoriaFichero = new Relation("DGTFICVIN", TipoTablaBD.DGTPROCAF, RelationType.INNER, listConRelFichero_CategoriaFichero);
            RelationList.Add(relFicheroProCategoriaFichero);

            List<Condition> listConRelFPCF_CategoriaFichero = new List<Condition>();
            // Second step of the category chain. It starts from DGTPROCAF, brought in by the
            // previous relation, and reaches DGTCATFIC through PCFCODCAF, so CategoriaFichero is
            // read two joins away from the file.
            listConRelFPCF_CategoriaFichero.Add(new Condition("PCFCODCAF", "CAFCODIGO"));
            Relation relPCFCategoriaFichero = new Relation(TipoTablaBD.DGTPROCAF, TipoTablaBD.DGTCATFIC, RelationType.INNER, listConRelFPCF_CategoriaFichero);
            RelationList.Add(relPCFCategoriaFichero);
            #endregion
            #region Cargar Datos de Expediente Asociado
            // The optional expediente join matches on delegation and code together. An expediente
            // with the same code under another delegation therefore does not join.
            if (pLoadDatosExpediente)
            {
                List<Condition> listConRelFichero_Expediente = new List<Condition>();
                listConRelFichero_Expediente.Add(new Condition("FVIDELEGA", "EXPDELEGA"));
                listConRelFichero_Expediente.Add(new Condition("FVIEXPEID", "EXPCODINT"));
                Relation relFicheroExpediente = new Relation("DGTFICVIN", "DGTEXPEDI", RelationType.INNER, listConRelFichero_Expediente);
                RelationList.Add(relFicheroExpediente);
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Deserialization constructor. It does not chain to the relation-building constructor, so
        /// it adds no relations itself. Field initializers still create every Field before
        /// SetSerializedValues runs.
        /// </summary>
        protected EntFicheroRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        private Field _Delegacion = new Field(DataBasePropierties.FVIDELEGA, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Delegación", false, true, false, true);
        private Field _Codigo = new Field(DataBasePropierties.FVICODINT, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Código", true, true, true, true);
        private Field _CodigoExpediente = new Field(DataBasePropierties.FVIEXPEID, System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Código Expediente", false, true, false, true);
        /// <summary>
        /// The column name is the DGTFICVIN table constant, a dot and CARCODINT, which tells it
        /// apart from the CARCODINT of the joined DGTCARPET table.
        /// </summary>
        private Field _CodigoCarpeta = new Field(string.Format("{0}.{1}", TipoTablaBD.DGTFICVIN, DataBasePropierties.CARCODINT), System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Código Carpeta", false, false, false, true);
        private Field _Usuario = new Field(DataBasePropierties.FVIUSUARI, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Usuario");
        private Field _Fecha = new Field(DataBasePropierties.FVI_FECHA, System.Data.DbType.Date, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Fecha");
        private Field _Descripcion = new Field(DataBasePropierties.FVIDESCRI, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Descripción");
        private Field _NombreFichero = new Field(DataBasePropierties.FVINOMFIC, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Nombre Fichero");
        private Field _Extension = new Field(DataBasePropierties.FVIEXTFIC, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Extensión Fichero");
        private Field _IncluidoExpedienteElectronico = new Field(DataBasePropierties.FVIEXPELE, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Expediente Electrónico");
        private Field _NombreFicheroAlmacenado = new Field(DataBasePropierties.FVINOMEXP, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Nomenclatura Expediente");
        private Field _EnviadoBanco = new Field(DataBasePropierties.FVIENVBAN, System.Data.DbType.Date, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Envío Banco");
        private Field _CodigoTipoFichero = new Field(DataBasePropierties.FVITIPCOD, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Codificador");
        private Field _FicheroCargaMasiva = new Field(DataBasePropierties.FVINOMBSB, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Nombre Fichero Carga Masiva");
        private Field _TipoDocumentoCargaMasiva = new Field(DataBasePropierties.FVIBSTDOC, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Tipo Documento Carga Masiva");
        private Field _IncluidoCargaMasiva = new Field(DataBasePropierties.FVIINCBSB, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Incluido Carga Masiva");
        private Field _FechaCargaMasiva = new Field(DataBasePropierties.FVIBSDATE, System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Fecha Carga Masiva");
        private Field _CodigoTipoDocumento = new Field(DataBasePropierties.FVICODTDO, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Código Tipo Documento");
        private Field _CodigoCategoriaFichero = new Field(DataBasePropierties.FVICATFIC, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Código Categoría Fichero");
        private Field _ReferenciaCajaFisica = new Field(DataBasePropierties.FVIRECAFI, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Referencia");
        private Field _Orden = new Field(DataBasePropierties.FVINORDEN, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Numero Orden");
        private Field _IntervaloRutaArchivados = new Field(DataBasePropierties.FVIRUTARC, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Intervalo Ruta Archivados");
        private Field _Estado = new Field(DataBasePropierties.FVIESTADO, System.Data.DbType.Int16, Shared.Tipos.TipoTablaBD.DGTFICVIN, "Estado");
        // Campo añadido por la relación para poder cargar el dato
        private Field _NombreCarpeta = new Field("CARDESCRI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCARPET, "Visible Web");
        /// <summary>
        /// CarpetaVisibleWeb and NombreCarpetaPortugal, like NombreCarpeta, name DGTCARPET columns
        /// directly, so they depend on the folder join added in the constructor.
        /// </summary>
        private Field _CarpetaVisibleWeb = new Field("CARMOSWEB", System.Data.DbType.Int32,Shared.Tipos.TipoTablaBD.DGTCARPET, "Código Categoría Fichero");
        private Field _NombreCarpetaPortugal = new Field("CARLISNOM", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCARPET, "Carpeta Portugal");
        // Campo añadido por la relación para poder cargar el dato
        private Field _ValorTipoDocumento = new Field("CODVALFIC", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCODIFI, "Valor Código Tipo Documento");
        // Campo añadido por la relación para poder cargar el dato
        private Field _CategoriaFichero = new Field("CAFDESCRI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCATFIC, "Descripción Categoría Fichero");
        // Campo añadido por la relación para poder cargar el dato
        private Field _ReferenciaCategoriaFichero = new Field("PCFCODREF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTPROCAF, "Referencia Categoría Fichero");
        // Campo añadido por la relación para poder cargar el dato
        private Field _CodigoPrincipalCategoria = new Field("CAFCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTPROCAF, "Código Categoría");

        // Campo añadido por la relación para poder cargar el Código de Procedencia del Expediente Asociado
        private Field _CodigoProcedencia = new Field(DataBasePropierties.EXPPROCOD, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTEXPEDI, "Código Procedencia en Expediente");
        // Campo añadido por la relación para poder cargar el Expediente Banco del Expediente Asociado
        private Field _ExpedienteBanco = new Field(DataBasePropierties.EXPNUMBAN, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTEXPEDI, "Expediente Banco en Expediente");

        #region Propertys
        /// <summary>
        /// Delegacion and CodigoExpediente hold FVIDELEGA and FVIEXPEID, the pair the expediente
        /// join compares, and both are required.
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoCarpeta, NombreFichero and Extension use validator attributes numbered 1 to 5.
        /// IniBlockValidator and EndBlockValidator enclose the checks that ComposeValidator
        /// combines with ValidationCompositionType.And. Here RequiredFieldValidator(2) is listed
        /// before IniBlockValidator(1), unlike the other two fields, but the numbers are the same.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator(2)]
        [IniBlockValidator(1)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [IsNumericValidator(4)]
        [EndBlockValidator(5)]
        public Field CodigoCarpeta
        {
            get { return _CodigoCarpeta; }
            set { _CodigoCarpeta = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        [StringLengthValidator(512)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Same five-step block as CodigoCarpeta. In StringLengthValidator(4, 255) the first
        /// argument is the step number, matching the numbering of its neighbours.
        /// </summary>
        [DataMember]
        [IniBlockValidator(1)]
        [RequiredFieldValidator(2)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [StringLengthValidator(4, 255)]
        [EndBlockValidator(5)]
        public Field NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        [DataMember]
        [IniBlockValidator(1)]
        [RequiredFieldValidator(2)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [StringLengthValidator(4, 255)]
        [EndBlockValidator(5)]
        public Field Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field IncluidoExpedienteElectronico
        {
            get { return _IncluidoExpedienteElectronico; }
            set { _IncluidoExpedienteElectronico = value; }
        }

        [DataMember]
        [StringLengthValidator(255)]
        public Field NombreFicheroAlmacenado
        {
            get { return _NombreFicheroAlmacenado; }
            set { _NombreFicheroAlmacenado = value; }
        }

        [DataMember]
        public Field EnviadoBanco
        {
            get { return _EnviadoBanco; }
            set { _EnviadoBanco = value; }
        }

        /// <summary>
        /// CodigoTipoFichero is required and held to four characters. It maps FVITIPCOD, a
        /// different column from the FVICODTDO that the codificador join uses.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        public Field CodigoTipoFichero
        {
            get { return _CodigoTipoFichero; }
            set { _CodigoTipoFichero = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field IncluidoCargaMasiva
        {
            get { return _IncluidoCargaMasiva; }
            set { _IncluidoCargaMasiva = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field FicheroCargaMasiva
        {
            get { return _FicheroCargaMasiva; }
            set { _FicheroCargaMasiva = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field TipoDocumentoCargaMasiva
        {
            get { return _TipoDocumentoCargaMasiva; }
            set { _TipoDocumentoCargaMasiva = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaCargaMasiva
        {
            get { return _FechaCargaMasiva; }
            set { _FechaCargaMasiva = value; }
        }

        [DataMember]
        [StringLengthValidator(255)]
        public Field NombreCarpeta
        {
            get { return _NombreCarpeta; }
            set { _NombreCarpeta = value; }
        }
        
        [DataMember]
        [StringLengthValidator(255)]
        public Field NombreCarpetaPortugal
        {
            get { return _NombreCarpetaPortugal; }
            set { _NombreCarpetaPortugal = value; }
        }

        /// <summary>
        /// CodigoTipoDocumento maps FVICODTDO, the column the codificador join matches against
        /// CODCODIGO, so its value decides which ValorTipoDocumento row is joined.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field CodigoTipoDocumento
        {
            get { return _CodigoTipoDocumento; }
            set { _CodigoTipoDocumento = value; }
        }

        /// <summary>
        /// ValorTipoDocumento reads CODVALFIC from DGTCODIFI, which is reachable only through the
        /// codificador join, and it declares no validator.
        /// </summary>
        [DataMember]
        public Field ValorTipoDocumento
        {
            get { return _ValorTipoDocumento; }
            set { _ValorTipoDocumento = value; }
        }
        
        /// <summary>
        /// The constructor reuses this Field's column name as the left side of the DGTPROCAF join.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoCategoriaFichero
        {
            get { return _CodigoCategoriaFichero; }
            set { _CodigoCategoriaFichero = value; }
        }

        /// <summary>
        /// Description from DGTCATFIC, reached through the two-step category chain of DGTPROCAF and
        /// then DGTCATFIC.
        /// </summary>
        [DataMember]
        public Field CategoriaFichero
        {
            get { return _CategoriaFichero; }
            set { _CategoriaFichero = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CarpetaVisibleWeb
        {
            get { return _CarpetaVisibleWeb; }
            set { _CarpetaVisibleWeb = value; }
        }

        [DataMember]
        public Field ReferenciaCategoriaFichero
        {
            get { return _ReferenciaCategoriaFichero; }
            set { _ReferenciaCategoriaFichero = value; }
        }
        
        [DataMember]
        public Field CodigoPrincipalCategoria
        {
            get { return _CodigoPrincipalCategoria; }
            set { _CodigoPrincipalCategoria = value; }
        }

        /// <summary>
        /// CodigoProcedencia and ExpedienteBanco map DGTEXPEDI columns. They depend on the
        /// expediente join, which only the constructor called with true adds.
        /// </summary>
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        public Field ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        
        [DataMember]
        [StringLengthValidator(100)]
        public Field ReferenciaCajaFisica
        {
            get { return _ReferenciaCajaFisica; }
            set { _ReferenciaCajaFisica = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field IntervaloRutaArchivados
        {
            get { return _IntervaloRutaArchivados; }
            set { _IntervaloRutaArchivados = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }

        /// <summary>
        /// Estado is mapped as DbType.Int16 and declares no validator.
        /// </summary>
        [DataMember]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        /// <summary>
        /// Raw file bytes, marked DataMember so data contracts carry them alongside the Field
        /// properties. The value is null until something is assigned.
        /// </summary>
        [DataMember]
        public byte[] BinaryFile { get => can; set => can = value; }

        #endregion

        #region Metodos publicos

        /// <summary>
        /// Demands the serialization-formatter permission from callers before Serialize(info, this)
        /// writes the values.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// Downcast. It throws InvalidCastException for any other GenericModel subtype and passes
        /// null through.
        /// </summary>
        public EntFicheroRequest CastBaseType(GenericModel o)
        {
            return (EntFicheroRequest)o;
        }

        /// <summary>
        /// Upcast that always succeeds and returns the same reference.
        /// </summary>
        public GenericModel CastToBaseType(EntFicheroRequest o)
        {
            return o;
        }
        #endregion

    }
}
