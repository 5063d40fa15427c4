/*
 * Describes offices and zones for data access and validation: a plain zone model, plus office and
 * zone request models built on GenericModel. Each request wraps every column in a Field object
 * that carries the column name, DbType, owning table and a display label. Each request's
 * constructor adds left-join Relations to PDGPROCED, and to PDGZONAS for offices, so that lookup
 * names such as PRONOMBRE and ZONDESCRI can be filled alongside the main table's columns.
 * Validation attributes on the properties set the rules for length, required values, numeric
 * content and format. Custom serialization saves and restores the Field values through the
 * GenericModel helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Generic.ModeledBusiness;
using System.Data.Common;
using Generic.Validation;
using System.Runtime.Serialization;
#pragma warning disable 1591

namespace Shared.BusinessLogic.Portugal.Maestros
{
    #region EntZonaPDGModel

    /// <summary>
    /// Flat zone model whose properties are mapped by DataTableColumnAssignation to the same
    /// columns that EntZonaPDGRequest declares, including PRONOMBRE from the joined PDGPROCED
    /// table.
    /// </summary>
    [DataContract]
    public class EntZonaPDGModel
    {
        /// <summary>
        /// Defaults of zero and empty string mean an unmapped column leaves a usable value rather
        /// than null.
        /// </summary>
        decimal _Codigo = 0;
        string _Delegacion = "";
        decimal _CodigoProcedencia = 0;
        string _Numero = "";
        string _Descripcion = "";        
        string _NombreProcedencia = "";
        
        [DataMember]
        [DataTableColumnAssignation("ZONID")]
        public decimal Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation("ZONDELEGA")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }

        [DataMember]
        [DataTableColumnAssignation("ZONPROID")]
        public decimal CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        [DataMember]
        [DataTableColumnAssignation("ZONCODIGO")]
        public string Numero { get { return _Numero; } set { _Numero = value; } }

        [DataMember]
        [DataTableColumnAssignation("ZONDESCRI")]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// Holds PRONOMBRE, which is not a PDGZONAS column; it only has a value when the source
        /// rows come from the join to PDGPROCED.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string NombreProcedencia { get { return _NombreProcedencia; } set { _NombreProcedencia = value; } }
    
    }
    #endregion

    #region EntOficinaPDGRequest

    /// <summary>
    /// Office request model over PDGOFICIN; being both [Serializable] and [DataContract], it can go
    /// through GetObjectData and the serialization constructor as well as the data contract
    /// serializer.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntOficinaPDGRequest : GenericModel
    {
        #region Fields
        /// <summary>
        /// Each Field gets the column name, DbType, table, label and four flags; changing a column
        /// name here changes what the relations and validators refer to.
        /// </summary>
        Field _Delegacion = new Field("OFIDELEGA", DbType.String, "PDGOFICIN", "Delegación", false, true, false, false);
        Field _Codigo = new Field("OFICODIGO", DbType.String, "PDGOFICIN", "Codigo", false, true, true, true);
        Field _CodigoProcedencia = new Field("OFICODPRO", DbType.Int32, "PDGOFICIN", "Código Procedencia", false, true, false, false);        
        Field _Nombre = new Field("OFINOMBRE", DbType.String, "PDGOFICIN", "Nombre", false, false, false, false);
        Field _AGP = new Field("OFIAGPOFI", DbType.String, "PDGOFICIN", "AGP", false,false, false, false);
        Field _CodigoZona = new Field("OFICODZONA", DbType.Int32, "PDGOFICIN", "Código Zona", false, false, false, false);
        Field _Direccion = new Field("OFIDIRECI", DbType.String, "PDGOFICIN", "Dirección", false, false, false, false);
        Field _Email = new Field("OFIEMAIL", DbType.String, "PDGOFICIN", "Email", false, false, false, false);
        Field _Fax = new Field("OFITELFAX", DbType.String, "PDGOFICIN", "Fax", false, false, false, false);        
        Field _Observaciones = new Field("OFIOBSERV", DbType.String, "PDGOFICIN", "Observaciones", false, false, false, false);
        Field _PasswordWeb = new Field("OFIPWDWEB", DbType.String, "PDGOFICIN", "Password Web", false, false, false, false);
        Field _Poblacion = new Field("OFIPOBLAC", DbType.String, "PDGOFICIN", "Población", false, false, false, false);    
        Field _Provincia = new Field("OFIPROVIN", DbType.String, "PDGOFICIN", "Provincia", false, false, false, false);    
        Field _Telefono = new Field("OFITELEFO", DbType.String, "PDGOFICIN", "Teléfono", false, false, false, false);
        /// <summary>
        /// These two Fields belong to the joined tables PDGPROCED and PDGZONAS, so they depend on
        /// the relations added in the constructor.
        /// </summary>
        Field _Procedencia = new Field("PRONOMBRE", DbType.String, "PDGPROCED", "Nombre Procedencia", false, false, false, false);
        Field _Zona = new Field("ZONDESCRI", DbType.String, "PDGZONAS", "Zona", false, false, false, false);
        Field _FechaBaja = new Field("OFIFECBAJ", DbType.DateTime, "PDGOFICIN", "Fecha Baja", false, false, false, false);
        
        #endregion
        #region Constructor
        /// <summary>
        /// Registers the joins used when this model is queried; the Field objects above are already
        /// created when this runs, so DbFieldName can be read from them.
        /// </summary>
        public EntOficinaPDGRequest()
        {
            List<Condition> cons = new List<Condition>();
            // The procedence row is matched on two columns, code and delegation, so an office only
            // picks up the name of a procedence that has both its code and its delegation.
            cons.Add(new Condition(_CodigoProcedencia.DbFieldName, "PROCODIGO"));
            cons.Add(new Condition(_Delegacion.DbFieldName, "PRODELEGA"));
            Relation r = new Relation("PDGOFICIN", "PDGPROCED", RelationType.left, cons);
            this.RelationList.Add(r);

            List<Condition> cons1 = new List<Condition>();
            // These conditions use table-qualified names, while the procedence join above passes
            // the Field's DbFieldName and a bare PROCODIGO.
            cons1.Add(new Condition("PDGOFICIN.OFICODZONA", "PDGZONAS.ZONID"));            
            // The zone join is a left join, so only offices are returned, and an office with no
            // matching zone keeps an empty zone column.
            Relation r1 = new Relation("PDGOFICIN", "PDGZONAS", RelationType.left, cons1);
            this.RelationList.Add(r1);
    
    
        }
        #endregion
        #region Relations

        /// <summary>
        /// Deserialization constructor; SetSerializedValues restores the Fields from the
        /// SerializationInfo that GetObjectData wrote through Serialize.
        /// </summary>
        protected EntOficinaPDGRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }

        /// <summary>
        /// The delegation is required and limited by StringLengthValidator(3); IsBranchProperty
        /// marks it with the branch attribute used by the validation framework.
        /// </summary>
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [DataMember]
        [IsBranchProperty()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [RequiredFieldValidator()]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// The block numbered 1 to 5 joins the required check and the numeric check with And, so an
        /// empty value and a non-numeric value both fail.
        /// </summary>
        [IniBlockValidator(1)]
        [RequiredFieldValidator(2)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [IsNumericValidator(4)]
        [EndBlockValidator(5)]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field AGP
        {
            get { return _AGP; }
            set { _AGP = value; }
        }

        /// <summary>
        /// Same required-and-numeric block as CodigoProcedencia; the zone code must be numeric to
        /// match the Int32 column and the ZONID join.
        /// </summary>
        [IniBlockValidator(1)]
        [RequiredFieldValidator(2)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [IsNumericValidator(4)]
        [EndBlockValidator(5)]
        [DataMember]
        public Field CodigoZona
        {
            get { return _CodigoZona; }
            set { _CodigoZona = value; }
        }

        [StringLengthValidator(150)]
        [DataMember]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// An email is limited to 50 characters and must also pass the format check, the two joined
        /// with And inside the block.
        /// </summary>
        [IniBlockValidator(1)]
        [StringLengthValidator(2,50)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [EmailValidator(4)]
        [EndBlockValidator(5)]
        [DataMember]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [StringLengthValidator(20)]
        [DataMember]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [StringLengthValidator(5000)]
        [DataMember]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [StringLengthValidator(10)]
        [DataMember]
        public Field PasswordWeb
        {
            get { return _PasswordWeb; }
            set { _PasswordWeb = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
         }

        [StringLengthValidator(50)]
        [DataMember]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Zona
        {
            get { return _Zona; }
            set { _Zona = value; }
        }

        /// <summary>
        /// The leave date is a DateTime column, so its value must pass DateFormatValidator before
        /// it can be used.
        /// </summary>
        [DateFormatValidator()]
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
   
        #endregion  
        #region methods
        /// <summary>
        /// Writes the Field values through Serialize; the SecurityPermission demand requires
        /// callers to hold the serialization formatter permission.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }
        /// <summary>
        /// Plain downcast: a null argument returns null, and a GenericModel of any other type
        /// throws InvalidCastException.
        /// </summary>
        public EntOficinaPDGRequest CastBaseType(GenericModel o)
        {
            return (EntOficinaPDGRequest)o;
        }
        #endregion
    }
    #endregion

    #region EntZonaPDGRequest
    /// <summary>
    /// Zone request model over PDGZONAS, with PRONOMBRE filled in through the left join to
    /// PDGPROCED.
    /// </summary>
    [DataContract]
    public class EntZonaPDGRequest : GenericModel
    {
        #region Fields
        /// <summary>
        /// The zone key is an Int32, while EntZonaPDGModel holds it as decimal.
        /// </summary>
        Field _Codigo = new Field("ZONID", DbType.Int32, "PDGZONAS", "Codigo", false, true, true, false);
        Field _Delegacion = new Field("ZONDELEGA", DbType.String, "PDGZONAS", "Delegacion", false, true, false, true);
        Field _CodigoProcedencia = new Field("ZONPROID", DbType.Int32, "PDGZONAS", "CodigoProcedencia", false, true, false, true);
        Field _Numero = new Field("ZONCODIGO", DbType.String, "PDGZONAS", "Numero", false, false, false, false);
        Field _Descripcion = new Field("ZONDESCRI", DbType.String, "PDGZONAS", "Descripcion", false, false, false, false); 
        Field _NombreProcedencia = new Field("PRONOMBRE", DbType.String, "PDGPROCED", "NombreProcedencia", false, false, false, false);
        #endregion
        #region Constructor 

        /// <summary>
        /// As in the office model, the procedence is matched on both code and delegation, here
        /// using ZONPROID and ZONDELEGA.
        /// </summary>
        public EntZonaPDGRequest()
        {
            List<Condition> cons = new List<Condition>();
            cons.Add(new Condition(_CodigoProcedencia.DbFieldName, "PROCODIGO"));
            cons.Add(new Condition(_Delegacion.DbFieldName, "PRODELEGA"));
            Relation r = new Relation("PDGZONAS", "PDGPROCED", RelationType.left, cons);
            this.RelationList.Add(r);
          
        }
        #endregion

        #region Relations

        /// <summary>
        /// Restores the Fields written by GetObjectData; unlike the office model, this constructor
        /// is public.
        /// </summary>
        public EntZonaPDGRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }
       
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [IsBranchProperty()]
        [StringLengthValidator(3)]
        [DataMember]
        [RequiredFieldValidator()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// The zone number is a string limited by StringLengthValidator(4), kept apart from the
        /// numeric ZONID key.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }

        [StringLengthValidator(100)]
        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Required and numeric checks are joined with And, matching the Int32 type of ZONPROID.
        /// </summary>
        [IniBlockValidator(1)]
        [RequiredFieldValidator(2)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [IsNumericValidator(4)]
        [EndBlockValidator(5)]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field NombreProcedencia
        {
            get { return _NombreProcedencia; }
            set { _NombreProcedencia = value; }
        }
       
        #endregion         
        #region methods
        /// <summary>
        /// Serializes the Field values through the GenericModel helper under the same permission
        /// demand as the office model.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }
        /// <summary>
        /// Downcast that throws InvalidCastException when the argument is another GenericModel
        /// type.
        /// </summary>
        public EntZonaPDGRequest CastBaseType(GenericModel o)
        {
            return (EntZonaPDGRequest)o;
        }
        /// <summary>
        /// Upcast to GenericModel; the same object is returned, with no copy made.
        /// </summary>
        public GenericModel CastToBaseType(EntZonaPDGRequest o)
        {
            return o;
        }
        #endregion
    }
    #endregion
    #pragma warning restore 1591
}
