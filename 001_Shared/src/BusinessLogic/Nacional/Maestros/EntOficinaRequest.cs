/*
 * Describes one office row of DGTOFICIN as Field objects. Each Field pairs a column or SQL
 * expression with its DbType, source table and display label, and the model also holds name fields
 * read from joined lookup tables. The constructor fills the inherited RelationList with the joins
 * those name fields need, so a query built from this model can select office columns and lookup
 * names together. Validation rules sit as attributes on the public Field properties. The model
 * travels both as a data contract and through ISerializable, via the base class's Serialize and
 * SetSerializedValues.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Data.SqlClient; 
using System.Runtime.Serialization; 
using System.Security.Permissions;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
 
namespace Shared.BusinessLogic.Nacional.Maestros 
{ 
 /// <summary>
 /// Only members marked DataMember are part of the contract, and each of them is a whole Field
 /// object rather than a raw value.
 /// </summary>
 [DataContract()] 
 public class EntOficinaRequest: Generic.ModeledBusiness.GenericModel 
 { 
  /// <summary>
  /// Codigo and CodigoProcedencia share a flag pattern that differs from every other office field
  /// in its second and fourth booleans; what those flags mean is defined by Field. Codigo is
  /// DbType.String, yet its property carries IsNumericValidator, so the value is numeric text.
  /// </summary>
  private Field _Codigo = new Field("OFICODIGO", DbType.String, TipoTablaBD.DGTOFICIN, "Código", false, true, false, true); 
  /// <summary>
  /// Fields that end with a TipoBusqueda argument (Procedencia, Zona, the INE codes, comunidad
  /// autónoma, proveedor, tarifa) are the code columns that carry a lookup search type, with null
  /// passed in the slot before it.
  /// </summary>
  private Field _CodigoProcedencia = new Field("OFICODPRO", DbType.Int32, TipoTablaBD.DGTOFICIN, "Código Procedencia", false, true, false, true, null, TipoBusqueda.Procedencia); 
  private Field _Nombre = new Field("OFINOMBRE", DbType.String, TipoTablaBD.DGTOFICIN, "Nombre", false, false, false, false); 
  private Field _Direccion = new Field("OFIDIRECI", DbType.String, TipoTablaBD.DGTOFICIN, "Dirección", false, false, false); 
  private Field _Telefono = new Field("OFITELEFO", DbType.String, TipoTablaBD.DGTOFICIN, "Telefono", false, false, false); 
  private Field _Observacion = new Field("OFIOBSERV", DbType.String, TipoTablaBD.DGTOFICIN, "Observación", false, false, false); 
  private Field _Email = new Field("OFIEMAIL", DbType.String, TipoTablaBD.DGTOFICIN, "E-Mail", false, false, false); 
  private Field _Fax = new Field("OFITELFAX", DbType.String, TipoTablaBD.DGTOFICIN, "Fax", false, false, false); 
  private Field _CodigoPostal = new Field("OFICODPOS", DbType.String, TipoTablaBD.DGTOFICIN, "Código Postal", false, false, false); 
  private Field _Contacto = new Field("OFICONTAC", DbType.String, TipoTablaBD.DGTOFICIN, "Contacto", false, false, false, false);
  private Field _Zona = new Field("OFIZONA", DbType.String, TipoTablaBD.DGTOFICIN, "Zona", false, false, false);
  /// <summary>
  /// CodigoZona is an Int32 code kept alongside the free-text Zona column, and unlike Zona its
  /// property is required.
  /// </summary>
  private Field _CodigoZona = new Field("OFICODZONA", DbType.Int32, TipoTablaBD.DGTOFICIN, "Código Zona", false, false, false, false, null, TipoBusqueda.Zona);
  private Field _PasswordWeb = new Field("OFIPWDWEB", DbType.String, TipoTablaBD.DGTOFICIN, "Password Web", false, false, false); 
  private Field _Cuenta = new Field("OFICTAOFI", DbType.String, TipoTablaBD.DGTOFICIN, "Cuenta", false, false, false);
  private Field _AGP = new Field("OFIAGPOFI", DbType.String, TipoTablaBD.DGTOFICIN, "AGP", false, false, false);
  private Field _CodigoINEProvincia = new Field("OFIINEPRO", DbType.String, TipoTablaBD.DGTOFICIN, "Código INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
  private Field _CodigoINEPoblacion = new Field("OFIINEMUN", DbType.String, TipoTablaBD.DGTOFICIN, "Código INEPoblación", false, false, false, false, null, TipoBusqueda.MunicipioINE);
  private Field _CodigoComunidadAutonoma = new Field("OFICOMAUT", DbType.Int32, TipoTablaBD.DGTOFICIN, "Código Comunidad Autónoma", false, false, false, false, null, TipoBusqueda.ComunidadAutonoma);
  private Field _CodigoProveedor = new Field("OFICODPRV", DbType.Int32, TipoTablaBD.DGTOFICIN, "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor);
  private Field _CodigoTarifaProveedor = new Field("OFICODPTA", DbType.Int32, TipoTablaBD.DGTOFICIN, "Código Tarifa Proveedor", false, false, false, false, null, TipoBusqueda.TarifaProveedor);
  private Field _FechaBaja = new Field("OFIFECBAJ", DbType.DateTime, TipoTablaBD.DGTOFICIN, "Fecha Baja", false, false, false, false);
  private Field _DelegacionAperturaExp = new Field("OFIDELEXP", DbType.String, TipoTablaBD.DGTOFICIN, "Delegación Apertura Expediente", false, false, false);     
  /// <summary>
  /// Declared as a string, but the constructor joins it to PREPARADOR.USUID and its property is
  /// validated as numeric.
  /// </summary>
  private Field _CodigoPreparador = new Field("OFICODPRE", DbType.String, TipoTablaBD.DGTOFICIN, "Codigo Preparador", false, false, false);

  /// <summary>
  /// From here on the fields use the four-argument constructor and name columns of joined tables.
  /// Their table argument has to match a table that the constructor joins, or the column has
  /// nothing to come from.
  /// </summary>
  private Field _NombreProcedencia = new Field("DGTPROCED.PRONOMBRE AS PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Nombre Procedencia");
  private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma");
  private Field _ProveedorMensajería = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor Mensajería");
  private Field _TarifaProveedor = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor");
  /// <summary>
  /// The preparer name is built in SQL from the EMPPREPARADOR alias. ISNULL(' ' + surname, '') adds
  /// the space only when a surname exists: name N with surname S gives 'N S', and name N with a
  /// NULL surname gives 'N'.
  /// </summary>
  private Field _Preparador = new Field("ISNULL(EMPPREPARADOR.EMLNOMBRE,'') + ISNULL(' ' + EMPPREPARADOR.EMLAPELLI, '') AS PRENOMBRE", DbType.String, TipoTablaBD.ADMUSUARIO, "Nombre Preparador");
  private Field _Poblacion = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Población");
  
  /// <summary>
  /// Both DGTPROCED and INTPROVIN have a PRONOMBRE column, so the two are aliased PRONOMBRE and
  /// PRONOMBRE1. Without distinct aliases, the result would hold two columns with the same name.
  /// </summary>
  private Field _Provincia = new Field("INTPROVIN.PRONOMBRE AS PRONOMBRE1", DbType.String, TipoTablaBD.INTPROVIN, "Provincia");

  /// <summary>
  /// This registers the joins that supply the lookup name columns. Only the joins to INTMUNICI and
  /// INTPROVIN are INNER JOINs, so an office only appears in results if each of those keys matches
  /// a row.
  /// </summary>
  public EntOficinaRequest() 
  { 
   // LEFT JOIN, so an office whose OFICODPRO has no match still appears, with a null procedencia
   // name.
   List<Condition> cond1 = new List<Condition>();
   cond1.Add(new Condition(TipoTablaBD.DGTOFICIN + ".OFICODPRO", TipoTablaBD.DGTPROCED + ".PROCODIGO"));
   Relation rel1 = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.DGTPROCED, RelationType.LEFTJOIN, cond1);
   RelationList.Add(rel1);

   List<Condition> cond2 = new List<Condition>();
   // The municipality row must match on both the INE municipality code and the province code,
   // which pins the join to one row per province and municipality pair.
   cond2.Add(new Condition($"{TipoTablaBD.DGTOFICIN}.{"OFIINEMUN"}", $"{TipoTablaBD.INTMUNICI}.{"MUNCODINE"}"));
   cond2.Add(new Condition($"{TipoTablaBD.DGTOFICIN}.{"OFIINEPRO"}", $"{TipoTablaBD.INTMUNICI}.{"MUNCODPRV"}"));
   Relation rel2 = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.INTMUNICI, RelationType.INNERJOIN, cond2);
   RelationList.Add(rel2);

   List<Condition> cond3 = new List<Condition>();
   // The province join uses only OFIINEPRO, so an office's Provincia name comes from its INE
   // province code.
   cond3.Add(new Condition($"{TipoTablaBD.DGTOFICIN}.{"OFIINEPRO"}", $"{TipoTablaBD.INTPROVIN}.{"PROCODINE"}"));
   Relation rel3 = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.INTPROVIN, RelationType.INNERJOIN, cond3);
   RelationList.Add(rel3);

   List<Condition> cond4 = new List<Condition>();
   // Comunidad autónoma, proveedor and tarifa are LEFT JOINs, so a null or unmatched code leaves
   // the corresponding name column null and keeps the office row.
   cond4.Add(new Condition($"{TipoTablaBD.DGTOFICIN}.{"OFICOMAUT"}", $"{TipoTablaBD.INTCOMAUT}.{"CAUCODIGO"}"));
   Relation rel4 = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.INTCOMAUT, RelationType.LEFTJOIN, cond4);
   RelationList.Add(rel4);

   List<Condition> cond5 = new List<Condition>();
   cond5.Add(new Condition($"{TipoTablaBD.DGTOFICIN}.{"OFICODPRV"}", $"{TipoTablaBD.INTPROVEE}.{"PRVCODIGO"}"));
   Relation rel5 = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.INTPROVEE, RelationType.LEFTJOIN, cond5);
   RelationList.Add(rel5);

   List<Condition> cond6 = new List<Condition>();
   cond6.Add(new Condition($"{TipoTablaBD.DGTOFICIN}.{"OFICODPTA"}", $"{TipoTablaBD.INTPRVTAR}.{"TARCODIGO"}"));
   Relation rel6 = new Relation(TipoTablaBD.DGTOFICIN, TipoTablaBD.INTPRVTAR, RelationType.LEFTJOIN, cond6);
   RelationList.Add(rel6);

   List<Condition> cond7 = new List<Condition>();
   // ADMUSUARIO is joined under the alias PREPARADOR by writing "table alias" as the table string.
   // The same alias text is reused by rel8, and rel8's EMPPREPARADOR alias is in turn used in the
   // _Preparador expression, so all three must stay identical.
   cond7.Add(new Condition($"{TipoTablaBD.DGTOFICIN}.{"OFICODPRE"}", $"{"PREPARADOR"}" +$".{"USUID"}"));
   Relation rel7 = new Relation(TipoTablaBD.DGTOFICIN, $"{TipoTablaBD.ADMUSUARIO} {"PREPARADOR"}", RelationType.LEFTJOIN, cond7);
   RelationList.Add(rel7);

   List<Condition> cond8 = new List<Condition>();
   // Chains from the PREPARADOR alias to the employee row holding the name parts. This relation
   // depends on the one before it, which introduces that alias.
   cond8.Add(new Condition("PREPARADOR.UsuId", "EMPPREPARADOR.EmlCodUsu"));
   Relation rel8 = new Relation($"{TipoTablaBD.ADMUSUARIO} {"PREPARADOR"}", $"{TipoTablaBD.INTEMPLEA} {"EMPPREPARADOR"}", RelationType.LEFTJOIN, cond8);
   RelationList.Add(rel8);
  } 
 
  #region Serialization/Deseralization
  /// <summary>
  /// Deserialization constructor. It restores the field values written by GetObjectData through
  /// SetSerializedValues on this instance, so the two must stay paired.
  /// </summary>
  protected EntOficinaRequest(SerializationInfo info, StreamingContext context) 
  { 
   SetSerializedValues(info, this); 
  } 
  #endregion
 
   #region Data Fields Declaration
 
   /// <summary>
   /// Required and numeric. Together with CodigoProcedencia, these are the two properties marked
   /// required and numeric among the office's identifying codes.
   /// </summary>
   [DataMember()] 
   [RequiredFieldValidator]
   [IsNumericValidator]
   public Field Codigo 
   { 
    get { return this._Codigo; } 
    set { this._Codigo = value; } 
   } 
 
   [DataMember()] 
   [RequiredFieldValidator]
   [IsNumericValidator]
   public Field CodigoProcedencia 
   { 
    get { return this._CodigoProcedencia; } 
    set { this._CodigoProcedencia = value; } 
   }

   [DataMember()]
   public Field NombreProcedencia
   {
     get { return this._NombreProcedencia; }
     set { this._NombreProcedencia = value; }
   }

   /// <summary>
   /// Nombre is required and capped at 100 characters, while Contacto has the same cap but is
   /// optional.
   /// </summary>
   [DataMember()] 
   [RequiredFieldValidator]
   [StringLengthValidator(100)]
   public Field Nombre 
   { 
    get { return this._Nombre; } 
    set { this._Nombre = value; } 
   } 
 
   [DataMember()]
   [StringLengthValidator(150)]
   public Field Direccion
   { 
    get { return this._Direccion; } 
    set { this._Direccion = value; } 
   } 
 
   [DataMember()] 
   [StringLengthValidator(50)]
   public Field Telefono 
   { 
    get { return this._Telefono; } 
    set { this._Telefono = value; } 
   } 
 
   [DataMember()]
   [StringLengthValidator(5000)]
   public Field Observacion
   { 
    get { return this._Observacion; } 
    set { this._Observacion = value; } 
   } 
 
   /// <summary>
   /// Email and Cuenta use the same validator attributes with the same numeric arguments 1 to 5 and
   /// Or composition. The only difference is that here the check at 4 is EmailValidator, and in
   /// Cuenta it is AccountValidator.
   /// </summary>
   [DataMember()]
   [EndBlockValidator(5)]
   [IniBlockValidator(1)]
   [StringLengthValidator(2,50)]  
   [EmailValidator(4)]
   [ComposeValidator(3, ValidationCompositionType.Or)]
   public Field Email
   { 
    get { return this._Email; } 
    set { this._Email = value; } 
   } 
 
   [DataMember()] 
   [StringLengthValidator(20)]
   public Field Fax 
   { 
    get { return this._Fax; } 
    set { this._Fax = value; } 
   } 
 
   [DataMember()] 
   [StringLengthValidator(5)]
   public Field CodigoPostal 
   { 
    get { return this._CodigoPostal; } 
    set { this._CodigoPostal = value; } 
   }

   [DataMember()]
   [StringLengthValidator(50)]
   public Field Provincia
   {
     get { return this._Provincia; }
     set { this._Provincia = value; }
   }

   [DataMember()] 
   [StringLengthValidator(75)]
   public Field Poblacion 
   { 
    get { return this._Poblacion; } 
    set { this._Poblacion = value; } 
   } 

   [DataMember()] 
   [StringLengthValidator(100)]
   public Field Contacto 
   { 
    get { return this._Contacto; } 
    set { this._Contacto = value; } 
   }

   [DataMember()]
   [StringLengthValidator(100)]
   public Field Zona
   {
     get { return this._Zona; }
     set { this._Zona = value; }
   }

   /// <summary>
   /// Required and numeric, so an office cannot be saved without a zone code even though the Zona
   /// text is optional.
   /// </summary>
   [DataMember()]
   [RequiredFieldValidator]
   [IsNumericValidator]
   public Field CodigoZona
   {
     get { return this._CodigoZona; }
     set { this._CodigoZona = value; }
   }

   /// <summary>
   /// Required, with at most 10 characters.
   /// </summary>
   [DataMember()] 
   [StringLengthValidator(10)]
   [RequiredFieldValidator]
   public Field PasswordWeb 
   { 
    get { return this._PasswordWeb; } 
    set { this._PasswordWeb = value; } 
   }

   [DataMember()]
   [StringLengthValidator(2,50)]
   [ComposeValidator(3, ValidationCompositionType.Or)]
   [AccountValidator(4)]
   [EndBlockValidator(5)]
   [IniBlockValidator(1)]
   public Field Cuenta
   {
     get { return this._Cuenta; }
     set { this._Cuenta = value; }
   }

   [DataMember()]
   [StringLengthValidator(10)]
   public Field AGP
   {
     get { return this._AGP; }
     set { this._AGP = value; }
   }

   /// <summary>
   /// Length caps of 2 and 4 characters for the INE province and municipality codes, which are the
   /// keys used in the INNER JOINs.
   /// </summary>
   [DataMember()]
   [StringLengthValidator(2)]
   public Field CodigoINEProvincia
   {
     get { return this._CodigoINEProvincia; }
     set { this._CodigoINEProvincia = value; }
   }

   [DataMember()]
   [StringLengthValidator(4)]
   public Field CodigoINEPoblacion
   {
     get { return this._CodigoINEPoblacion; }
     set { this._CodigoINEPoblacion = value; }
   }

   [DataMember()]
   [IsNumericValidator]
   public Field CodigoComunidadAutonoma
   {
     get { return this._CodigoComunidadAutonoma; }
     set { this._CodigoComunidadAutonoma = value; }
   }

   [DataMember()]
   [IsNumericValidator]
   public Field CodigoProveedor
   {
     get { return this._CodigoProveedor; }
     set { this._CodigoProveedor = value; }
   }

   [DataMember()]
   [IsNumericValidator]
   public Field CodigoTarifaProveedor
   {
     get { return this._CodigoTarifaProveedor; }
     set { this._CodigoTarifaProveedor = value; }
   }

   /// <summary>
   /// FechaBaja is a DateTime column whose input is checked only for date format and is not
   /// required.
   /// </summary>
   [DataMember()]
   [DateFormatValidator()]
   public Field FechaBaja
   {
     get { return this._FechaBaja; }
     set { this._FechaBaja = value; }
   }

   [DataMember()]
   [StringLengthValidator(3)]
   public Field DelegacionAperturaExp
   {
     get { return this._DelegacionAperturaExp; }
     set { this._DelegacionAperturaExp = value; }
   }

   [DataMember()]
   [StringLengthValidator(250)]
   public Field ComunidadAutonoma
   {
     get { return this._ComunidadAutonoma; }
     set { this._ComunidadAutonoma = value; }
   }

   [DataMember()]
   [StringLengthValidator(50)]
   public Field ProveedorMensajeria
   {
     get { return this._ProveedorMensajería; }
     set { this._ProveedorMensajería = value; }
   }

   [DataMember()]
   [StringLengthValidator(100)]
   public Field TarifaProveedor
   {
     get { return this._TarifaProveedor; }
     set { this._TarifaProveedor = value; }
   }

   /// <summary>
   /// Numeric text that is resolved to a user through the PREPARADOR join, and then to a display
   /// name through Preparador.
   /// </summary>
   [DataMember()]
   [IsNumericValidator()]
   public Field CodigoPreparador
   {
     get { return this._CodigoPreparador; }
     set { this._CodigoPreparador = value; }
   }

   [DataMember()]
   public Field Preparador
   {
     get { return this._Preparador; }
     set { this._Preparador = value; }
   }

   #endregion
 
   #region Funciones de serializacion

   /// <summary>
   /// Writes the fields with the base Serialize helper. The permission attribute demands the
   /// serialization-formatter right from callers before the data is exposed.
   /// </summary>
   [SecurityPermission( SecurityAction.Demand, SerializationFormatter = true )]
   public override void GetObjectData( SerializationInfo info, StreamingContext context ) 
   { 
    Serialize(info, this); 
   } 
   #endregion
 
   #region Mapeo de entidades
   /// <summary>
   /// A direct cast: it throws InvalidCastException when o is a GenericModel of another subtype,
   /// and returns null for null.
   /// </summary>
   public EntOficinaRequest CastBaseType(GenericModel o) 
   { 
    return (EntOficinaRequest)o; 
   } 
  
   /// <summary>
   /// An implicit upcast that returns the same instance and does no conversion.
   /// </summary>
   public GenericModel CastToBaseType(EntOficinaRequest o) 
   { 
    return o; 
   } 
   #endregion
 
 }
} 
