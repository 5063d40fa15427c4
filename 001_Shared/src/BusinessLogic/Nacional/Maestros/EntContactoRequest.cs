/*
 * Describes a contact record from the DGTCONTACT table as a GenericModel: each private Field holds
 * a column name, its DbType, the table it belongs to and a display label. Some fields are the
 * contact's own columns, and others are descriptive columns read from related tables. The
 * parameterless constructor adds to RelationList the join conditions that link DGTCONTACT to those
 * tables. The public properties expose each Field with validator attributes, and GetObjectData
 * together with the protected constructor carry the fields through ISerializable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// The class is marked both Serializable, for the ISerializable path below, and DataContract,
    /// so only the properties tagged DataMember go into a data-contract payload.
    /// </summary>
    [Serializable, DataContract]
    public class EntContactoRequest : GenericModel
    {
        #region Declaración de campos

        /// <summary>
        /// Key column of the contact; the public Codigo property hides the base class member of the
        /// same name with this Field.
        /// </summary>
        Field _Codigo = new Field("CONID", DbType.Int32, TipoTablaBD.DGTCONTACT, "Código", true, true, true, true, false, false);

        /// <summary>
        /// Procedencia code of the contact. The constructor joins on it twice: once to DGTPROCED
        /// and once to DGTOFICIN, where it is part of the office key.
        /// </summary>
        Field _CodigoProcedencia = new Field("CONIDPROC", DbType.Int32, TipoTablaBD.DGTCONTACT, "Código Procedencia", false, true, false, true, null, TipoBusqueda.Procedencia);

        Field _Nombre = new Field("CONNOMBRE", DbType.String, TipoTablaBD.DGTCONTACT, "Nombre", false, false, false, false);

        Field _Direccion = new Field("CONDIRECI", DbType.String, TipoTablaBD.DGTCONTACT, "Dirección", false, false, false, false, false, false);

        Field _Telefono = new Field("CONTELEFO", DbType.String, TipoTablaBD.DGTCONTACT, "Telefono", false, false, false);

        Field _Fax = new Field("CONFAX", DbType.String, TipoTablaBD.DGTCONTACT, "Fax", false, false, false);

        Field _CodigoPostal = new Field("CONCP", DbType.String, TipoTablaBD.DGTCONTACT, "CódigoPostal", false, false, false);

        Field _Email = new Field("CONEMAIL", DbType.String, TipoTablaBD.DGTCONTACT, "Email", false, false, false);

        Field _CodigoOficina = new Field("CONOFICOD", DbType.String, TipoTablaBD.DGTCONTACT, "Código Oficina", false, true, false);

        Field _Cargo = new Field("CON_CARGO", DbType.String, TipoTablaBD.DGTCONTACT, "Cargo", false, false, false);

        Field _GradoInfluencia = new Field("CONGRAINF", DbType.Int32, TipoTablaBD.DGTCONTACT, "Grado Influencia", false, false, false);

        Field _PasswordWeb = new Field("CONPWDWEB", DbType.String, TipoTablaBD.DGTCONTACT, "Password Web", false, false, false);

        Field _CodigoCentro = new Field("CONCODCEN", DbType.Int32, TipoTablaBD.DGTCONTACT, "Código Centro", false, false, false);

        Field _CodigoZona = new Field("CONCODZON", DbType.Int32, TipoTablaBD.DGTCONTACT, "Código Zona", false, false, false);

        Field _CodigoINEPoblacion = new Field("CONINEPOB", DbType.String, TipoTablaBD.DGTCONTACT, "Código INE Población", false, false, false);

        Field _CodigoINEProvincia = new Field("CONINEPRO", DbType.String, TipoTablaBD.DGTCONTACT, "Código INE Provincia", false, false, false);

        /// <summary>
        /// DGTPROCED and INTPROVIN both supply a column named PRONOMBRE, so this field and the one
        /// at 55 qualify it with its table and give each its own alias, PROCEDENCIA and PROVINCIA,
        /// to tell them apart in the result.
        /// </summary>
        Field _Procedencia = new Field(string.Format("{0}.{1} AS PROCEDENCIA", TipoTablaBD.DGTPROCED, "PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false);

        /// <summary>
        /// From here down, the fields read descriptive names from the related tables joined in the
        /// constructor, not columns of DGTCONTACT.
        /// </summary>
        Field _Centro = new Field("CENNOMBRE", DbType.String, TipoTablaBD.DGTCENFOR, "Centro", false, false, false);

        Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false);

        Field _Provincia = new Field(string.Format("{0}.{1} AS PROVINCIA", TipoTablaBD.INTPROVIN, "PRONOMBRE"), DbType.String, TipoTablaBD.DGTPROCED, "Provincia", false, false, false);

        Field _CargoDescripcion = new Field("CODDES_01", DbType.String, TipoTablaBD.DGTCODIFI, "Descripción Cargo", false, false, false);

        Field _Oficina = new Field("OFINOMBRE", DbType.String, TipoTablaBD.DGTOFICIN, "Oficina", false, false, false);

        Field _Zona = new Field("ZONDESCRI", DbType.String, TipoTablaBD.DGTZONAS, "Zona", false, false, false);

        #endregion

        #region Constructores

        /// <summary>
        /// Builds the join graph from DGTCONTACT to seven tables, each declared as
        /// RelationType.Inner. Every Relation gets its own Condition list, in which each entry
        /// pairs two column expressions.
        /// </summary>
        public EntContactoRequest()
        {
            //Relación con la tabla de Procedencias
            List<Condition> listProced = new List<Condition>();
            // Only this condition and the office conditions at 116–117 pass a bare column name on
            // one side; the other relations qualify both sides as TABLE.COLUMN.
            listProced.Add(new Condition(_CodigoProcedencia.DbFieldName, "PROCODIGO"));

            Relation relProced = new Relation(TipoTablaBD.DGTCONTACT, TipoTablaBD.DGTPROCED, RelationType.Inner, listProced);

            RelationList.Add(relProced);

            //Relación con la tabla de codificadores para obtener la descripción del cargo
            List<Condition> listCargo = new List<Condition>();
            listCargo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCONTACT, "CON_CARGO"), string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            // Besides matching CON_CARGO against CODCODIGO, this restricts codifier rows to the
            // TipoCargo family, so a cargo code only matches an entry of that family and not an
            // equal code in another family.
            listCargo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoCargo));

            Relation relCargo = new Relation(TipoTablaBD.DGTCONTACT, TipoTablaBD.DGTCODIFI, RelationType.Inner, listCargo);

            RelationList.Add(relCargo);

            //Relación con la tabla de municipios
            List<Condition> listMunicipios = new List<Condition>();

            // Municipalities are matched on the town INE code and the province INE code together
            // (4 and 2 characters by the validators below), so the same town code under another
            // province does not match.
            listMunicipios.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCONTACT, "CONINEPOB"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
            listMunicipios.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCONTACT, "CONINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));

            Relation relMunic = new Relation(TipoTablaBD.DGTCONTACT, TipoTablaBD.INTMUNICI, RelationType.Inner, listMunicipios);

            RelationList.Add(relMunic);

            //Relacion con la tabla de Provincias
            List<Condition> listProv = new List<Condition>();
            // The province is found from CONINEPRO alone, the same column the municipality join
            // uses for its province part.
            listProv.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCONTACT, "CONINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));

            Relation relProv = new Relation(TipoTablaBD.DGTCONTACT, TipoTablaBD.INTPROVIN, RelationType.Inner, listProv);

            RelationList.Add(relProv);

            //Relación con la tabla de Centros Formación
            List<Condition> listCentros = new List<Condition>();
            // The training centre row has to match the contact's CONCODCEN, and its CENCODPRO has
            // to equal the procedencia code.
            listCentros.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCONTACT, "CONCODCEN"), string.Format("{0}.{1}", TipoTablaBD.DGTCENFOR, "CENCODIGO")));
            // This condition refers to DGTPROCED, which the relation added first at 75 brings into
            // the query, rather than to a DGTCONTACT column.
            listCentros.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO"), string.Format("{0}.{1}", TipoTablaBD.DGTCENFOR, "CENCODPRO")));

            listCentros.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCONTACT, "CONCODCEN"), string.Format("{0}.{1}", TipoTablaBD.DGTCENFOR, "CENCODIGO")));
            Relation relCentro = new Relation(TipoTablaBD.DGTCONTACT, TipoTablaBD.DGTCENFOR, RelationType.Inner, listCentros);

            RelationList.Add(relCentro);

            //Relación con la tabla de Oficinas
            List<Condition> listOficinas = new List<Condition>();
            // Offices are keyed by code plus procedencia, so the office code is matched only
            // within the contact's own procedencia.
            listOficinas.Add(new Condition(_CodigoOficina.DbFieldName, "OFICODIGO"));
            listOficinas.Add(new Condition(_CodigoProcedencia.DbFieldName, "OFICODPRO"));

            Relation relOficinas = new Relation(TipoTablaBD.DGTCONTACT, TipoTablaBD.DGTOFICIN, RelationType.Inner, listOficinas);

            RelationList.Add(relOficinas);

            //Relación con la tabla de Zonas
            List<Condition> listZonas = new List<Condition>();
            // Zones link on CONCODZON = ZONID, a single numeric key.
            listZonas.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCONTACT, "CONCODZON"), string.Format("{0}.{1}", TipoTablaBD.DGTZONAS, "ZONID")));

            Relation relZonas = new Relation(TipoTablaBD.DGTCONTACT, TipoTablaBD.DGTZONAS, RelationType.Inner, listZonas);

            RelationList.Add(relZonas);
        }

        /// <summary>
        /// Restores field values from the serialized data through SetSerializedValues. This
        /// constructor does not chain to the parameterless one, so its body adds no relations to
        /// RelationList; only the field initializers run.
        /// </summary>
        protected EntContactoRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Hides the base Codigo member with `new`, so code holding a GenericModel reference does
        /// not reach this property.
        /// </summary>
        [DataMember]
        public new Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Procedencia code is the only numeric field here marked RequiredFieldValidator, besides
        /// the numeric check.
        /// </summary>
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// The lengths in these StringLengthValidator attributes apply to fields that the
        /// constructor fills from joined tables as well as to the contact's own columns.
        /// </summary>
        [DataMember, StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember, StringLengthValidator(50)]
        public Field Centro
        {
            get { return _Centro; }
            set { _Centro = value; }
        }

        [DataMember, StringLengthValidator(100)]
        public Field Zona
        {
            get { return _Zona; }
            set { _Zona = value; }
        }

        [DataMember, IsNumericValidator]
        public Field CodigoCentro
        {
            get { return _CodigoCentro; }
            set { _CodigoCentro = value; }
        }

        /// <summary>
        /// The office code is stored as a string and limited to 4 characters, and the same check
        /// applies to Cargo at 239.
        /// </summary>
        [DataMember, StringLengthValidator(4)]
        public Field CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        [DataMember, StringLengthValidator(100)]
        public Field Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        /// <summary>
        /// Nombre is the only string field marked RequiredFieldValidator; every other string field
        /// is only checked for length.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(80)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember, StringLengthValidator(50)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember, StringLengthValidator(50)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember, StringLengthValidator(50)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// The postal code is capped at 5 characters; its format is not checked.
        /// </summary>
        [DataMember, StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// Email puts a length range of 2 to 80 and an email-format check between IniBlockValidator
        /// and EndBlockValidator with a ComposeValidator. How the numbered arguments combine these
        /// checks is decided by those validator classes.
        /// </summary>
        [DataMember, IniBlockValidator(1), ComposeValidator(3), StringLengthValidator(2, 80), EmailValidator(4), EndBlockValidator(5)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember, StringLengthValidator(4)]
        public Field Cargo
        {
            get { return _Cargo; }
            set { _Cargo = value; }
        }

        [DataMember, IsNumericValidator]
        public Field GradoInfluencia
        {
            get { return _GradoInfluencia; }
            set { _GradoInfluencia = value; }
        }

        /// <summary>
        /// PasswordWeb is a plain string Field limited to 8 characters, and it is also a
        /// DataMember, so it goes out with the rest of the contract.
        /// </summary>
        [DataMember, StringLengthValidator(8)]
        public Field PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }

        [DataMember, IsNumericValidator]
        public Field CodigoZona
        {
            get { return _CodigoZona; }
            set { _CodigoZona = value; }
        }

        /// <summary>
        /// These INE codes are the join keys at 89–90 and 98, so their lengths of 4 and 2 match the
        /// keys of the municipality and province tables.
        /// </summary>
        [DataMember, StringLengthValidator(4)]
        public Field CodigoINEPoblacion
        {
            get { return _CodigoINEPoblacion; }
            set { _CodigoINEPoblacion = value; }
        }

        [DataMember, StringLengthValidator(2)]
        public Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }

        [DataMember, StringLengthValidator(75)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember, StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember, StringLengthValidator(60)]
        public Field CargoDescripcion
        {
            get { return _CargoDescripcion; }
            set { _CargoDescripcion = value; }
        }

        #endregion

        #region Método GetObjectData

        /// <summary>
        /// The permission attribute demands SerializationFormatter permission from callers, as the
        /// ISerializable pattern expects for GetObjectData.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Serialize writes the Field values that the protected constructor later reads back
            // through SetSerializedValues, so the two have to stay in step.
            Serialize(info, this);
        }
        #endregion

        #region MethodHelper

        /// <summary>
        /// A direct cast: null gives null, and a GenericModel of any other type throws
        /// InvalidCastException.
        /// </summary>
        public new EntContactoRequest CastBaseType(GenericModel o)
        {
            return (EntContactoRequest)o;
        }

        /// <summary>
        /// An upcast that always succeeds, since EntContactoRequest derives from GenericModel.
        /// </summary>
        public new GenericModel CastToBaseType(EntContactoRequest o)
        {
            return (GenericModel)o;
        }
        #endregion
    }
}
