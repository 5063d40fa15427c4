/*
 * Holds one N19 record as a flat set of private fields behind plain get/set properties, with no
 * validation, derived values or cross-field logic, so whatever a caller assigns is stored and read
 * back unchanged. Most properties carry a DataTableColumnAssignation attribute naming a column,
 * and every property carries DataMemberAttribute under the class-level DataContractAttribute, so
 * the same property names also define the serialized shape. The properties fall into runs by
 * column prefix: N19PRE, N19ORD, N19IND, N19OP1 through N19OP6 and N19LIN, then the EMP, PRO and
 * EML columns. The last four properties have no column attribute, and their fields have no
 * initializer.
 */
using System;
namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    /// <summary>
    /// Data-contract serialization is opt-in, so only members marked DataMemberAttribute are part
    /// of the contract. The backing fields are unmarked, which means the properties alone define
    /// what is serialized. No Name or Namespace is given, so the contract name comes from the class
    /// name and CLR namespace. DataContractSerializer does not run constructors or field
    /// initializers when it deserializes. As a result, the "" and DateTime.MinValue defaults below
    /// apply only to instances built with new.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntXRTN19Model
    {
		/// <summary>
		/// Starts at 0, the int default, so a fresh instance cannot be told apart from one whose
		/// code was explicitly set to 0.
		/// </summary>
		int _Codigo = 0;
		/// <summary>
		/// String fields in this block start as "" instead of null, so a freshly constructed
		/// instance returns empty text from these properties. The setters do not reject null, so a
		/// caller can still store one.
		/// </summary>
		string _CodigoPresentador = "";
		/// <summary>
		/// The Libre fields are stored and returned like every other string. Nothing in this class
		/// reads, fills or checks them.
		/// </summary>
		string _Libre1Presentador = "";
		string _NombrePresentador = "";
		string _Libre2Presentador = "";
		string _EntidadCuentaPresentador = "";
		string _OficinaCuentaPresentador = "";
		string _Libre3Presentador = "";
		string _Libre4Presentador = "";
		string _Libre5Presentador = "";
		string _CodigoOrdenante = "";
		/// <summary>
		/// This date is held as text, not as a DateTime. No parsing or format check happens here,
		/// so it stays in whatever format the caller stored.
		/// </summary>
		string _FechaCargoOrdenante = "";
		string _NombreOrdenante = "";
		string _EntidadCuentaOrdenante = "";
		string _OficinaCtaOrdenante = "";
		string _DigitoControlCtaOrdenante = "";
		string _NumeroCuentaOrdenante = "";
		string _Libre1Ordenante = "";
		string _ProcedimientoOrdenante = "";
		string _Libre2Ordenante = "";
		string _Libre3Ordenante = "";
		string _Libre4Ordenante = "";
		/// <summary>
		/// The IndividualObligatorio fields form their own set of account details, separate from
		/// the Ordenante and Presentador sets above. No code here keeps these sets consistent with
		/// one another.
		/// </summary>
		string _CodigoOrdenanteIndividualObligatorio = "";
		string _CodigoReferenciaOrdenanteIndividualObligatorio = "";
		string _NombreOrdenanteIndividualObligatorio = "";
		string _EntidadCuentaOrdenanteIndividualObligatorio = "";
		string _OficinaCtaOrdenanteIndividualObligatorio = "";
		string _DigitoControlCtaOrdenanteIndividualObligatorio = "";
		string _NumeroCuentaOrdenanteIndividualObligatorio = "";
		/// <summary>
		/// The only decimal field starts at 0. The setter applies no rounding, scale or sign check,
		/// so negative or very precise amounts are kept exactly as given.
		/// </summary>
		decimal _ImporteOrdenanteIndividualObligatorio = 0;
		string _CodigoDevolucionOrdenanteIndividualObligatorio = "";
		string _ReferenciaInternaOrdenanteIndividualObligatorio = "";
		string _DescripcionConceptoOrdenanteIndividualObligatorio = "";
		string _Libre1OrdenanteIndividualObligatorio = "";
		/// <summary>
		/// Each Opcional group k holds three concept fields numbered 3k-1 to 3k+1, plus one Libre
		/// field. For example, k=1 gives Concepto2, 3 and 4, and k=5 gives Concepto14, 15 and 16.
		/// </summary>
		string _Concepto2OrdenanteOpcional1 = "";
		string _Concepto3OrdenanteOpcional1 = "";
		string _Concepto4OrdenanteOpcional1 = "";
		string _Libre1OrdenanteOpcional1 = "";
		string _Concepto5OrdenanteOpcional2 = "";
		string _Concepto6OrdenanteOpcional2 = "";
		string _Concepto7OrdenanteOpcional2 = "";
		string _Libre1OrdenanteOpcional2 = "";
		string _Concepto8OrdenanteOpcional3 = "";
		string _Concepto9OrdenanteOpcional3 = "";
		string _Concepto10OrdenanteOpcional3 = "";
		string _Libre1OrdenanteOpcional3 = "";
		string _Concepto11OrdenanteOpcional4 = "";
		string _Concepto12OrdenanteOpcional4 = "";
		string _Concepto13OrdenanteOpcional4 = "";
		string _Libre1OrdenanteOpcional4 = "";
		string _Concepto14OrdenanteOpcional5 = "";
		string _Concepto15OrdenanteOpcional5 = "";
		string _Concepto16OrdenanteOpcional5 = "";
		string _Libre1OrdenanteOpcional5 = "";
		/// <summary>
		/// Unlike groups 1 to 5, the Opcional6 group holds name, domicile, place and postal code
		/// text rather than concept fields.
		/// </summary>
		string _NombreCuentaOrdenanteOpcional6 = "";
		string _DomicilioOrdenanteOpcional6 = "";
		string _PlazaOrdenanteOrdenanteOpcional6 = "";
		string _CodigoPostalOrdenanteOpcional6 = "";
		string _Libre1OrdenanteOrdenanteOpcional6 = "";
		/// <summary>
		/// Estado is a plain int starting at 0. No set of allowed values is enforced here.
		/// </summary>
		int _Estado = 0;
		/// <summary>
		/// Concepto, TipoConcepto and SubtipoConcepto start as null. CodigoConcepto and
		/// CodigoLineaConcepto are non-nullable and start at 0, so only the nullable three can
		/// report "no value".
		/// </summary>
		int? _Concepto = null;
		string _Delegacion = "";
		int _CodigoConcepto = 0;
		int _CodigoLineaConcepto = 0;
		int _CodigoEmpresa = 0;
		int _CodigoProcedencia = 0;
		int _CodigoExpediente = 0;
		int? _TipoConcepto = null;
		int? _SubtipoConcepto = null;
		/// <summary>
		/// Both DateTime fields start at DateTime.MinValue because DateTime cannot be null. A
		/// reader cannot distinguish an unassigned date from one explicitly set to MinValue.
		/// </summary>
		DateTime _FechaCreacion = DateTime.MinValue;
		string _NombreFichero = "";
		DateTime _FechaGeneracionFichero = DateTime.MinValue;
		string _CuentaCabeceraConcepto = "";
		int _UsuarioCreacion = 0;
		/// <summary>
		/// The file-generating user id is nullable and starts as null, while the creating user id
		/// is a non-nullable int starting at 0. FechaGeneracionFichero also has no null and starts
		/// at MinValue.
		/// </summary>
		int? _UsuarioGeneracionFichero = null;
		/// <summary>
		/// These description and name fields are tied to columns outside the N19 prefix. They are
		/// stored exactly like the N19 fields, with no link back to the matching code properties.
		/// </summary>
		string _DescripcionEmpresa = "";
		string _DescripcionProcedencia = "";
		string _NombreUsuarioCreacion = "";
		string _ApellidosUsuarioCreacion = "";
		string _NombreUsuarioGeneracionFichero = "";
		string _ApellidosUsuarioGeneracionFichero = "";
		/// <summary>
		/// These four fields have no initializer. The two bools start false, and CuentaOrigen and
		/// CuentaDestino start as null rather than "" like the strings above.
		/// </summary>
		bool _FirmaAutomatica;
		string _CuentaOrigen;
		string _CuentaDestino;
		bool _Seleccionado;
		
		/// <summary>
		/// The attribute carries the column name as a literal string, so renaming the property does
		/// not change that name, and a changed string no longer names the same column. Every N19
		/// name in this class is nine characters long.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19CODIGO")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Codigo
        {
            // Every accessor in this class reads or writes only its own backing field. Setting one
            // property never changes another or raises any notification.
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }
		
		/// <summary>
		/// The Presentador run uses the N19PRE prefix. Libre1 to Libre5 map to N19PRELI1 to
		/// N19PRELI5.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PRECOD")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodigoPresentador
        {
            get { return this._CodigoPresentador; }
            set { this._CodigoPresentador = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PRELI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1Presentador
        {
            get { return this._Libre1Presentador; }
            set { this._Libre1Presentador = value; }
        }
		
		/// <summary>
		/// NombrePresentador maps to N19PRENCL, while NombreOrdenante maps to N19ORDNOM. Column
		/// names therefore cannot be derived from property names by a single pattern, and each must
		/// be read from its attribute.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PRENCL")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombrePresentador
        {
            get { return this._NombrePresentador; }
            set { this._NombrePresentador = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PRELI2")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre2Presentador
        {
            get { return this._Libre2Presentador; }
            set { this._Libre2Presentador = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PREENT")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EntidadCuentaPresentador
        {
            get { return this._EntidadCuentaPresentador; }
            set { this._EntidadCuentaPresentador = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PREOFI")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string OficinaCuentaPresentador
        {
            get { return this._OficinaCuentaPresentador; }
            set { this._OficinaCuentaPresentador = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PRELI3")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre3Presentador
        {
            get { return this._Libre3Presentador; }
            set { this._Libre3Presentador = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PRELI4")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre4Presentador
        {
            get { return this._Libre4Presentador; }
            set { this._Libre4Presentador = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19PRELI5")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre5Presentador
        {
            get { return this._Libre5Presentador; }
            set { this._Libre5Presentador = value; }
        }
		
		/// <summary>
		/// The Ordenante run uses the N19ORD prefix. It holds its own entity, office, control-digit
		/// and account-number fields, distinct from the Presentador entity and office fields.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDCOD")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodigoOrdenante
        {
            get { return this._CodigoOrdenante; }
            set { this._CodigoOrdenante = value; }
        }
		
		/// <summary>
		/// Tied to N19ORDFCA and typed as string, so any conversion to or from a date happens
		/// outside this class.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDFCA")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string FechaCargoOrdenante
        {
            get { return this._FechaCargoOrdenante; }
            set { this._FechaCargoOrdenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDNOM")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreOrdenante
        {
            get { return this._NombreOrdenante; }
            set { this._NombreOrdenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDENT")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EntidadCuentaOrdenante
        {
            get { return this._EntidadCuentaOrdenante; }
            set { this._EntidadCuentaOrdenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDOFI")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string OficinaCtaOrdenante
        {
            get { return this._OficinaCtaOrdenante; }
            set { this._OficinaCtaOrdenante = value; }
        }
		
		/// <summary>
		/// Entity, office, control digit and account number are four separate strings. No combined
		/// account value is built here, and no length or digit check is made.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDDCC")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DigitoControlCtaOrdenante
        {
            get { return this._DigitoControlCtaOrdenante; }
            set { this._DigitoControlCtaOrdenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDCUE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NumeroCuentaOrdenante
        {
            get { return this._NumeroCuentaOrdenante; }
            set { this._NumeroCuentaOrdenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDLI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1Ordenante
        {
            get { return this._Libre1Ordenante; }
            set { this._Libre1Ordenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDPRO")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ProcedimientoOrdenante
        {
            get { return this._ProcedimientoOrdenante; }
            set { this._ProcedimientoOrdenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDLI2")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre2Ordenante
        {
            get { return this._Libre2Ordenante; }
            set { this._Libre2Ordenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDLI3")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre3Ordenante
        {
            get { return this._Libre3Ordenante; }
            set { this._Libre3Ordenante = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19ORDLI4")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre4Ordenante
        {
            get { return this._Libre4Ordenante; }
            set { this._Libre4Ordenante = value; }
        }
		
		/// <summary>
		/// The IndividualObligatorio run uses the N19IND prefix. Its property names append
		/// IndividualObligatorio to the matching Ordenante names, but the column suffixes differ,
		/// such as N19INDREF and N19INDCDE.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDCOD")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodigoOrdenanteIndividualObligatorio
        {
            get { return this._CodigoOrdenanteIndividualObligatorio; }
            set { this._CodigoOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDREF")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodigoReferenciaOrdenanteIndividualObligatorio
        {
            get { return this._CodigoReferenciaOrdenanteIndividualObligatorio; }
            set { this._CodigoReferenciaOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDNOM")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreOrdenanteIndividualObligatorio
        {
            get { return this._NombreOrdenanteIndividualObligatorio; }
            set { this._NombreOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDENT")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EntidadCuentaOrdenanteIndividualObligatorio
        {
            get { return this._EntidadCuentaOrdenanteIndividualObligatorio; }
            set { this._EntidadCuentaOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDOFI")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string OficinaCtaOrdenanteIndividualObligatorio
        {
            get { return this._OficinaCtaOrdenanteIndividualObligatorio; }
            set { this._OficinaCtaOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDDCC")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DigitoControlCtaOrdenanteIndividualObligatorio
        {
            get { return this._DigitoControlCtaOrdenanteIndividualObligatorio; }
            set { this._DigitoControlCtaOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDCUE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NumeroCuentaOrdenanteIndividualObligatorio
        {
            get { return this._NumeroCuentaOrdenanteIndividualObligatorio; }
            set { this._NumeroCuentaOrdenanteIndividualObligatorio = value; }
        }
		
		/// <summary>
		/// Tied to N19INDIMP. It is the only property in this class typed as decimal.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDIMP")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public decimal ImporteOrdenanteIndividualObligatorio
        {
            get { return this._ImporteOrdenanteIndividualObligatorio; }
            set { this._ImporteOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDCDE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodigoDevolucionOrdenanteIndividualObligatorio
        {
            get { return this._CodigoDevolucionOrdenanteIndividualObligatorio; }
            set { this._CodigoDevolucionOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDREI")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ReferenciaInternaOrdenanteIndividualObligatorio
        {
            get { return this._ReferenciaInternaOrdenanteIndividualObligatorio; }
            set { this._ReferenciaInternaOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDCON")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DescripcionConceptoOrdenanteIndividualObligatorio
        {
            get { return this._DescripcionConceptoOrdenanteIndividualObligatorio; }
            set { this._DescripcionConceptoOrdenanteIndividualObligatorio = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19INDLI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1OrdenanteIndividualObligatorio
        {
            get { return this._Libre1OrdenanteIndividualObligatorio; }
            set { this._Libre1OrdenanteIndividualObligatorio = value; }
        }
		
		/// <summary>
		/// The optional groups use the prefixes N19OP1 to N19OP6. Within groups 1 to 5, each
		/// concept column ends in its concept number.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP1CO2")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto2OrdenanteOpcional1
        {
            get { return this._Concepto2OrdenanteOpcional1; }
            set { this._Concepto2OrdenanteOpcional1 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP1CO3")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto3OrdenanteOpcional1
        {
            get { return this._Concepto3OrdenanteOpcional1; }
            set { this._Concepto3OrdenanteOpcional1 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP1CO4")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto4OrdenanteOpcional1
        {
            get { return this._Concepto4OrdenanteOpcional1; }
            set { this._Concepto4OrdenanteOpcional1 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP1LI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1OrdenanteOpcional1
        {
            get { return this._Libre1OrdenanteOpcional1; }
            set { this._Libre1OrdenanteOpcional1 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP2CO5")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto5OrdenanteOpcional2
        {
            get { return this._Concepto5OrdenanteOpcional2; }
            set { this._Concepto5OrdenanteOpcional2 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP2CO6")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto6OrdenanteOpcional2
        {
            get { return this._Concepto6OrdenanteOpcional2; }
            set { this._Concepto6OrdenanteOpcional2 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP2CO7")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto7OrdenanteOpcional2
        {
            get { return this._Concepto7OrdenanteOpcional2; }
            set { this._Concepto7OrdenanteOpcional2 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP2LI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1OrdenanteOpcional2
        {
            get { return this._Libre1OrdenanteOpcional2; }
            set { this._Libre1OrdenanteOpcional2 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP3CO8")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto8OrdenanteOpcional3
        {
            get { return this._Concepto8OrdenanteOpcional3; }
            set { this._Concepto8OrdenanteOpcional3 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP3CO9")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto9OrdenanteOpcional3
        {
            get { return this._Concepto9OrdenanteOpcional3; }
            set { this._Concepto9OrdenanteOpcional3 = value; }
        }
		
		/// <summary>
		/// Concept numbers of two digits use a C prefix instead of CO. N19OP3CO9 becomes N19OP3C10,
		/// which keeps the name at nine characters, so a new column name must follow this pattern
		/// to match.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP3C10")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto10OrdenanteOpcional3
        {
            get { return this._Concepto10OrdenanteOpcional3; }
            set { this._Concepto10OrdenanteOpcional3 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP3LI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1OrdenanteOpcional3
        {
            get { return this._Libre1OrdenanteOpcional3; }
            set { this._Libre1OrdenanteOpcional3 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP4C11")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto11OrdenanteOpcional4
        {
            get { return this._Concepto11OrdenanteOpcional4; }
            set { this._Concepto11OrdenanteOpcional4 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP4C12")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto12OrdenanteOpcional4
        {
            get { return this._Concepto12OrdenanteOpcional4; }
            set { this._Concepto12OrdenanteOpcional4 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP4C13")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto13OrdenanteOpcional4
        {
            get { return this._Concepto13OrdenanteOpcional4; }
            set { this._Concepto13OrdenanteOpcional4 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP4LI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1OrdenanteOpcional4
        {
            get { return this._Libre1OrdenanteOpcional4; }
            set { this._Libre1OrdenanteOpcional4 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP5C14")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto14OrdenanteOpcional5
        {
            get { return this._Concepto14OrdenanteOpcional5; }
            set { this._Concepto14OrdenanteOpcional5 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP5C15")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto15OrdenanteOpcional5
        {
            get { return this._Concepto15OrdenanteOpcional5; }
            set { this._Concepto15OrdenanteOpcional5 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP5C16")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Concepto16OrdenanteOpcional5
        {
            get { return this._Concepto16OrdenanteOpcional5; }
            set { this._Concepto16OrdenanteOpcional5 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP5LI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1OrdenanteOpcional5
        {
            get { return this._Libre1OrdenanteOpcional5; }
            set { this._Libre1OrdenanteOpcional5 = value; }
        }
		
		/// <summary>
		/// The Opcional6 columns use NOM, DOM, PLZ, COP and LI1 suffixes instead of concept
		/// numbers.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP6NOM")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreCuentaOrdenanteOpcional6
        {
            get { return this._NombreCuentaOrdenanteOpcional6; }
            set { this._NombreCuentaOrdenanteOpcional6 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP6DOM")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DomicilioOrdenanteOpcional6
        {
            get { return this._DomicilioOrdenanteOpcional6; }
            set { this._DomicilioOrdenanteOpcional6 = value; }
        }
		
		/// <summary>
		/// The property name repeats Ordenante. It is also the data-contract member name, so
		/// renaming it changes the serialized name as well.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP6PLZ")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string PlazaOrdenanteOrdenanteOpcional6
        {
            get { return this._PlazaOrdenanteOrdenanteOpcional6; }
            set { this._PlazaOrdenanteOrdenanteOpcional6 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP6COP")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CodigoPostalOrdenanteOpcional6
        {
            get { return this._CodigoPostalOrdenanteOpcional6; }
            set { this._CodigoPostalOrdenanteOpcional6 = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19OP6LI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Libre1OrdenanteOrdenanteOpcional6
        {
            get { return this._Libre1OrdenanteOrdenanteOpcional6; }
            set { this._Libre1OrdenanteOrdenanteOpcional6 = value; }
        }
		
		/// <summary>
		/// The N19LIN prefix covers state, concept, delegation, concept code, concept line, type
		/// and subtype. The company, origin and expediente codes use N19COD columns instead.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19LINEST")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int Estado
        {
            get { return this._Estado; }
            set { this._Estado = value; }
        }
		
		/// <summary>
		/// Concepto (N19LINCON) and CodigoConcepto (N19LINCCO) are separate columns with separate
		/// types, int? and int. Assigning one leaves the other untouched.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19LINCON")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int? Concepto
        {
            get { return this._Concepto; }
            set { this._Concepto = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19LINDEL")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19LINCCO")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CodigoConcepto
        {
            get { return this._CodigoConcepto; }
            set { this._CodigoConcepto = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19LINCLI")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CodigoLineaConcepto
        {
            get { return this._CodigoLineaConcepto; }
            set { this._CodigoLineaConcepto = value; }
        }
		
		/// <summary>
		/// CodigoEmpresa holds the company code, and DescripcionEmpresa holds text from EMPNOMBRE.
		/// The class does not look one up from the other, so keeping them in step is up to the
		/// caller.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19CODEMP")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CodigoEmpresa
        {
            get { return this._CodigoEmpresa; }
            set { this._CodigoEmpresa = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19CODPRO")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19CODEXP")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int CodigoExpediente
        {
            get { return this._CodigoExpediente; }
            set { this._CodigoExpediente = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19LINTIP")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int? TipoConcepto
        {
            get { return this._TipoConcepto; }
            set { this._TipoConcepto = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19LINSTI")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int? SubtipoConcepto
        {
            get { return this._SubtipoConcepto; }
            set { this._SubtipoConcepto = value; }
        }
		
		/// <summary>
		/// FechaCreacion and FechaGeneracionFichero are separate full DateTime values. No ordering
		/// between them is checked.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19FECCRE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime FechaCreacion
        {
            get { return this._FechaCreacion; }
            set { this._FechaCreacion = value; }
        }
		
		/// <summary>
		/// NombreFichero is plain text starting as "". No path or file-name rules are applied here.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19NOMFIC")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreFichero
        {
            get { return this._NombreFichero; }
            set { this._NombreFichero = value; }
        }
		
		/// <summary>
		/// Unlike UsuarioGeneracionFichero, this date has no null value. An instance whose user id
		/// is null can still carry a non-MinValue date if a caller sets one.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19FECFIC")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DateTime FechaGeneracionFichero
        {
            get { return this._FechaGeneracionFichero; }
            set { this._FechaGeneracionFichero = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19CTABAN")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CuentaCabeceraConcepto
        {
            get { return this._CuentaCabeceraConcepto; }
            set { this._CuentaCabeceraConcepto = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19USUCRE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int UsuarioCreacion
        {
            get { return this._UsuarioCreacion; }
            set { this._UsuarioCreacion = value; }
        }
		
		/// <summary>
		/// Tied to N19USUGFI. It is int? so it can stay null, while UsuarioCreacion (N19USUCRE)
		/// always holds an int.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("N19USUGFI")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int? UsuarioGeneracionFichero
        {
            get { return this._UsuarioGeneracionFichero; }
            set { this._UsuarioGeneracionFichero = value; }
        }
		
		/// <summary>
		/// EMPNOMBRE and PRONOMBRE use prefixes outside N19. The class only stores their text.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("EMPNOMBRE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DescripcionEmpresa
        {
            get { return this._DescripcionEmpresa; }
            set { this._DescripcionEmpresa = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DescripcionProcedencia
        {
            get { return this._DescripcionProcedencia; }
            set { this._DescripcionProcedencia = value; }
        }
		
		/// <summary>
		/// Tied to EMLNOMBRE and EMLAPELLI for the creating user's name and surnames. The
		/// file-generating user's equivalents are defined further down.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("EMLNOMBRE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreUsuarioCreacion
        {
            get { return this._NombreUsuarioCreacion; }
            set { this._NombreUsuarioCreacion = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("EMLAPELLI")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ApellidosUsuarioCreacion
        {
            get { return this._ApellidosUsuarioCreacion; }
            set { this._ApellidosUsuarioCreacion = value; }
        }
		
		/// <summary>
		/// The trailing 1 keeps this column name distinct from EMLNOMBRE and EMLAPELLI, which the
		/// creation-user properties already use. Dropping it would make two properties name the
		/// same column.
		/// </summary>
		[Generic.ModeledBusiness.DataTableColumnAssignation("EMLNOMBRE1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string NombreUsuarioGeneracionFichero
        {
            get { return this._NombreUsuarioGeneracionFichero; }
            set { this._NombreUsuarioGeneracionFichero = value; }
        }
		
		[Generic.ModeledBusiness.DataTableColumnAssignation("EMLAPELLI1")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ApellidosUsuarioGeneracionFichero
        {
            get { return this._ApellidosUsuarioGeneracionFichero; }
            set { this._ApellidosUsuarioGeneracionFichero = value; }
        }
        
		/// <summary>
		/// This property and the three after it have no DataTableColumnAssignation attribute. They
		/// are serialized as data members but are not tied to any column name.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool FirmaAutomatica
        {
            get {return this._FirmaAutomatica; }
            set { this._FirmaAutomatica = value; }
        }
		
		/// <summary>
		/// Starts as null rather than "", so callers that concatenate or compare it without a null
		/// check see different behaviour than with the N19 strings.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CuentaOrigen
        {
            get {return this._CuentaOrigen; }
            set { this._CuentaOrigen = value; }
        }
		
		/// <summary>
		/// Like CuentaOrigen, it starts as null and has no column attribute. No relation between
		/// the two accounts is checked here.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string CuentaDestino
        {
            get {return this._CuentaDestino; }
            set { this._CuentaDestino = value; }
        }
		
		/// <summary>
		/// Seleccionado starts false and is serialized like the other members. With no Order set on
		/// any DataMemberAttribute, data-contract serialization writes members alphabetically by
		/// name.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool Seleccionado
        {
            get {return this._Seleccionado; }
            set { this._Seleccionado = value; }
        }
    }
}
