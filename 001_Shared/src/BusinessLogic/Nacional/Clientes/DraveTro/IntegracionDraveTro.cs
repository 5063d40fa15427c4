/*
 * Holds models for a file record, a fee table and an import record. The first is a flat record
 * describing a file together with the case and folder it belongs to.
 * EntDraveTroGastosAdministracionRequest is the GenericModel that defines how fees are read and
 * validated; it joins the fee table to the origin table so each row also carries the origin name.
 * EntDraveTroGastosAdministracionModel receives the resulting rows through column-name attributes.
 * EntDraveTroEnvioCopiasSimplesModel is bound the same way for most members, but two of its
 * members have no binding. EntDraveTroImportacionModel has no column bindings and holds values
 * that callers set directly.
 */
namespace Shared.BusinessLogic.Nacional.Clientes.DraveTro
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Generic;
    using Generic.Labeling;
    using Generic.Validation;
    using Shared;
    using Shared.Tipos;
    using Generic.ModeledBusiness;

    [DataContract]
    public class EntDraveTroEnvioCopiasSimplesModel
    {
        /// <summary>
        /// Every member starts at zero or an empty string, never null, until a setter or the column
        /// binding assigns it.
        /// </summary>
        string _Delegacion = "";
        int _CodigoFichero = 0;
        int _CodigoExpediente = 0;
        int _CodigoCarpeta = 0;
        string _Carpeta = "";
        string _NombreFichero = "";
        string _ExtensionFichero = "";
        string _NombreAlmacenado = "";
        string _ExpedienteBanco = "";
        string _IntervaloRutaArchivados = "";
        string _ClienteNIF = "";
        string _NumeroExpediente = "";
        string _NombreFicheroFTP = "";
        string _RutaFicheroFisicoTMP = "";

        /// <summary>
        /// Each of the first twelve properties is bound by its attribute to a result column of the
        /// same name. The attribute text, not the property name, must stay in step with the query's
        /// column names.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoFichero")]
        public int CodigoFichero
        {
            get { return _CodigoFichero; }
            set { _CodigoFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoExpediente")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CodigoCarpeta")]
        public int CodigoCarpeta
        {
            get { return _CodigoCarpeta; }
            set { _CodigoCarpeta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Carpeta")]
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NombreFichero")]
        public string NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ExtensionFichero")]
        public string ExtensionFichero
        {
            get { return _ExtensionFichero; }
            set { _ExtensionFichero = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NombreAlmacenado")]
        public string NombreAlmacenado
        {
            get { return _NombreAlmacenado; }
            set { _NombreAlmacenado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ExpedienteBanco")]
        public string ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IntervaloRutaArchivados")]
        public string IntervaloRutaArchivados
        {
            get { return _IntervaloRutaArchivados; }
            set { _IntervaloRutaArchivados = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ClienteNIF")]
        public string ClienteNIF
        {
            get { return _ClienteNIF; }
            set { _ClienteNIF = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroExpediente")]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        /// <summary>
        /// This property and RutaFicheroFisicoTMP have no column attribute. They are not tied to
        /// any result column and stay empty until other code sets them.
        /// </summary>
        [DataMember]
        public string NombreFicheroFTP
        {
            get { return _NombreFicheroFTP; }
            set { _NombreFicheroFTP = value; }
        }

        [DataMember]
        public string RutaFicheroFisicoTMP
        {
            get { return _RutaFicheroFisicoTMP; }
            set { _RutaFicheroFisicoTMP = value; }
        }
    }

    /// <summary>
    /// Flat result row for administration fees per origin; the column names match the query built
    /// by EntDraveTroGastosAdministracionRequest, including PRONOMBRE from the joined origin table.
    /// </summary>
    [DataContract]
    public class EntDraveTroGastosAdministracionModel
    {
        int _Codigo = 0;
        int _CodigoProcedencia = 0;
        /// <summary>
        /// A decimal, matching the DbType.Decimal of the request's GastosAdministracion Field.
        /// </summary>
        decimal _GastosAdministracion = 0;
        string _Procedencia = "";

        /// <summary>
        /// Bound to the bare names GADCODIGO, GADCODPRO and GADGASADM rather than the
        /// table-qualified names in the request's Fields, because a selected qualified column comes
        /// back under its bare name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GADCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GADCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("GADGASADM")]
        public decimal GastosAdministracion
        {
            get { return _GastosAdministracion; }
            set { _GastosAdministracion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

    }
    /// <summary>
    /// Query model for the fee table. The constructor adds a join to the origin table so reads
    /// return PRONOMBRE alongside each fee. The validators on the properties decide which values an
    /// edit must supply.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntDraveTroGastosAdministracionRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field in this class built with its first four boolean arguments set
        /// to true, like the identifier Fields in the other request models.
        /// </summary>
        Field _Codigo = new Field("DGTGASADM.GADCODIGO", DbType.Int32, TipoTablaBD.DGTGASADM, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Built through a different Field overload that takes a Type, here null, and
        /// TipoBusqueda.Procedencia. It is the only Field here with a search kind, and the
        /// constructor's join compares its column with PROCODIGO.
        /// </summary>
        Field _CodigoProcedencia = new Field("DGTGASADM.GADCODPRO", DbType.Int32, TipoTablaBD.DGTGASADM, "Código Procedencia", false, false, false, true, (Type)null, TipoBusqueda.Procedencia);
        Field _GastosAdministracion = new Field("DGTGASADM.GADGASADM", DbType.Decimal, TipoTablaBD.DGTGASADM, "Gastos Administración", false, false, false, false, false, true);
        /// <summary>
        /// Unlike the other Fields, this column name has no table prefix. It belongs to the origin
        /// table, so it resolves only through the join added in the constructor.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        public EntDraveTroGastosAdministracionRequest()
            : base()
        {
            // One condition equates DGTGASADM.GADCODPRO with DGTPROCED.PROCODIGO, each side built
            // by formatting an enum name with a column. For a fee row with GADCODPRO 3, the origin
            // row with PROCODIGO 3 supplies Procedencia.
            List<Condition> condiciones = new List<Condition>();
            condiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTGASADM, "GADCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relacion = new Relation(TipoTablaBD.DGTGASADM, TipoTablaBD.DGTPROCED, RelationType.Join, condiciones);
            this.RelationList.Add(relacion);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Both checks apply: a fee must be supplied and must be numeric. 12.50 passes, while text
        /// such as 12,5€ fails the numeric check.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field GastosAdministracion
        {
            get { return _GastosAdministracion; }
            set { _GastosAdministracion = value; }
        }

        /// <summary>
        /// The origin code is required but, unlike the fee, has no numeric check. Codigo and
        /// Procedencia carry no validators at all.
        /// </summary>
        [DataMember]

        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }


    }

    /// <summary>
    /// Import record with no column bindings or logic, marked both Serializable and DataContract;
    /// callers assign every value directly.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntDraveTroImportacionModel
    {
        /// <summary>
        /// All text members start empty, so a record whose values were never set still yields empty
        /// strings rather than nulls.
        /// </summary>
        string _Identificador = "";
        string _Oficina = "";
        string _ViaPublica = "";
        string _CodigoPostal = "";
        string _Poblacion = "";
        string _Provincia = "";
        /// <summary>
        /// FincaRegistral and the registry references after it are strings, so a value like 0042
        /// keeps its leading zeros.
        /// </summary>
        string _FincaRegistral = "";
        string _Registro = "";
        string _NumeroRegistro = "";
        string _Seccion = "";
        string _Folio = "";
        string _Libro = "";
        string _Tomo = "";
        string _RefCatastral = "";
        string _Observaciones = "";
        string _NumeroExpediente = "";
        string _NIFCliente = "";
        string _NombreCliente = "";
        /// <summary>
        /// ValorEscriturado starts at zero, which cannot be told apart from a real zero amount.
        /// Being decimal, it holds amounts such as 150000.50 exactly, unlike a floating-point type.
        /// </summary>
        decimal _ValorEscriturado = 0;
        string _Protocolo = "";
        /// <summary>
        /// DateTime cannot be null, so starting at DateTime.MinValue makes that value the only sign
        /// that no date was assigned. Code reading FechaEscritura should test for MinValue before
        /// formatting or storing it.
        /// </summary>
        DateTime _FechaEscritura = DateTime.MinValue;


        [DataMember]
        public string Identificador
        {
            get { return _Identificador; }
            set { _Identificador = value; }
        }

        [DataMember]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }


        /// <summary>
        /// DataContract serialization with no Order setting writes members alphabetically, so the
        /// order of these declarations does not change the serialized layout.
        /// </summary>
        [DataMember]
        public DateTime FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        [DataMember]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        [DataMember]
        public string ViaPublica
        {
            get { return _ViaPublica; }
            set { _ViaPublica = value; }
        }

        [DataMember]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataMember]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        public string FincaRegistral
        {
            get { return _FincaRegistral; }
            set { _FincaRegistral = value; }
        }

        [DataMember]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        [DataMember]
        public string NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        [DataMember]
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }

        [DataMember]
        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        [DataMember]
        public string Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        [DataMember]
        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        [DataMember]
        public string RefCatastral
        {
            get { return _RefCatastral; }
            set { _RefCatastral = value; }
        }

        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        
        [DataMember]
        public string NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }

        [DataMember]
        public string NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }

        [DataMember]
        public decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }
    }
}
