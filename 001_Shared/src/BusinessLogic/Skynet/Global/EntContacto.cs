/*
 * Describes a contact that links a person to a role-object pair, in two forms. EntContactoModel is
 * a serializable holder whose properties are matched to result columns through
 * DataTableColumnAssignation. EntContactoRequest is a GenericModel that declares the Field
 * expressions, validators and left joins used to query the Contacto table. The request aliases its
 * joined and computed columns (RolObjeto, Id1, Persona, PersonaNombre and the two surnames) to
 * names the model's attributes expect, so a row read through the request can fill the model. Both
 * types expose their validity dates through the IVigencia interfaces, so shared code can read them
 * without knowing the concrete type.
 */
namespace Shared.BusinessLogic.Skynet.Global
{
    #region System Imports
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    #endregion

    #region Corporativas Imports
    using Generic.Interfaces;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    #endregion

    #region Shared Imports
    using Shared.Tipos;
    #endregion

    #region Model Class
    /// <summary>
    /// Represents the EntContactoModel model for the business.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntContactoModel : IVigenciaModel, IDocumentacion
    {
        #region Private Fields
        /// <summary>
        /// Defaults are zero, empty string, 0.00m or DateTime.MinValue, never null, so a model
        /// built without a data row reads as 0 or an empty string. The setters below store whatever
        /// they receive, including null strings.
        /// </summary>
        private int _Id = 0;
        private int _IdRolObjeto = 0;
        private int _IdPersona = 0;
        private int _IdObjetoRelacionado = 0;
        private string _CodigoExterno = "";
        /// <summary>
        /// An unset validity date stays at DateTime.MinValue, and IVigenciaModel hands that value
        /// back unchanged, so callers see MinValue rather than an absent date.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private decimal _Coeficiente = 0.00m;

        /// <summary>
        /// From here down the fields hold values that EntContactoRequest reads from joined tables
        /// or builds from expressions, not columns of Contacto itself.
        /// </summary>
        private string _RolObjeto = "";
        /// <summary>
        /// Filled from the result column Id1, which is the alias the request gives to Objeto.Id.
        /// This keeps it apart from the Id column that carries Contacto.Id.
        /// </summary>
        private int _IdObjeto = 0;
        private string _Persona = "";
        private string _ObjetoRelacionado = "";
        /// <summary>
        /// The three name parts are kept separately as well as inside the combined Persona string,
        /// so callers can use either form.
        /// </summary>
        private string _PersonaNombre = "";
        private string _PersonaPrimerApellido = "";
        private string _PersonaSegundoApellido = "";
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor base de la clase EntContactoModel
        /// </summary>
        public EntContactoModel()
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        /// <summary>
        /// Gets or sets IdRolObjeto
        /// </summary>
        [DataTableColumnAssignation("IdRolObjeto")]
        [DataMember()]
        public int IdRolObjeto
        {
            get
            {
                return this._IdRolObjeto;
            }
            set
            {
                this._IdRolObjeto = value;
            }
        }

        /// <summary>
        /// Gets or sets IdPersona
        /// </summary>
        [DataTableColumnAssignation("IdPersona")]
        [DataMember()]
        public int IdPersona
        {
            get
            {
                return this._IdPersona;
            }
            set
            {
                this._IdPersona = value;
            }
        }

        /// <summary>
        /// Gets or sets IdObjetoRelacionado
        /// </summary>
        [DataTableColumnAssignation("IdObjetoRelacionado")]
        [DataMember()]
        public int IdObjetoRelacionado
        {
            get
            {
                return this._IdObjetoRelacionado;
            }
            set
            {
                this._IdObjetoRelacionado = value;
            }
        }

        /// <summary>
        /// Gets or sets RolObjeto
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("RolObjeto")]
        public string RolObjeto
        {
            get
            {
                return this._RolObjeto;
            }
            set
            {
                this._RolObjeto = value;
            }
        }

        /// <summary>
        /// Gets or sets IdObjeto
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Id1")]
        public int IdObjeto
        {
            get
            {
                return this._IdObjeto;
            }
            set
            {
                this._IdObjeto = value;
            }
        }

        /// <summary>
        /// Gets or sets Persona
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Persona")]
        public string Persona
        {
            get
            {
                return this._Persona;
            }
            set
            {
                this._Persona = value;
            }
        }

        /// <summary>
        /// Gets or sets ObjetoRelacionado
        /// </summary>
        [DataTableColumnAssignation("ObjetoRelacionado")]
        [DataMember()]
        public string ObjetoRelacionado
        {
            get
            {
                return this._ObjetoRelacionado;
            }
            set
            {
                this._ObjetoRelacionado = value;
            }
        }

        /// <summary>
        /// Gets or sets CodigoExterno
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoExterno")]
        public string CodigoExterno
        {
            get
            {
                return this._CodigoExterno;
            }
            set
            {
                this._CodigoExterno = value;
            }
        }

        /// <summary>
        /// Gets or sets VigenciaDesde
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            get
            {
                return this._VigenciaDesde;
            }
            set
            {
                this._VigenciaDesde = value;
            }
        }

        /// <summary>
        /// Gets or sets VigenciaHasta
        /// </summary>
        [DataTableColumnAssignation("VigenciaHasta")]
        [DataMember()]
        public DateTime VigenciaHasta
        {
            get
            {
                return this._VigenciaHasta;
            }
            set
            {
                this._VigenciaHasta = value;
            }
        }

        /// <summary>
        /// Gets or sets PersonaNombre
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PersonaNombre")]
        public string PersonaNombre
        {
            get
            {
                return this._PersonaNombre;
            }
            set
            {
                this._PersonaNombre = value;
            }
        }

        /// <summary>
        /// Gets or sets PersonaPrimerApellido
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PersonaPrimerApellido")]
        public string PersonaPrimerApellido
        {
            get
            {
                return this._PersonaPrimerApellido;
            }
            set
            {
                this._PersonaPrimerApellido = value;
            }
        }

        /// <summary>
        /// Gets or sets PersonaSegundoApellido
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PersonaSegundoApellido")]
        public string PersonaSegundoApellido
        {
            get
            {
                return this._PersonaSegundoApellido;
            }
            set
            {
                this._PersonaSegundoApellido = value;
            }
        }

        /// <summary>
        /// Gets or sets Coeficiente
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Coeficiente")]
        public decimal Coeficiente
        {
            get
            {
                return this._Coeficiente;
            }
            set
            {
                this._Coeficiente = value;
            }
        }

        /// <summary>
        /// These are explicit interface members, reachable only through an IVigenciaModel
        /// reference. They return the same backing values as VigenciaDesde and VigenciaHasta, so
        /// the two views cannot disagree.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }

        #endregion
    }
    #endregion

    #region Class Request
    /// <summary>
    /// Represents the EntContactoRequest a business model for SqlHelper
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntContactoRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {
        #region Private Fields
        /// <summary>
        /// Each Field pairs a SQL expression with its DbType, a source table from Tipos.TipoTablaBD
        /// and a display label, and the remaining arguments are passed through as given. These
        /// initializers run before the constructor body, which relies on VigenciaDesde and
        /// VigenciaHasta already holding instances.
        /// </summary>
        private Field _Id = new Field("Contacto.Id", DbType.Int32, Tipos.TipoTablaBD.Contacto, "Id", true, true, true, true, false, false);
        /// <summary>
        /// IdRolObjeto and IdPersona are the only fields here that pass a TipoBusqueda value
        /// (RolObjeto and SkyNetPersona).
        /// </summary>
        private Field _IdRolObjeto = new Field("Contacto.IdRolObjeto", DbType.Int32, Tipos.TipoTablaBD.Contacto, "Rol Objeto", true, false, false, true, null, TipoBusqueda.RolObjeto);
        private Field _IdPersona = new Field("Contacto.IdPersona", DbType.Int32, Tipos.TipoTablaBD.Contacto, "Persona", true, false, false, true, null, TipoBusqueda.SkyNetPersona);
        private Field _IdObjetoRelacionado = new Field("Contacto.IdObjetoRelacionado", DbType.Int32, Tipos.TipoTablaBD.Contacto, "Objeto Relacionado", true, false, false, true, false, false);
        private Field _CodigoExterno = new Field("Contacto.CodigoExterno", DbType.String, Tipos.TipoTablaBD.Contacto, "Código Externo", false, false, false, false);
        private Field _VigenciaDesde = new Field("Contacto.VigenciaDesde", DbType.DateTime, Tipos.TipoTablaBD.Contacto, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("Contacto.VigenciaHasta", DbType.DateTime, Tipos.TipoTablaBD.Contacto, "Vigencia Hasta", false, false, false, false);
        private Field _Coeficiente = new Field("Contacto.Coeficiente", DbType.Decimal, Tipos.TipoTablaBD.Contacto, "Coeficiente", false, false, false, false, false, false);

        /// <summary>
        /// Joins role and object names with a hyphen under the alias RolObjeto. For example,
        /// Rol.Nombre 'R' and Objeto.Nombre 'O' give 'R-O'. The expression reads Rol and Objeto,
        /// which the query reaches only through the joins added in the constructor.
        /// </summary>
        private Field _RolObjeto = new Field("Rol.Nombre + '-' + Objeto.Nombre  AS RolObjeto", DbType.String, Tipos.TipoTablaBD.RolObjeto, "Nombre Rol Objeto", false, false, false, false, false, false);
        /// <summary>
        /// Built by concatenating the Objeto table name with '.Id AS Id1'. The alias must stay Id1
        /// to match DataTableColumnAssignation("Id1") on EntContactoModel.IdObjeto.
        /// </summary>
        private Field _IdObjeto = new Field(Tipos.TipoTablaBD.Objeto + ".Id AS Id1", DbType.Int32, Tipos.TipoTablaBD.Objeto, "Nombre Objeto", false, false, false, false, false, false);
        /// <summary>
        /// Only the surnames are wrapped in ISNULL, so a missing surname becomes an empty string.
        /// For example, Nombre 'X', PrimerApellido 'Y' and a NULL SegundoApellido give 'X Y ', with
        /// a trailing space.
        /// </summary>
        private Field _Persona = new Field("Persona.Nombre + ' ' + ISNULL(Persona.PrimerApellido,'') + ' ' + ISNULL(Persona.SegundoApellido,'') AS Persona", DbType.String, Tipos.TipoTablaBD.Persona, "Nombre Persona", false, false, false, false, false, false);
        /// <summary>
        /// Unlike its neighbours, this field names no source table (an empty string) and reads
        /// Contacto.ObjetoRelacionado without an alias.
        /// </summary>
        private Field _ObjetoRelacionado = new Field("Contacto.ObjetoRelacionado", DbType.String, "", "Nombre ObjetoRelacionado", false, false, false, false, false, false);
        /// <summary>
        /// These three fields alias the raw name columns to PersonaNombre, PersonaPrimerApellido
        /// and PersonaSegundoApellido, the names the model's column attributes expect.
        /// </summary>
        private Field _PersonaNombre = new Field("Persona.Nombre AS PersonaNombre", DbType.String, Tipos.TipoTablaBD.Persona, "PersonaNombre", false, false, false, false, false, false);
        private Field _PersonaPrimerApellido = new Field("Persona.PrimerApellido AS PersonaPrimerApellido", DbType.String, Tipos.TipoTablaBD.Persona, "PersonaPrimerApellido", false, false, false, false, false, false);
        private Field _PersonaSegundoApellido = new Field("Persona.SegundoApellido AS PersonaSegundoApellido", DbType.String, Tipos.TipoTablaBD.Persona, "PersonaSegundoApellido", false, false, false, false, false, false);
        /// <summary>
        /// Vigente is a bare expression with no table, an Int16 type and the TipoSiNo type
        /// attached. EntContactoModel has no matching property, so this value exists only on the
        /// request side.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(Shared.Tipos.TipoSiNo), null);
        #endregion

        /// <summary>
        /// Initializes a new instance of the EntContactoRequest class
        /// </summary>
        public EntContactoRequest()
        {
            //Inicializar parametros
            this.HasFiles = true;
            // Auditing is switched on for the request as a whole and then on the two validity-date
            // fields one by one.
            this.Auditar = true;
            // These calls go through the property getters and change the Field instances created
            // by the initializers. IVigenciaRequest returns those same instances, so the flag
            // shows through either path.
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;
            //Crear Instancia del Objeto Relations
            List<Condition> conditionListSRO = new List<Condition>();
            // Joins Contacto to RolObjeto on IdRolObjeto. It is added ahead of the next two
            // relations, whose conditions start from RolObjeto columns.
            conditionListSRO.Add(new Condition(Tipos.TipoTablaBD.Contacto + "." + "IdRolObjeto", Tipos.TipoTablaBD.RolObjeto + "." + "Id"));
            // All four relations use RelationType.Left. A contact with no matching role-object or
            // person row can therefore still be returned, with the joined columns (RolObjeto, Id1,
            // Persona and the name parts) empty.
            Relation relationNRO_SRO = new Relation(Tipos.TipoTablaBD.Contacto, Tipos.TipoTablaBD.RolObjeto, RelationType.Left, conditionListSRO);
            this.RelationList.Add(relationNRO_SRO);
            //Crear Instancia del Objeto Relations
            List<Condition> conditionListROObj = new List<Condition>();
            // Joins RolObjeto to Objeto on IdObjeto. This supplies Objeto.Id for the Id1 alias and
            // Objeto.Nombre for the RolObjeto expression.
            conditionListROObj.Add(new Condition(Tipos.TipoTablaBD.RolObjeto + "." + "IdObjeto", Tipos.TipoTablaBD.Objeto + "." + "Id"));
            Relation relationNO_ROObj = new Relation(Tipos.TipoTablaBD.RolObjeto, Tipos.TipoTablaBD.Objeto, RelationType.Left, conditionListROObj);
            this.RelationList.Add(relationNO_ROObj);
            //Crear Instancia del Objeto Relations
            List<Condition> conditionListROR = new List<Condition>();
            // Joins RolObjeto to Rol on IdRol. This supplies Rol.Nombre, the text before the
            // hyphen in the RolObjeto expression.
            conditionListROR.Add(new Condition(Tipos.TipoTablaBD.RolObjeto + "." + "IdRol", Tipos.TipoTablaBD.Rol + "." + "Id"));
            Relation relationRO_ROR = new Relation(Tipos.TipoTablaBD.RolObjeto, Tipos.TipoTablaBD.Rol, RelationType.Left, conditionListROR);
            this.RelationList.Add(relationRO_ROR);
            //Crear Instancia del Objeto Relations
            List<Condition> conditionListP = new List<Condition>();
            // Joins Contacto to Persona on IdPersona. This supplies the columns behind Persona,
            // PersonaNombre and both surname fields.
            conditionListP.Add(new Condition(Tipos.TipoTablaBD.Contacto + "." + "IdPersona", Tipos.TipoTablaBD.Persona + "." + "Id"));
            Relation relationNO_NP = new Relation(Tipos.TipoTablaBD.Contacto, Tipos.TipoTablaBD.Persona, RelationType.Left, conditionListP);
            this.RelationList.Add(relationNO_NP);
        }
        #region Propiedades
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [DataMember()]
        public Field Id
        {
            // Id carries no validator attribute, unlike the three foreign-key fields that follow.
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        /// <summary>
        /// Gets or sets IdRolObjeto
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember()]
        public Field IdRolObjeto
        {
            // IdRolObjeto, IdPersona and IdObjetoRelacionado carry RequiredFieldValidator. The
            // joined-table fields further down (RolObjeto, IdObjeto, Persona and the name parts)
            // carry no validator at all.
            get
            {
                return this._IdRolObjeto;
            }
            set
            {
                this._IdRolObjeto = value;
            }
        }

        /// <summary>
        /// Gets or sets IdPersona
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember()]
        public Field IdPersona
        {
            get
            {
                return this._IdPersona;
            }
            set
            {
                this._IdPersona = value;
            }
        }

        /// <summary>
        /// Gets or sets IdObjetoRelacionado
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        public Field IdObjetoRelacionado
        {
            get
            {
                return this._IdObjetoRelacionado;
            }
            set
            {
                this._IdObjetoRelacionado = value;
            }
        }

        /// <summary>
        /// Gets or sets RolObjeto
        /// </summary>
        [DataMember()]
        public Field RolObjeto
        {
            // The getter returns the Field holding the computed 'Rol-Objeto' expression. Its value
            // only makes sense when both the RolObjeto and Rol joins are present.
            get
            {
                return this._RolObjeto;
            }
            set
            {
                this._RolObjeto = value;
            }
        }

        /// <summary>
        /// Gets or sets IdObjeto
        /// </summary>
        [DataMember()]
        public Field IdObjeto
        {
            // Holds the Id1 alias of Objeto.Id. Renaming the alias here without changing the model
            // attribute would leave EntContactoModel.IdObjeto at its default of 0.
            get
            {
                return this._IdObjeto;
            }
            set
            {
                this._IdObjeto = value;
            }
        }

        /// <summary>
        /// Gets or sets Persona
        /// </summary>
        [DataMember()]
        public Field Persona
        {
            get
            {
                return this._Persona;
            }
            set
            {
                this._Persona = value;
            }
        }

        /// <summary>
        /// Gets or sets ObjetoRelacionado
        /// </summary>
        [DataMember()]
        public Field ObjetoRelacionado
        {
            get
            {
                return this._ObjetoRelacionado;
            }
            set
            {
                this._ObjetoRelacionado = value;
            }
        }

        /// <summary>
        /// Gets or sets CodigoExterno
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember()]
        public Field CodigoExterno
        {
            // CodigoExterno is the only field with a length limit. In the model it defaults to an
            // empty string.
            get
            {
                return this._CodigoExterno;
            }
            set
            {
                this._CodigoExterno = value;
            }
        }

        /// <summary>
        /// Gets or sets VigenciaDesde
        /// </summary>
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        [DataMember()]
        public Field VigenciaDesde
        {
            // VigenciaDesde is both required and format-checked. VigenciaHasta below carries only
            // the format check, not the required one.
            get
            {
                return this._VigenciaDesde;
            }
            set
            {
                this._VigenciaDesde = value;
            }
        }

        /// <summary>
        /// Gets or sets VigenciaHasta
        /// </summary>
        [DateFormatValidator()]
        [DataMember()]
        public Field VigenciaHasta
        {
            get
            {
                return this._VigenciaHasta;
            }
            set
            {
                this._VigenciaHasta = value;
            }
        }

        /// <summary>
        /// Gets or sets PersonaNombre
        /// </summary>
        [DataMember()]
        public Field PersonaNombre
        {
            get
            {
                return this._PersonaNombre;
            }
            set
            {
                this._PersonaNombre = value;
            }
        }

        /// <summary>
        /// Gets or sets PersonaPrimerApellido
        /// </summary>
        [DataMember()]
        public Field PersonaPrimerApellido
        {
            get
            {
                return this._PersonaPrimerApellido;
            }
            set
            {
                this._PersonaPrimerApellido = value;
            }
        }

        /// <summary>
        /// Gets or sets PersonaSegundoApellido
        /// </summary>
        [DataMember()]
        public Field PersonaSegundoApellido
        {
            get
            {
                return this._PersonaSegundoApellido;
            }
            set
            {
                this._PersonaSegundoApellido = value;
            }
        }

        /// <summary>
        /// Gets or sets Coeficiente
        /// </summary>
        [IsNumericValidator()]
        [DataMember()]
        public Field Coeficiente
        {
            // Coeficiente is a decimal in the model with a default of 0.00m, and here it is
            // checked only as numeric.
            get
            {
                return this._Coeficiente;
            }
            set
            {
                this._Coeficiente = value;
            }
        }
        /// <summary>
        /// These explicit interface members hand back the very Field objects held by VigenciaDesde
        /// and VigenciaHasta, not copies. Flags set on one path, such as Auditar, therefore apply
        /// to both.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }

        /// <summary>
        /// Gets or sets Vigente
        /// </summary>
        [DataMember()]
        public Field Vigente
        {
            // Unlike every other field declared here, Vigente has no counterpart in
            // EntContactoModel.
            get
            {
                return this._Vigente;
            }
            set
            {
                this._Vigente = value;
            }
        }

        #endregion
    }

    #endregion
}
