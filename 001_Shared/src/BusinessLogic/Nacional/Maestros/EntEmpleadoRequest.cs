/*
 * Describes an employee record for a generic data layer. Each Field pairs a column name, a DbType,
 * a table constant from TipoTablaBD and a display label, and the properties expose those Field
 * objects with validation attributes. Most columns come from INTEMPLEA, while a group of fields
 * reads department, subdepartment, office and delegation data from other tables. The parameterless
 * constructor registers seven relations in RelationList that link those tables back to INTEMPLEA.
 * Binary serialization runs through GetObjectData and the protected constructor, which hand the
 * work to the inherited Serialize and SetSerializedValues methods.
 */
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Entidad de Empleados
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    [System.Serializable]
    public class EntEmpleadoRequest : GenericModel
    {
        #region Atributos

        /// <summary>
        /// EMLCODIGO, read as Int32, is the only field whose first three flag arguments after the
        /// label are all true.
        /// </summary>
        Field _Codigo = new Field("EMLCODIGO", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Nombre and Apellidos pass the same six flags, and Codigo is the only other field that
        /// gives every flag argument explicitly; the remaining fields omit them.
        /// </summary>
        Field _Nombre = new Field("EMLNOMBRE", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Nombre", false, false, false, true, false, true);
        Field _Apellidos = new Field("EMLAPELLI", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Apellidos", false, false, false, true, false, true);
        Field _Email = new Field("EML_EMAIL", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "E-Mail");
        Field _Telefono = new Field("EMLTELEFO", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Telefono");
        Field _TelefonoEmpresa = new Field("EMLMOVEMP", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Telefono Empresa");
        Field _Fax = new Field("EMLNUMFAX", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Fax");
        /// <summary>
        /// The seven fields given rebuildStructure: true (this one, CodigoPuesto, FechaAlta,
        /// CodigoDespacho, AltaBD, ModBD and UsuarioBD) are exactly the employee columns whose
        /// properties carry RequiredFieldValidator, apart from Nombre and Apellidos. EMLCODEDP is
        /// also the left side of the constructor's first join, to INTEMPDEP.EDPCODIGO.
        /// </summary>
        Field _CodigoEmpresaDepartamento = new Field("EMLCODEDP", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Código Empresa Departamento", rebuildStructure: true);
        Field _CodigoPuesto = new Field("EMLCODPUE", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Código Puesto", rebuildStructure: true);
        Field _FechaAlta = new Field("EMLFECALT", System.Data.DbType.DateTime, TipoTablaBD.INTEMPLEA, "Fecha Alta", rebuildStructure: true);
        Field _FechaBaja = new Field("EMLFECBAJ", System.Data.DbType.DateTime, TipoTablaBD.INTEMPLEA, "Fecha Baja");
        /// <summary>
        /// CodigoUsuario is the only Int64 column; its property is checked with IsNumericValidator.
        /// </summary>
        Field _CodigoUsuario = new Field("EMLCODUSU", System.Data.DbType.Int64, TipoTablaBD.INTEMPLEA, "Código Usuario");
        /// <summary>
        /// EMLCODDES joins to INTDESPAC.DESCODIGO in the constructor, and that is the path by which
        /// DireccionDespacho and the delegation fields are reached.
        /// </summary>
        Field _CodigoDespacho = new Field("EMLCODDES", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Código Despacho", rebuildStructure: true);
        Field _CodigoEML = new Field("EMLCODEML", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Código EML");
        Field _CuentaContableGastosAnticipos = new Field("EMLCTAHGA", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Cuenta Contable Gastos Anticipo");
        Field _AltaBD = new Field("EMLALTABD", System.Data.DbType.DateTime, TipoTablaBD.INTEMPLEA, "Alta BD", rebuildStructure: true);
        Field _ModBD = new Field("EMLMODBD", System.Data.DbType.DateTime, TipoTablaBD.INTEMPLEA, "Modificación BD", rebuildStructure: true);
        Field _UsuarioBD = new Field("EMLUSUARIO", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Usuario BD", rebuildStructure: true);
        Field _NIF = new Field("EMLNUMNIF", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "NIF");
        Field _Extension = new Field("EMLEXTENS", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Extensión");
        Field _CuentaBancariaHojaGastos = new Field("EMLCCHOGA", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Cuenta Bancaria Hoja Gastos");
        /// <summary>
        /// EMLCODESD is the join column to INTEMPSDE.ESDCODIGO, the path through which
        /// SubDepartamento is read.
        /// </summary>
        Field _CodigoEmpresaSubDepartamento = new Field("EMLCODESD", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Código Empleado SubDepartamento");
        Field _Externo = new Field("EMLEXTERN", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Externo");
        Field _CodigoResponsableValidacionEquipo = new Field("EMLCODEVE", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Codigo Responsable Validacion Equipo");
        Field _CodigoResponsableValidacionDepartamento = new Field("EMLCODEVD", System.Data.DbType.Int32, TipoTablaBD.INTEMPLEA, "Codigo Responsable Validacion Departamento");
        Field _Firma = new Field("EML_FIRMA", System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Firma");
        Field _TipoApoderadoPrincipal = new Field("EMLAPODPR", System.Data.DbType.Int16, TipoTablaBD.INTEMPLEA, "Tipo Apoderado Principal");
        /// <summary>
        /// From here down, the fields belong to tables other than INTEMPLEA: INTEMPDEP, INTDEPART,
        /// INTSUBDEP, INTEMPDEL, INTDELEGA and INTDESPAC. Each of these tables is reached through a
        /// relation that the constructor adds.
        /// </summary>
        Field _CodigoEmpresa = new Field("EDPCODEMP", System.Data.DbType.Int32, TipoTablaBD.INTEMPDEP, "Código Empresa");
        Field _Departamento = new Field("DEPNOMBRE", System.Data.DbType.String, TipoTablaBD.INTDEPART, "Departamento");
        Field _SubDepartamento = new Field("SDENOMBRE", System.Data.DbType.String, TipoTablaBD.INTSUBDEP, "SubDepartamento");
        Field _CodigoDepartamento = new Field("EDPCODDEP", System.Data.DbType.Int32, TipoTablaBD.INTEMPDEP, "Código Departamento");
        Field _CodigoDelegacion = new Field("EMDCODDEL", System.Data.DbType.Int32, TipoTablaBD.INTEMPDEL, "Código Delegación");
        Field _Delegacion = new Field("DELNOMBRE", System.Data.DbType.String, TipoTablaBD.INTDELEGA, "Delegación");
        /// <summary>
        /// The column name is an expression rather than a single column. It joins DESDIRECC,
        /// DESCODPOS and DESPOBLAC with ". " and " " separators and aliases the result as
        /// DireccionDespacho, so the text is written for a select list. Example: values A, B and C
        /// give "A. B C".
        /// </summary>
        Field _DireccionDespacho = new Field("DESDIRECC + '. ' + DESCODPOS + ' ' + DESPOBLAC as DireccionDespacho", System.Data.DbType.String, TipoTablaBD.INTDESPAC, "Dirección");

        /// <summary>
        /// TipoServicio and ValorServicio are plain strings with no Field, so they carry no column,
        /// table or validator. Both start as empty strings rather than null.
        /// </summary>
        string _TipoServicio = "";
        string _ValorServicio = "";
        /// <summary>
        /// Despacho is a nested EntDespachoRequest created with the object, so the property is
        /// non-null unless something assigns null to it.
        /// </summary>
        EntDespachoRequest _Despacho = new EntDespachoRequest();

        #endregion Atributos

        #region Propiedades

        /// <summary>
        /// Each property returns and replaces the whole Field object, including its column name,
        /// type and table, not just a value inside it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Nombre is required and limited to 50 by StringLengthValidator; Apellidos below uses the
        /// same two rules.
        /// </summary>
        [Generic.Validation.StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [Generic.Validation.StringLengthValidator(50)]
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.RequiredFieldValidator]
        public Field Apellidos
        {
            get { return _Apellidos; }
            set { _Apellidos = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.StringLengthValidator(50)]
        public Field EMail
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// Telefono, TelefonoEmpresa and Fax share the same limit of 15.
        /// </summary>
        [Generic.Validation.StringLengthValidator(15)]
        [System.Runtime.Serialization.DataMember]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.StringLengthValidator(15)]
        public Field TelefonoEmpresa
        {
            get { return _TelefonoEmpresa; }
            set { _TelefonoEmpresa = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.StringLengthValidator(15)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

        /// <summary>
        /// NIF is limited to 10, the same limit as CuentaContableGastosAnticipos.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.StringLengthValidator(10)]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [Generic.Validation.RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoEmpresaDepartamento
        {
            get { return _CodigoEmpresaDepartamento; }
            set { _CodigoEmpresaDepartamento = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.RequiredFieldValidator]
        public Field CodigoPuesto
        {
            get { return _CodigoPuesto; }
            set { _CodigoPuesto = value; }
        }
        [Generic.Validation.RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        public Field FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [Generic.Validation.RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoDespacho
        {
            get { return _CodigoDespacho; }
            set { _CodigoDespacho = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Field CodigoEML
        {
            get { return _CodigoEML; }
            set { _CodigoEML = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.StringLengthValidator(10)]
        public Field CuentaContableGastosAnticipos
        {
            get { return _CuentaContableGastosAnticipos; }
            set { _CuentaContableGastosAnticipos = value; }
        }
        /// <summary>
        /// AltaBD, ModBD and UsuarioBD are all marked required, like the employee's department
        /// link, post, start date and office.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.RequiredFieldValidator]
        public Field ModBD
        {
            get { return _ModBD; }
            set { _ModBD = value; }
        }
        [Generic.Validation.RequiredFieldValidator]
        [System.Runtime.Serialization.DataMember]
        public Field UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public Field Extension
        {
            get { return _Extension; }
            set { _Extension = value; }
        }

        /// <summary>
        /// Despacho is the only nested entity. It is a data member but has no Field and no
        /// validator attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public EntDespachoRequest Despacho
        {
            get { return _Despacho; }
            set { _Despacho = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Field Departamento
        {
            get { return _Departamento; }
            set { _Departamento = value; }
        }
        
        /// <summary>
        /// CodigoEmpresa is read from INTEMPDEP through the first relation and is validated only as
        /// numeric.
        /// </summary>
        [Generic.Validation.IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        /// <summary>
        /// A limit of 30 applies here, while the name, surname and e-mail allow 50.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.StringLengthValidator(30)]
        public Field CuentaBancariaHojaGastos
        {
            get { return _CuentaBancariaHojaGastos; }
            set { _CuentaBancariaHojaGastos = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Field CodigoEmpresaSubDepartamento
        {
            get { return _CodigoEmpresaSubDepartamento; }
            set { _CodigoEmpresaSubDepartamento = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public Field SubDepartamento
        {
            get { return _SubDepartamento; }
            set { _SubDepartamento = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public string ValorServicio
        {
            get { return _ValorServicio; }
            set { _ValorServicio = value; }
        }

        /// <summary>
        /// Externo is an Int32 column checked only with IsNumericValidator; no range is enforced in
        /// this class.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field Externo
        {
            get { return _Externo; }
            set { _Externo = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public Field CodigoResponsableValidacionEquipo
        {
            get { return _CodigoResponsableValidacionEquipo; }
            set { _CodigoResponsableValidacionEquipo = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public Field CodigoResponsableValidacionDepartamento
        {
            get { return _CodigoResponsableValidacionDepartamento; }
            set { _CodigoResponsableValidacionDepartamento = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoDepartamento
        {
            get { return _CodigoDepartamento; }
            set { _CodigoDepartamento = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public Field Firma
        {
            get { return _Firma; }
            set { _Firma = value; }
        }

        /// <summary>
        /// TipoApoderadoPrincipal is the only Int16 column and, like the other codes, is checked
        /// only as numeric.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field TipoApoderadoPrincipal
        {
            get { return _TipoApoderadoPrincipal; }
            set { _TipoApoderadoPrincipal = value; }
        }
        /// <summary>
        /// DireccionDespacho has no validator; its Field holds the concatenation expression rather
        /// than a table column.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field DireccionDespacho
        {
            get { return _DireccionDespacho; }
            set { _DireccionDespacho = value; }
        }

        #endregion Propiedades

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary> 
        public EntEmpleadoRequest()
        {
            // Builds the joins from the employee table outward. The left table of every relation
            // is either INTEMPLEA or a table brought in by an earlier relation, and all seven
            // relations are declared INNER. A new list is created before each relation instead of
            // clearing the previous one, so the lists passed earlier are left untouched.
            List<Condition> conditions = new List<Condition>();
            // Matches EMLCODEDP to INTEMPDEP.EDPCODIGO; this link lets CodigoEmpresa and
            // CodigoDepartamento be read.
            conditions.Add(new Condition(TipoTablaBD.INTEMPLEA + ".EMLCODEDP", TipoTablaBD.INTEMPDEP + ".EDPCODIGO"));
            Relation EmpEmpDepa = new Relation(TipoTablaBD.INTEMPLEA, TipoTablaBD.INTEMPDEP, RelationType.INNER, conditions);
            this.RelationList.Add(EmpEmpDepa);

            conditions = new List<Condition>();
            // The second hop, INTEMPDEP.EDPCODDEP to INTDEPART.DEPCODIGO, supplies Departamento
            // and depends on INTEMPDEP from the relation above.
            conditions.Add(new Condition(TipoTablaBD.INTEMPDEP + ".EDPCODDEP", TipoTablaBD.INTDEPART + ".DEPCODIGO"));
            Relation EmpDep = new Relation(TipoTablaBD.INTEMPDEP, TipoTablaBD.INTDEPART, RelationType.INNER, conditions);
            this.RelationList.Add(EmpDep);

            // Condición
            conditions = new List<Condition>();
            // This is the subdepartment branch. EMLCODESD goes to INTEMPSDE.ESDCODIGO, and then
            // INTEMPSDE.ESDCODSDE goes to INTSUBDEP.SDECODIGO, where SubDepartamento lives.
            conditions.Add(new Condition(TipoTablaBD.INTEMPLEA + ".EMLCODESD", TipoTablaBD.INTEMPSDE + ".ESDCODIGO"));
            Relation EmpEmpSDep = new Relation(TipoTablaBD.INTEMPLEA, TipoTablaBD.INTEMPSDE, RelationType.INNER, conditions);
            this.RelationList.Add(EmpEmpSDep);

            conditions = new List<Condition>();
            conditions.Add(new Condition(TipoTablaBD.INTEMPSDE + ".ESDCODSDE", TipoTablaBD.INTSUBDEP + ".SDECODIGO"));
            Relation SubDepDep = new Relation(TipoTablaBD.INTEMPSDE, TipoTablaBD.INTSUBDEP, RelationType.INNER, conditions);
            this.RelationList.Add(SubDepDep);

            // Condición
            conditions = new List<Condition>();
            // This is the office branch, EMLCODDES to INTDESPAC.DESCODIGO, which gives
            // DireccionDespacho. These conditions build the qualified names with string.Format
            // instead of concatenation, which yields the same "TABLE.COLUMN" shape as above.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODDES"), string.Format("{0}.{1}", TipoTablaBD.INTDESPAC, "DESCODIGO")));
            Relation EmplDesp = new Relation(TipoTablaBD.INTEMPLEA, TipoTablaBD.INTDESPAC, RelationType.INNER, conditions);
            this.RelationList.Add(EmplDesp);

            conditions = new List<Condition>();
            // INTDESPAC.DESCODEMD to INTEMPDEL.EMDCODIGO supplies CodigoDelegacion.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTDESPAC, "DESCODEMD"), string.Format("{0}.{1}", TipoTablaBD.INTEMPDEL, "EMDCODIGO")));
            Relation DesDel = new Relation(TipoTablaBD.INTDESPAC, TipoTablaBD.INTEMPDEL, RelationType.INNER, conditions);
            this.RelationList.Add(DesDel);

            conditions = new List<Condition>();
            // The last hop, INTEMPDEL.EMDCODDEL to INTDELEGA.DELCODIGO, supplies Delegacion. It
            // needs INTEMPDEL from the previous relation, so the chain runs employee, office,
            // INTEMPDEL, delegation.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTEMPDEL, "EMDCODDEL"), string.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));
            Relation DelDelg = new Relation(TipoTablaBD.INTEMPDEL, TipoTablaBD.INTDELEGA, RelationType.INNER, conditions);
            this.RelationList.Add(DelDelg);
        }

        #endregion Constructor

        #region GetObjectData

        /// <summary>
        /// The caller must hold the SerializationFormatter permission; after that, all state is
        /// written by the inherited Serialize method, with this instance as the source.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.Serialize(info, this);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected EntEmpleadoRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // This deserialization constructor does not chain to the parameterless one, so the
            // seven relations are not added here. Field initializers still run, so every Field has
            // its column description before SetSerializedValues is called.
            this.SetSerializedValues(info, this);
        }

        #endregion GetObjectData

        #region Métodos

        /// <summary>
        /// Convierte de la base a la entidad real
        /// </summary>
        /// <param name="antecesor">Extiende de la original GenericModel</param>
        /// <returns>La entidad con la que se ha casteado</returns>
        public EntEmpleadoRequest CastBaseType(GenericModel antecesor)
        {
            // A null argument returns null, and a GenericModel of any other concrete type throws
            // InvalidCastException. The method does not use the instance it is called on.
            return (EntEmpleadoRequest)antecesor;
        }

        /// <summary>
        /// convierte a la base desde la original
        /// </summary>
        /// <param name="EntidadOriginal">entidad original</param>
        /// <returns>la extendida GenericModel</returns>
        public GenericModel CastToBaseType(EntEmpleadoRequest EntidadOriginal)
        {
            // This upcast always succeeds and returns the same reference; it also does not use
            // this.
            return (GenericModel)EntidadOriginal;
        }


        #endregion Métodos
    }
}
