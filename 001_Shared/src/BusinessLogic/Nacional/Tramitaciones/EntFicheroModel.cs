/*
 * Holds one case-file record as a plain data object. Each property wraps a private field and does
 * no validation or conversion: setters store what they are given and getters return it unchanged.
 * Most properties also carry a column-name attribute next to [DataMember]. The class is marked
 * both [DataContract] and [Serializable], so an instance can go through either contract-based or
 * field-based serialization. The byte payload travels in BinaryFile and attached notes in
 * Categorias, a list of CategoriaAuxiliar items. Neither of those two has a column attribute.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Both attributes matter. DataContractSerializer writes only the [DataMember] properties,
    /// while serializers driven by [Serializable] write the private fields below. Neither path runs
    /// the constructor or the field initializers when reading back, so a member missing from the
    /// payload comes back as null or zero rather than as the defaults set here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFicheroModel
    {
        /// <summary>
        /// String fields start as empty rather than null, so a new instance can be compared or
        /// concatenated without null checks. A caller assigning null, or a deserialized object
        /// missing the member, loses that guarantee.
        /// </summary>
        string _Delegacion = "";
        /// <summary>
        /// Codigo and CodigoExpediente are decimal while the other codes are Int32. Changing either
        /// type changes the serialized contract that existing consumers read.
        /// </summary>
        decimal _Codigo = 0;
        decimal _CodigoExpediente = 0;
        Int32 _CodigoCarpeta = 0;
        string _Usuario = "";
        /// <summary>
        /// DateTime is not nullable here, so every date field starts at DateTime.MinValue. Code
        /// that needs to know whether a date was set must compare against it; for example, new
        /// EntFicheroModel().Fecha == DateTime.MinValue is true.
        /// </summary>
        DateTime _Fecha = DateTime.MinValue;
        string _Descripcion = "";
        string _NombreFichero = "";
        string _Extension = "";
        /// <summary>
        /// Stored as Int32 rather than bool, so any integer is accepted. Nothing in this class
        /// restricts the value to 0 or 1, and the same holds for IncluidoCargaMasiva.
        /// </summary>
        Int32 _IncluidoExpedienteElectronico = 0;
        string _NombreFicheroAlmacenado = "";
        DateTime _EnviadoBanco = DateTime.MinValue;
        string _CodigoTipoFichero = "";
        string _NombreCarpeta = "";
        string _NombreCarpetaPortugal = "";
        string _FicheroCargaMasiva = "";
        Int32 _TipoDocumentoCargaMasiva = 0;
        Int32 _IncluidoCargaMasiva = 0;
        DateTime _FechaCargaMasiva = DateTime.MinValue;
        string _CodigoTipoDocumento = "";
        string _ValorTipoDocumento = "";
        Int32 _CodigoCategoriaFichero = 0;
        string _CategoriaFichero = "";
        string _ReferenciaCategoriaFichero = "";
        Int32 _CodigoPrincipalCategoria = 0;
        Int32 _CodigoProcedencia = 0;
        string _ExpedienteBanco = "";
        string _ReferenciaCajaFisica = "";
        Int32 _Orden = 0;
        string _IntervaloRutaArchivados = "";
        /// <summary>
        /// Estado is the only nullable field and has no initializer, so it starts as null. Unlike
        /// the other numeric fields, it can tell "no value" apart from 0.
        /// </summary>
        Int16? _Estado;
        /// <summary>
        /// Starts as null. The setter stores the reference, so the caller's array is shared, and
        /// later writes to that array show through BinaryFile.
        /// </summary>
        private byte[] _BinaryFile = null;

        /// <summary>
        /// Starts as an empty list so Add works on a fresh instance. However, the setter accepts
        /// null, and a deserialized instance may also arrive without a list.
        /// </summary>
        private List<CategoriaAuxiliar> _Categorias = new List<CategoriaAuxiliar>();

        /// <summary>
        /// Parameterless constructor; every default comes from the field initializers above, not
        /// from code here.
        /// </summary>
        public EntFicheroModel()
        {
        }

        #region GettersSetters
        /// <summary>
        /// Each DataTableColumnAssignation pairs its property with the column name given as the
        /// string. Whether it appears before or after [DataMember] varies between properties and
        /// has no effect, since attribute order is not significant.
        /// </summary>
        [DataTableColumnAssignation("FVIESTADO")]
        [DataMember]
        public Int16? Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        /// <summary>
        /// With no Name set, [DataMember] uses the property name in the serialized form. Renaming a
        /// property changes the contract even if the column string stays the same.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FVIDELEGA")]
        public string Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVICODINT")]
        public decimal Codigo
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
        [DataTableColumnAssignation("FVIEXPEID")]
        public Decimal CodigoExpediente
        {
            get
            {
                return _CodigoExpediente;
            }
            set
            {
                _CodigoExpediente = value;
            }
        }
        /// <summary>
        /// CodigoCarpeta, NombreCarpeta and NombreCarpetaPortugal are independent values. Nothing
        /// here keeps the folder code and the folder names consistent with each other.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CARCODINT")]
        public Int32 CodigoCarpeta
        {
            get
            {
                return _CodigoCarpeta;
            }
            set
            {
                _CodigoCarpeta = value;
            }
        }
        [DataTableColumnAssignation("FVIUSUARI")]
        [DataMember]
        public string Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                _Usuario = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVI_FECHA")]
        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVIDESCRI")]
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVINOMFIC")]
        public string NombreFichero
        {
            get
            {
                return _NombreFichero;
            }
            set
            {
                _NombreFichero = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVIEXTFIC")]
        public string Extension
        {
            get
            {
                return _Extension;
            }
            set
            {
                _Extension = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVIEXPELE")]
        public Int32 IncluidoExpedienteElectronico
        {
            get
            {
                return _IncluidoExpedienteElectronico;
            }
            set
            {
                _IncluidoExpedienteElectronico = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVINOMEXP")]
        public string NombreFicheroAlmacenado
        {
            get
            {
                return _NombreFicheroAlmacenado;
            }
            set
            {
                _NombreFicheroAlmacenado = value;
            }
        }
        /// <summary>
        /// EnviadoBanco is a DateTime, not a flag, so "not yet set" is only detectable as
        /// DateTime.MinValue, the field's starting value.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FVIENVBAN")]
        public DateTime EnviadoBanco
        {
            get
            {
                return _EnviadoBanco;
            }
            set
            {
                _EnviadoBanco = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVITIPCOD")]
        public string CodigoTipoFichero
        {
            get
            {
                return _CodigoTipoFichero;
            }
            set
            {
                _CodigoTipoFichero = value;
            }
        }
        [DataTableColumnAssignation("CARDESCRI")]
        [DataMember]
        public string NombreCarpeta
        {
            get
            {
                return _NombreCarpeta;
            }
            set
            {
                _NombreCarpeta = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("CARLISNOM")]
        public string NombreCarpetaPortugal
        {
            get
            {
                return _NombreCarpetaPortugal;
            }
            set
            {
                _NombreCarpetaPortugal = value;
            }
        }
        [DataTableColumnAssignation("FVINOMBSB")]
        [DataMember]
        public string FicheroCargaMasiva
        {
            get
            {
                return _FicheroCargaMasiva;
            }
            set
            {
                _FicheroCargaMasiva = value;
            }
        }
        [DataTableColumnAssignation("FVIBSTDOC")]
        [DataMember]
        public Int32 TipoDocumentoCargaMasiva
        {
            get
            {
                return _TipoDocumentoCargaMasiva;
            }
            set
            {
                _TipoDocumentoCargaMasiva = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVIINCBSB")]
        public Int32 IncluidoCargaMasiva
        {
            get
            {
                return _IncluidoCargaMasiva;
            }
            set
            {
                _IncluidoCargaMasiva = value;
            }
        }
        /// <summary>
        /// FechaCargaMasiva follows the same MinValue default as the other dates. It is stored
        /// separately from IncluidoCargaMasiva, and no code links the two.
        /// </summary>
        [DataTableColumnAssignation("FVIBSDATE")]
        [DataMember]
        public DateTime FechaCargaMasiva
        {
            get
            {
                return _FechaCargaMasiva;
            }
            set
            {
                _FechaCargaMasiva = value;
            }
        }

        [DataMember]
        [DataTableColumnAssignation("FVICODTDO")]
        public string CodigoTipoDocumento
        {
            get
            {
                return _CodigoTipoDocumento;
            }
            set
            {
                _CodigoTipoDocumento = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("CODVALFIC")]
        public string ValorTipoDocumento
        {
            get
            {
                return _ValorTipoDocumento;
            }
            set
            {
                _ValorTipoDocumento = value;
            }
        }
        [DataTableColumnAssignation("FVICATFIC")]
        [DataMember]
        public Int32 CodigoCategoriaFichero
        {
            get
            {
                return _CodigoCategoriaFichero;
            }
            set
            {
                _CodigoCategoriaFichero = value;
            }
        }
        [DataTableColumnAssignation("CAFDESCRI")]
        [DataMember]
        public string CategoriaFichero
        {
            get
            {
                return _CategoriaFichero;
            }
            set
            {
                _CategoriaFichero = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("PCFCODREF")]
        public string ReferenciaCategoriaFichero
        {
            get
            {
                return _ReferenciaCategoriaFichero;
            }
            set
            {
                _ReferenciaCategoriaFichero = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("CAFCODIGO")]
        public Int32 CodigoPrincipalCategoria
        {
            get
            {
                return _CodigoPrincipalCategoria;
            }
            set
            {
                _CodigoPrincipalCategoria = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPPROCOD")]
        public Int32 CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        [DataTableColumnAssignation("EXPNUMBAN")]
        [DataMember]
        public string ExpedienteBanco
        {
            get
            {
                return _ExpedienteBanco;
            }
            set
            {
                _ExpedienteBanco = value;
            }
        }
        /// <summary>
        /// Orden is a plain Int32 defaulting to 0. Nothing in this class enforces uniqueness or a
        /// range across records.
        /// </summary>
        [DataTableColumnAssignation("FVINORDEN")]
        [DataMember]
        public Int32 Orden
        {
            get
            {
                return _Orden;
            }
            set
            {
                _Orden = value;
            }
        }
        /// <summary>
        /// The one-line getter is only a compact form; it behaves like the expanded accessors
        /// above.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FVIRECAFI")]
        public string ReferenciaCajaFisica
        {
            get { return _ReferenciaCajaFisica; }
            set
            {
                _ReferenciaCajaFisica = value;
            }
        }
        [DataMember]
        [DataTableColumnAssignation("FVIRUTARC")]
        public string IntervaloRutaArchivados
        {
            get { return _IntervaloRutaArchivados; }
            set
            {
                _IntervaloRutaArchivados = value;
            }
        }
        /// <summary>
        /// Has [DataMember] but no column attribute, so it is serialized with the object but not
        /// paired with any column.
        /// </summary>
        [DataMember]
        public byte[] BinaryFile
        {
            get { return _BinaryFile; }
            set { _BinaryFile = value; }
        }

        /// <summary>
        /// Serialized as a nested list of CategoriaAuxiliar contracts. A null list is written as
        /// null, and the getter hands out the stored list itself, so callers modify this instance's
        /// list directly.
        /// </summary>
        [DataMember]
        public List<CategoriaAuxiliar> Categorias
        {
            get { return _Categorias; }
            set { _Categorias = value; }
        }
        #endregion GettersSetters
    }

    /// <summary>
    /// Pairs a Tipologia string with a Nota string, both starting empty. It has no column
    /// attributes, and in this file it serves as the element type of Categorias.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CategoriaAuxiliar
    {
        [DataMember]
        public string Tipologia
        {
            get { return _Tipologia; }
            set { _Tipologia = value; }
        }

        [DataMember]
        public string Nota
        {
            get { return _Nota; }
            set { _Nota = value; }
        }

        /// <summary>
        /// Backing fields sit after the properties. Declaration order does not drive
        /// DataContractSerializer output, which orders members without an Order value
        /// alphabetically.
        /// </summary>
        private string _Tipologia = "";
        private string _Nota = "";
    }
}
