/*
 * Describes a user record for the generic data model. Each Field pairs a SQL column expression
 * with its database type, table and label, and the constructor registers the joins that those
 * expressions need. Columns of the Usuario table come first. Auxiliary columns follow, whose
 * expressions name tables or aliases brought in by the relations: Persona, the employee table,
 * Proveedor, the geographic tables and the validator's person. Validation rules sit as attributes
 * on the properties, and the user's unit assignments travel as a list of
 * EntUsuarioUnidadOperativaRequest. The IPersonaRel members report the column names of the user's
 * Id and Nombre fields.
 */
using Generic;
using Generic.Validation;
using Generic.ModeledBusiness;
using Generic.Ultil;
using System;
using System.Collections.Generic;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;
using Generic.Security.ModeledBusiness;
using Shared.Tipos.Skynet;
using Shared.Tipos.Skynet.Persona;
using Generic.Interfaces;
using Shared.BusinessLogic.Skynet.Global;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// With DataContract, the data contract serializer carries only the members marked DataMember,
    /// so the private Field backing members reach it through their public properties.
    /// </summary>
    [DataContract]
    [Serializable()]
    public class EntUsuarioRequest : GenericModel, IPersonaRel, IDocumentacion
    {
        #region "Campos"
        /// <summary>
        /// Columns of the Usuario table. The first Field argument is the qualified column
        /// expression, so its table prefix must match the table name used in the relations below.
        /// </summary>
        Field _Id = new Field("Usuario.Id", DbType.Int32, TipoTablaBD.Usuario, "Id", true, true, true, true);
        Field _IdPersona = new Field("Usuario.IdPersona", DbType.Int32, TipoTablaBD.Usuario, "IdPersona", false, false, TipoBusqueda.SkyNetPersona);
        Field _Nombre = new Field("Usuario.Nombre", DbType.String, TipoTablaBD.Usuario, "Nombre", false, false, false, true);
        Field _IdActiveDirectory = new Field("Usuario.IdActiveDirectory", DbType.String, TipoTablaBD.Usuario, "IdActiveDirectory", false, false, false, true);
        Field _FechaAlta = new Field("Usuario.FechaAlta", DbType.DateTime, TipoTablaBD.Usuario, "FechaAlta");
        Field _FechaBaja = new Field("Usuario.FechaBaja", DbType.DateTime, TipoTablaBD.Usuario, "FechaBaja", isRequired:false);
        /// <summary>
        /// Stored as Int16, with the TipoUsuario enum type passed to the Field so the number can be
        /// read as that enum.
        /// </summary>
        Field _TipoUsuario = new Field("Usuario.TipoUsuario", DbType.Int16, TipoTablaBD.Usuario, "Tipo Usuario", false, false, false, true, typeof(TipoUsuario));
        Field _Observaciones = new Field("Usuario.Observaciones", DbType.String, TipoTablaBD.Usuario, "Observaciones");
        Field _Email = new Field("Usuario.Email", DbType.String, TipoTablaBD.Usuario, "Email");
        Field _IdProveedor = new Field("Usuario.IdProveedor", DbType.Int32, TipoTablaBD.Usuario, "Código Proveedor", false, false, TipoBusqueda.SkyNetProveedor);
        Field _IdPais = new Field("Usuario.IdPais", DbType.Int32, TipoTablaBD.Usuario, "Código Pais");
        Field _IdComunidadAutonoma = new Field("Usuario.IdComunidadAutonoma", DbType.Int32, TipoTablaBD.Usuario, "Código ComunidadAutonoma");
        Field _IdProvincia = new Field("Usuario.IdProvincia", DbType.Int32, TipoTablaBD.Usuario, "Código Provincia");
        Field _IdMunicipio = new Field("Usuario.IdMunicipio", DbType.Int32, TipoTablaBD.Usuario, "Código Municipio");
        Field _GruposAD = new Field("Usuario.GruposAD", DbType.String, TipoTablaBD.Usuario, "Grupos AD");
        Field _IdUsuarioValidador = new Field("Usuario.IdUsuarioValidador", DbType.Int32, TipoTablaBD.Usuario, "Id Usuario Validador", false, false, TipoBusqueda.SkynetUsuario);
        #endregion

        #region "Campos Auxiliares"
        /// <summary>
        /// Auxiliary columns from joined tables. The AS clauses give result columns distinct names:
        /// for example Persona.Nombre comes back as NombreReal, so it does not clash with
        /// Usuario.Nombre. This one wraps the full-name expression from
        /// EntPersonaRequest.GetSQL_NOMBRECOMPLETO over Persona under the name NombreCompleto.
        /// </summary>
        Field _Persona = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO(TipoTablaBD.Persona) + " AS NombreCompleto", DbType.String, TipoTablaBD.Persona, "Persona");
        Field _NombreReal = new Field("Persona.Nombre AS NombreReal", DbType.String, TipoTablaBD.Persona, "Nombre Persona");
        Field _PrimerApellido = new Field("Persona.PrimerApellido", DbType.String, TipoTablaBD.Persona, "Primer Apellido");
        Field _SegundoApellido = new Field("Persona.SegundoApellido", DbType.String, TipoTablaBD.Persona, "Segundo Apellido");
        Field _NumeroDocumentoIdentificativo = new Field("Persona.NumeroDocumentoIdentificativo", DbType.String, TipoTablaBD.Persona, "Número documento");
        /// <summary>
        /// These three read the employee table through the alias UsuarioPersonaEmpleado declared in
        /// the constructor, not through its table name. Renaming that alias means changing these
        /// expressions too.
        /// </summary>
        Field _IdEmpleado = new Field("UsuarioPersonaEmpleado.Id AS IdUsuarioEmpleado", DbType.String, TipoTablaBD.Empleado, "Código empleado usuario");
        Field _Telefono = new Field("UsuarioPersonaEmpleado.TelefonoFijo", DbType.String, TipoTablaBD.Empleado, "Telefono");
        Field _Extension = new Field("UsuarioPersonaEmpleado.Extension", DbType.String, TipoTablaBD.Empleado, "Extension");
        Field _Proveedor = new Field("Proveedor.Nombre AS Proveedor", DbType.String, TipoTablaBD.Proveedor, "Proveedor");
        Field _Pais = new Field("Pais.Nombre AS Pais", DbType.String, TipoTablaBD.Pais, "Pais");
        Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", DbType.String, TipoTablaBD.ComunidadAutonoma, "ComunidadAutonoma");
        Field _Provincia = new Field("Provincia.Nombre AS Provincia", DbType.String, TipoTablaBD.Provincia, "Provincia");
        Field _Municipio = new Field("Municipio.Nombre AS Municipio", DbType.String, TipoTablaBD.Municipio, "Municipio");
        /// <summary>
        /// Same full-name expression as _Persona, but built over the PersonaValidador alias, which
        /// the last relation joins through the validator user. The separate alias keeps the
        /// validator's name apart from the user's own Persona row.
        /// </summary>
        Field _Validador = new Field(EntPersonaRequest.GetSQL_NOMBRECOMPLETO("PersonaValidador") + " AS PersonaUsuarioValidador", DbType.String, TipoTablaBD.Persona, "Persona Usuario Validador");
        Field _DobleAutenticacion = new Field("DobleAutenticacion", DbType.Int16, "", "Doble Autenticación");
        Field _GrupoAD = new Field("", DbType.String, "", "Grupo AD");
        #endregion

        #region "FCK_EntUsuarioRequest_UnidadOperativa"
        /// <summary>
        /// Starts as an empty list, so a new request can be filled without a null check; only the
        /// setter can replace it with null.
        /// </summary>
        List<EntUsuarioUnidadOperativaRequest> _UnidadesOperativas = new List<EntUsuarioUnidadOperativaRequest>();
        #endregion

        /// <summary>
        /// Field initializers run before this body, so the Auditar assignments act on the Field
        /// instances declared above. Auditing is enabled for the entity and for four fields:
        /// Nombre, IdPersona, Email and FechaBaja. The joins used by the auxiliary columns are then
        /// registered.
        /// </summary>
        public EntUsuarioRequest()
            : base()
        {
            HasFiles = true;
            Auditar = true;
            Nombre.Auditar = true;
            IdPersona.Auditar = true;            
            Email.Auditar = true;
            FechaBaja.Auditar = true; 

            #region "Relaciones"
            List<Condition> list;
            //Usuario con Persona
            list = new List<Condition>();
            // Usuario.IdPersona matched to Persona.Id. The employee relation below starts from
            // Persona, so it chains onto this one.
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Usuario, "IdPersona"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            Relation relation = new Relation(TipoTablaBD.Usuario, TipoTablaBD.Persona, RelationType.Simple, list);
            RelationList.Add(relation);

            //Persona con Empleado
            list = new List<Condition>();
            // Employee rows are matched to the person, not to the user directly.
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Persona, "Id"), string.Format("{0}.{1}", "UsuarioPersonaEmpleado", "IdPersona")));
            // The parenthesis opens in the first string and closes in the second, so the two
            // halves only form a valid expression together. The IS NULL test admits employee rows
            // whose FechaBaja is null. Editing either half alone breaks the bracketing.
            list.Add(new Condition(string.Format("({0}.{1}", "UsuarioPersonaEmpleado", "FechaBaja"), string.Format("NULL OR {0}.{1} IS NULL)", "UsuarioPersonaEmpleado", "FechaBaja")));//Culdado con el modificar condición !!!
            // The employee table gets the alias UsuarioPersonaEmpleado, which _IdEmpleado,
            // _Telefono and _Extension refer to.
            relation = new Relation(TipoTablaBD.Persona, string.Format("{0} as UsuarioPersonaEmpleado", TipoTablaBD.Empleado), RelationType.Simple, list);
            RelationList.Add(relation);

            //Usuario con Proveedor
            list = new List<Condition>();
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Usuario, "IdProveedor"), string.Format("{0}.{1}", TipoTablaBD.Proveedor, "Id")));
            relation = new Relation(TipoTablaBD.Usuario, TipoTablaBD.Proveedor, RelationType.Simple, list);
            RelationList.Add(relation);

            //Usuario con Pais
            list = new List<Condition>();
            // Pais, ComunidadAutonoma, Provincia and Municipio are each joined separately on the
            // user's own Id columns, not chained through one another. These joins therefore do not
            // check that a Provincia belongs to the chosen ComunidadAutonoma.
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Usuario, "IdPais"), string.Format("{0}.{1}", TipoTablaBD.Pais, "Id")));
            relation = new Relation(TipoTablaBD.Usuario, TipoTablaBD.Pais, RelationType.Simple, list);
            RelationList.Add(relation);

            //Usuario con ComunidadAutonoma
            list = new List<Condition>();
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Usuario, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            relation = new Relation(TipoTablaBD.Usuario, TipoTablaBD.ComunidadAutonoma, RelationType.Simple, list);
            RelationList.Add(relation);

            //Usuario con Provincia
            list = new List<Condition>();
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Usuario, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            relation = new Relation(TipoTablaBD.Usuario, TipoTablaBD.Provincia, RelationType.Simple, list);
            RelationList.Add(relation);

            //Usuario con Municipio
            list = new List<Condition>();
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Usuario, "IdMunicipio"), string.Format("{0}.{1}", TipoTablaBD.Municipio, "Id")));
            relation = new Relation(TipoTablaBD.Usuario, TipoTablaBD.Municipio, RelationType.Simple, list);
            RelationList.Add(relation);


            //Usuario con Usuario Validador
            list = new List<Condition>();
            // Self-join: Usuario appears twice, so the validator's copy takes the alias
            // UsuarioValidador. The user's IdUsuarioValidador is compared with that copy's Id.
            list.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Usuario, "IdUsuarioValidador"), string.Format("{0}.{1}", "UsuarioValidador", "Id")));
            relation = new Relation(TipoTablaBD.Usuario, string.Format("{0} as UsuarioValidador", TipoTablaBD.Usuario), RelationType.Simple, list);
            RelationList.Add(relation);

            //UsuarioValidador con Persona
            list = new List<Condition>();
            // The validator's person is joined from the aliased validator user under a second
            // alias, PersonaValidador, the name _Validador's expression is built over.
            list.Add(new Condition(string.Format("{0}.{1}", "UsuarioValidador", "IdPersona"), string.Format("{0}.{1}", "PersonaValidador", "Id")));
            relation = new Relation(string.Format("{0} as UsuarioValidador", TipoTablaBD.Usuario), string.Format("{0} as PersonaValidador", TipoTablaBD.Persona), RelationType.Simple, list);
            RelationList.Add(relation);
            #endregion
        }

        #region "Propiedades"
        [DataMemberAttribute()]
        public Field Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Must be numeric when given, but carries no required validator.
        /// </summary>
        [DataMemberAttribute()]
        [IsNumericValidator()]
        public Field IdPersona { get { return _IdPersona; } set { _IdPersona = value; } }
        [DataMemberAttribute()]
        public Field Persona { get { return _Persona; } set { _Persona = value; } }
        /// <summary>
        /// Required and capped at 20 characters. Its column name is also what PersonaMemberName
        /// reports.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [StringLengthValidator(20)]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }
        [DataMemberAttribute()]
        [StringLengthValidator(75)]
        public Field IdActiveDirectory { get { return _IdActiveDirectory; } set { _IdActiveDirectory = value; } }
        [DataMemberAttribute()]
        public Field FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }
        [DataMemberAttribute()]
        [IsNumericValidator()]
        public Field IdProveedor { get { return _IdProveedor; } set { _IdProveedor = value; } }
        [DataMemberAttribute()]
        public Field NombreReal
        {
            get { return _NombreReal; }
            set { _NombreReal = value; }
        }
        [DataMemberAttribute()]
        public Field PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }
        [DataMemberAttribute()]
        public Field SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }
        [DataMemberAttribute()]
        public Field NumeroDocumentoIdentificativo
        {
            get { return _NumeroDocumentoIdentificativo; }
            set { _NumeroDocumentoIdentificativo = value; }
        }
        [DataMemberAttribute()]
        public Field Telefono 
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        [DataMemberAttribute()]
        public Field Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }
        [DataMemberAttribute()]
        public Field GrupoAD { get { return _GrupoAD; } set { _GrupoAD = value; } }
        /// <summary>
        /// Required and numeric. The value maps to the TipoUsuario enum given to the Field.
        /// </summary>
        [DataMemberAttribute()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field TipoUsuario { get { return _TipoUsuario; } set { _TipoUsuario = value; } }
        [DataMemberAttribute()]
        [StringLengthValidator(500)]
        public Field Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }
        /// <summary>
        /// Capped at 100 characters and checked for email format, but not marked required.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        [EmailValidator()]
        public Field Email { get { return _Email; } set { _Email = value; } }
        [DataMemberAttribute()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        #region "Campos para consulta"
        [DataMemberAttribute()]
        public Field Proveedor { get { return _Proveedor; } set { _Proveedor = value; } }
        [DataMemberAttribute()]
        public Field IdPais { get { return _IdPais; } set { _IdPais = value; } }
        [DataMemberAttribute()]
        public Field IdComunidadAutonoma { get { return _IdComunidadAutonoma; } set { _IdComunidadAutonoma = value; } }
        [DataMemberAttribute()]
        public Field IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }
        [DataMemberAttribute()]
        public Field IdMunicipio { get { return _IdMunicipio; } set { _IdMunicipio = value; } }
        [DataMemberAttribute()]
        public Field Pais { get { return _Pais; } set { _Pais = value; } }
        [DataMemberAttribute()]
        public Field ComunidadAutonoma { get { return _ComunidadAutonoma; } set { _ComunidadAutonoma = value; } }
        [DataMemberAttribute()]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }
        [DataMemberAttribute()]
        public Field Municipio { get { return _Municipio; } set { _Municipio = value; } }
        [DataMemberAttribute()]
        public Field GruposAD { get { return _GruposAD; } set { _GruposAD = value; } }
        [DataMemberAttribute()]
        public Field IdEmpleado { get { return _IdEmpleado; } set { _IdEmpleado = value; } }
        /// <summary>
        /// Assignments of this user to operational units, serialized with the rest of the request.
        /// </summary>
        [DataMemberAttribute()]
        public List<EntUsuarioUnidadOperativaRequest> UnidadesOperativas
        {
            get { return _UnidadesOperativas; }
            set { _UnidadesOperativas = value; }
        }
        #endregion
        [DataMemberAttribute()]
        [IsNumericValidator()]
        public Field IdUsuarioValidador {
            get { return _IdUsuarioValidador; }
            set { _IdUsuarioValidador = value; }
        }
        [DataMemberAttribute()]
        public Field Validador
        {
            get { return _Validador; }
            set { _Validador = value; }
        }
        #endregion

        #region IPersonaRel Members

        /// <summary>
        /// Identifies this entity to person-related code as a user.
        /// </summary>
        public Shared.Tipos.Skynet.Persona.TipoObjeto PersonaMemberType
        {
            get { return Shared.Tipos.Skynet.Persona.TipoObjeto.Usuario; }
        }

        /// <summary>
        /// Returns the column name of Nombre, not the user's name value.
        /// </summary>
        public string PersonaMemberName
        {
            get { return Nombre.DbFieldName; }
        }

        /// <summary>
        /// Returns the column name of Id, not the user's id value.
        /// </summary>
        public string PersonaMemberId
        {
            get { return Id.DbFieldName; }
        }

        #endregion
    }
}
