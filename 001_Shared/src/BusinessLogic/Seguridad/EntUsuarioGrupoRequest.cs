/*
 * Defines two Generic models for the user tables. EntUsuarioRequest wraps each user column in a
 * Field giving its column, DbType, table and a text label. It adds Fields from the INTEMPLEA,
 * INTPROVEE and ADMGRUPO tables, and its constructor appends join relations from ADMUSUARIO to the
 * employee and provider tables to the RelationList inherited from GenericModel.
 * EntUsuarioGrupoRequest does the same for ADMUSUARIOGRUPO rows, joining each row to ADMGRUPO, and
 * EntUsuarioRequest carries a list of them in Grupos. Validator attributes on the properties
 * declare limits such as required fields, maximum lengths and numeric or date formats.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic;
using Generic.Data;
using Generic.Data.Storages.Statics;
using Generic.Data.Storages.Alias;
using Generic.ModeledBusiness;
using Generic.Model;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Seguridad
{
    [Serializable]
    [DataContract]
    public class EntUsuarioRequest : GenericModel
    {
        /// <summary>
        /// Id's Field is the only one in this class with its first three boolean flags true, the
        /// same pattern as USUGRUID in EntUsuarioGrupoRequest.
        /// </summary>
        private Field _Id = new Field("USUID", DbType.Int32, TipoTablaBD.ADMUSUARIO, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Fields are built with either eight or ten arguments; this one and several others omit
        /// the last two flags, so those take whatever the shorter Field constructor sets.
        /// </summary>
        private Field _Usuario = new Field("USUNOMBRE", DbType.String, TipoTablaBD.ADMUSUARIO, "Nombre", false, false, false, false);
        private Field _Password = new Field("USUPASSWORD", DbType.String, TipoTablaBD.ADMUSUARIO, "Password", false, false, false, true, false, false);
        private Field _FechaAlta = new Field("USUFECHAALTA", DbType.DateTime, TipoTablaBD.ADMUSUARIO, "Fecha Alta", false, false, false, true);
        private Field _FechaBaja = new Field("USUFECHABAJA", DbType.DateTime, TipoTablaBD.ADMUSUARIO, "Fecha Baja", false, false, false, false);
        private Field _Comentarios = new Field("USUCOMENTARIOS", DbType.String, TipoTablaBD.ADMUSUARIO, "Comentarios", false, false, false, false);
        /// <summary>
        /// The three log columns (USUALTABD, USUMODBD, USUUSUARIO) have no validator except a
        /// 50-character limit on LogUsuarioBD, and nothing in this class fills them.
        /// </summary>
        private Field _LogAltaBD = new Field("USUALTABD", DbType.DateTime, TipoTablaBD.ADMUSUARIO, "Alta BD", false, false, false, true, false, false);
        private Field _LogModoBD = new Field("USUMODBD", DbType.DateTime, TipoTablaBD.ADMUSUARIO, "Modo BD", false, false, false, true, false, false);
        private Field _LogUsuarioBD = new Field("USUUSUARIO", DbType.String, TipoTablaBD.ADMUSUARIO, "Usuario", false, false, false, true, false, false);
        private Field _SupAdm = new Field("USUSUPADM", DbType.Int32, TipoTablaBD.ADMUSUARIO, "Superior Adm", false, false, false, false, false, false);
        private Field _FechaUltimoPassword = new Field("USUFEULPA", DbType.DateTime, TipoTablaBD.ADMUSUARIO, "Fecha último password", false, false, false, false, false, false);
        private Field _PasswordCaducado = new Field("USUPASCAD", DbType.Int16, TipoTablaBD.ADMUSUARIO, "Password Caducado", false, false, false, true, false, false);
        private Field _UltimoPassword = new Field("USUULTPAS", DbType.String, TipoTablaBD.ADMUSUARIO, "Último Password", false, false, false, false, false, false);
        private Field _ActiveDirectory = new Field("USUACTDIR", DbType.String, TipoTablaBD.ADMUSUARIO, "Último Password", false, false, false, false, false, false);

        /// <summary>
        /// These Fields belong to INTEMPLEA, not ADMUSUARIO; the constructor's relation on UsuId =
        /// EmlCodUsu links them to the user row.
        /// </summary>
        private Field _Email = new Field("EML_EMAIL", DbType.String, TipoTablaBD.INTEMPLEA, "E-Mail", false, false, false, false);
        private Field _Nombre = new Field("EMLNOMBRE", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre Empleado", false, false, false, false);
        private Field _Extension = new Field("EMLEXTENS", DbType.String, TipoTablaBD.INTEMPLEA, "Extensión", false, false, false, false);
        private Field _Apellidos = new Field("EMLAPELLI", DbType.String, TipoTablaBD.INTEMPLEA, "Apellidos", false, false, false, false);
        /// <summary>
        /// Unlike the other Fields, the column text is a computed expression joining EMLNOMBRE, a
        /// space and EMLAPELLI under the alias NOMBRECOMPLETO, so it names no single stored column.
        /// </summary>
        private Field _NombreCompleto = new Field("EMLNOMBRE + ' ' + EMLAPELLI AS NOMBRECOMPLETO", DbType.String, TipoTablaBD.INTEMPLEA, "Nombre y Apellidos", false, false, false, false);
        /// <summary>
        /// GRUNOMBRE and GRUTIPOAPLICACION mirror the NombreGrupo and TipoAplicacion Fields of
        /// EntUsuarioGrupoRequest, the class that joins ADMGRUPO.
        /// </summary>
        private Field _NombreGrupo = new Field("GRUNOMBRE", DbType.String, TipoTablaBD.ADMGRUPO, "Grupo", false, false, false, false);
        private Field _TipoAplicacionGrupo = new Field("GRUTIPOAPLICACION", DbType.Int32, TipoTablaBD.ADMGRUPO, "Tipo Aplicación Grupo", false, false, false, false, false, false);

        private Field _CodigoEmpleado = new Field("EMLCODIGO", DbType.Int32, TipoTablaBD.INTEMPLEA, "Código Empleado", false, false, false, false, false, false);
        /// <summary>
        /// The provider code comes from INTPROVEE, reached through the second relation on UsuId =
        /// PRVCODUSU.
        /// </summary>
        private Field _CodigoProveedor = new Field("PRVCODIGO", DbType.Int32, TipoTablaBD.INTPROVEE, "Código Proveedor", false, false, false, false, false, false);
        private Field _Externo = new Field("EMLEXTERN", DbType.Int32, TipoTablaBD.INTEMPLEA, "Externo", false, false, false, false, false, false);

        /// <summary>
        /// Starts as a fresh instance, so the nested model is not null on a newly constructed
        /// object; its type is in another namespace and is referenced by its full name.
        /// </summary>
        private Shared.BusinessLogic.Portugal.Solicitadoria.EntColaboradorGARLATORRequest _ColaboradorGARLATOR = new Shared.BusinessLogic.Portugal.Solicitadoria.EntColaboradorGARLATORRequest();
        /// <summary>
        /// Group memberships of the user, one EntUsuarioGrupoRequest each, so each item brings its
        /// own ADMGRUPO join.
        /// </summary>
        private List<EntUsuarioGrupoRequest> _Grupos = new List<EntUsuarioGrupoRequest>();
        
        /// <summary>
        /// Builds the join list for the user query: ADMUSUARIO is the left side of both relations,
        /// so the employee and provider tables each hang off the user row rather than off each
        /// other.
        /// </summary>
        public EntUsuarioRequest()
        {
            List<Condition> Conditions;
            Relation Relation;

            // Relación con la tabla de Empleados
            Conditions = new List<Condition>();
            // Pairs ADMUSUARIO.UsuId with INTEMPLEA.EmlCodUsu, each side qualified as table.column
            // by prefixing the TipoTablaBD value.
            Conditions.Add(new Condition(TipoTablaBD.ADMUSUARIO + ".UsuId", TipoTablaBD.INTEMPLEA + ".EmlCodUsu"));
            // Declared OuterLeft, unlike the Inner relation in EntUsuarioGrupoRequest, so the
            // employee table is the optional side of the join.
            Relation = new Relation(TipoTablaBD.ADMUSUARIO, TipoTablaBD.INTEMPLEA, RelationType.OuterLeft, Conditions);
            // RelationList comes from GenericModel; relations are appended in declaration order,
            // employees before providers.
            this.RelationList.Add(Relation);

            // Relación con la tabla de Proveedores
            Conditions = new List<Condition>();
            // A fresh Conditions list was created just above, so this provider condition is not
            // added to the list the employee Relation already holds.
            Conditions.Add(new Condition(TipoTablaBD.ADMUSUARIO + ".UsuId", TipoTablaBD.INTPROVEE + ".PRVCODUSU"));
            Relation = new Relation(TipoTablaBD.ADMUSUARIO, TipoTablaBD.INTPROVEE, RelationType.OuterLeft, Conditions);
            this.RelationList.Add(Relation);
        }

        /// <summary>
        /// Id is checked as numeric but has no RequiredFieldValidator, unlike Usuario and Password.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Usuario maps USUNOMBRE and is required with a 50-character limit, while the separate
        /// Nombre property maps the employee's EMLNOMBRE.
        /// </summary>
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// Required with a 150-character limit, the same limit UltimoPassword uses.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(150)]
        [DataMember]        
        public Field Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        [StringLengthValidator(50)]
        [DataMember]        
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]        
        [StringLengthValidator(50)]
        public Field Apellidos
        {
            get { return _Apellidos; }
            set { _Apellidos = value; }            
        }
        /// <summary>
        /// FechaAlta is the only property in either class with DateFormatValidator; the other
        /// DateTime Fields carry no date validator.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [DateFormatValidator]
        public Field FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember]
        [StringLengthValidator(512)]
        public Field Comentarios
        {
            get { return _Comentarios; }
            set { _Comentarios = value; }
        }
        [DataMember]
        public Field LogAltaBD
        {
            get { return _LogAltaBD; }
            set { _LogAltaBD = value; }
        }
        [DataMember]
        public Field LogModoBD
        {
            get { return _LogModoBD; }
            set { _LogModoBD = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Field LogUsuarioBD
        {
            get { return _LogUsuarioBD; }
            set { _LogUsuarioBD = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field SupAdm
        {
            get { return _SupAdm; }
            set { _SupAdm = value; }
        }
        /// <summary>
        /// Grupos is a DataMember list of nested models, not a Field like the other members.
        /// </summary>
        [DataMember]
        public List<EntUsuarioGrupoRequest> Grupos
        {
            get { return _Grupos; }
            set { _Grupos = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Field EMail
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [StringLengthValidator(50)]
        [DataMember]
        public Field NombreGrupo
        {
            get { return _NombreGrupo; }
            set { _NombreGrupo = value; }
        }
        [DataMember]
        public Field TipoAplicacionGrupo
        {
            get { return _TipoAplicacionGrupo; }
            set { _TipoAplicacionGrupo = value; }
        }
        /// <summary>
        /// Numeric checks go on CodigoEmpleado and CodigoProveedor, but Externo, also an Int32 from
        /// INTEMPLEA, has none.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }
        [DataMember]
        public Shared.BusinessLogic.Portugal.Solicitadoria.EntColaboradorGARLATORRequest ColaboradorGARLATOR
        {
            get { return _ColaboradorGARLATOR; }
            set { _ColaboradorGARLATOR = value; }
        }
        [DataMember]
        public Field FechaUltimoPassword
        {
            get { return _FechaUltimoPassword; }
            set { _FechaUltimoPassword = value; }
        }
        /// <summary>
        /// PasswordCaducado is an Int16 column that must be present and numeric.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field PasswordCaducado
        {
            get { return _PasswordCaducado; }
            set { _PasswordCaducado = value; }
        }
        [StringLengthValidator(150)]
        [DataMember]
        public Field UltimoPassword
        {
            get { return _UltimoPassword; }
            set { _UltimoPassword = value; }
        }
        /// <summary>
        /// ActiveDirectory maps USUACTDIR with a 75-character limit, wider than the 50 used for
        /// most strings here.
        /// </summary>
        [StringLengthValidator(75)]
        [DataMember]
        public Field ActiveDirectory
        {
            get { return _ActiveDirectory; }
            set { _ActiveDirectory = value; }
        }

        /// <summary>
        /// NombreCompleto has no validator; its Field text is the computed NOMBRECOMPLETO
        /// expression.
        /// </summary>
        [DataMember]
        public Field NombreCompleto
        {
            get { return _NombreCompleto; }
            set { _NombreCompleto = value; }
        }
        /// <summary>
        /// Extension is limited to 6 characters, the tightest length limit in the class.
        /// </summary>
        [StringLengthValidator(6)]
        [DataMember]
        public Field Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        [DataMember]
        public Field Externo
        {
            get { return _Externo; }
            set { _Externo = value; }
        }
    }

    /// <summary>
    /// Models one ADMUSUARIOGRUPO row pairing a user id with a group id, with the group's name,
    /// description and type read from ADMGRUPO.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntUsuarioGrupoRequest : GenericModel
    {
        /// <summary>
        /// Same flag pattern as EntUsuarioRequest.Id: the first three flags true set USUGRUID apart
        /// from every other Field here.
        /// </summary>
        private Field _Id = new Field("USUGRUID", DbType.Int32, TipoTablaBD.ADMUSUARIOGRUPO, "Id", true, true, true, true, false, false);
        private Field _IdUsuario = new Field("USUGRUUSUID", DbType.Int32, TipoTablaBD.ADMUSUARIOGRUPO, "UsuId", false, false, false, true, false, false);
        private Field _IdGrupo = new Field("USUGRUGRUID", DbType.Int32, TipoTablaBD.ADMUSUARIOGRUPO, "GruId", false, false, false, true, false, false);
        private Field _LogAltaBD = new Field("USUGRUALTABD", DbType.DateTime, TipoTablaBD.ADMUSUARIOGRUPO, "Alta BD", false, false, false, true, false, false);
        private Field _LogModBD = new Field("USUGRUMODBD", DbType.DateTime, TipoTablaBD.ADMUSUARIOGRUPO, "Mod BD", false, false, false, true, false, false);
        private Field _Usuario = new Field("USUGRUUSUARIO", DbType.String, TipoTablaBD.ADMUSUARIOGRUPO, "Usuario", false, false, false, true, false, false);

        /// <summary>
        /// The remaining three Fields read ADMGRUPO columns through the relation built in the
        /// constructor.
        /// </summary>
        private Field _NombreGrupo = new Field("GRUNOMBRE", DbType.String, TipoTablaBD.ADMGRUPO, "Grupo", false, false, false, false);
        private Field _Descripcion = new Field("GRUDESCRIPCION", DbType.String, TipoTablaBD.ADMGRUPO, "Descripción", false, false, false, false, false, false);
        private Field _TipoAplicacion = new Field("GRUTIPOAPLICACION", DbType.Int32, TipoTablaBD.ADMGRUPO, "Tipo Aplicación", false, false, false, false, false, false);
        
        public EntUsuarioGrupoRequest()
        {
            List<Condition> Conditions;
            Relation Relation;

            Conditions = new List<Condition>();
            // Joins on the group key: USUGRUGRUID of the membership equals GRUID of the group.
            Conditions.Add(new Condition(TipoTablaBD.ADMUSUARIOGRUPO + ".USUGRUGRUID", TipoTablaBD.ADMGRUPO + ".GRUID"));
            // Inner, so under inner-join semantics a membership whose USUGRUGRUID has no matching
            // GRUID yields no row.
            Relation = new Relation(TipoTablaBD.ADMUSUARIOGRUPO, TipoTablaBD.ADMGRUPO, RelationType.Inner, Conditions);
            this.RelationList.Add(Relation);
        }

        [DataMember]
        [IsNumericValidator]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field IdUsuario
        {
            get { return _IdUsuario; }
            set { _IdUsuario = value; }
        }
        /// <summary>
        /// IdGrupo is required and numeric, while IdUsuario above is only numeric.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdGrupo
        {
            get { return _IdGrupo; }
            set { _IdGrupo = value; }
        }
        [DataMember]
        public Field LogAltaBD
        {
            get { return _LogAltaBD; }
            set { _LogAltaBD = value; }
        }
        [DataMember]
        public Field LogModBD
        {
            get { return _LogModBD; }
            set { _LogModBD = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        
        [DataMember]
        [StringLengthValidator(50)]
        public Field NombreGrupo
        {
            get { return _NombreGrupo; }
            set { _NombreGrupo = value; }
        }
        /// <summary>
        /// Descripcion allows 512 characters, the same limit as Comentarios in EntUsuarioRequest.
        /// </summary>
        [DataMember]
        [StringLengthValidator(512)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [IsNumericValidator]
        [DataMember]
        public Field TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }
    }
}
