/*
 * A plain data holder with no behaviour. Each private field starts at a non-null default and is
 * exposed through a get/set property. Every property has a DataMember attribute, so data contract
 * serialization includes it. Most properties also name a column through
 * DataTableColumnAssignation. Most column names share the CAH prefix, while others such as
 * PARDESCRI, MUNNOMBRE or GPCCODIGO carry different prefixes, so one instance mixes values from
 * several column families. No property validates, trims or converts what it is given.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// [Serializable] lets field-copying formatters work on the private fields directly, while
    /// [DataContract] limits data contract serialization to members marked DataMember; here that is
    /// every public property, under the property names rather than the underscored field names.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCausaHabienteModel
    {
        /// <summary>
        /// These initial values hold only for objects built through the constructor.
        /// DataContractSerializer creates instances without running field initializers, so a member
        /// missing from incoming data stays null, zero or false instead of taking these defaults.
        /// </summary>
        private Int64 _Codigo = 0;
        private Int64 _CodigoPresupuesto = 0;
        private String _NIF = "";
        private String _Nombre = "";
        private Int64 _CodigoSiglaVia = 0;
        private String _Direccion = "";
        private Int64 _Numero = 0;
        private String _Escalera = "";
        private String _Piso = "";
        private String _Puerta = "";
        /// <summary>
        /// The province code is kept as a string, whereas the municipality and country codes are
        /// Int64 and _CodigoProvinciaCausante below is an int, so comparing the two province codes
        /// needs an explicit conversion.
        /// </summary>
        private String _CodigoProvincia = "";
        private Int64 _CodigoMunicipio = 0;
        private String _CodigoPostal = "";
        private Int64 _CodigoPais = 0;
        private String _Telefono = "";
        private String _Email = "";
        /// <summary>
        /// Neither date is nullable, so a new instance reports DateTime.MinValue here and in
        /// _FechaMeritacion until a real date is assigned; that value is what an unset date looks
        /// like.
        /// </summary>
        private DateTime _FechaNacimiento = DateTime.MinValue;
        private DateTime _FechaMeritacion = DateTime.MinValue;
        private Decimal _PatrimonioPreExistente = 0;
        private Int64 _CodigoTramo = 0;
        private Int64 _Minusvalia = 0;
        private Int32 _Convivencia = 0;
        private Int64 _CodigoParentescoGrupoParentesco = 0;
        private String _Parentesco = "";
        private Int32 _CodigoParentesco = 0;
        private String _GrupoParentesco = "";
        private String _Municipio = "";
        private String _Provincia = "";
        private String _Pais = "";
        private String _SiglaVia = "";
        private String _DescripcionSiglaVia = "";
        private String _Tramo = "";
        private Int32 _CodigoComunidadAutonoma = 0;
        private int _CodigoProvinciaCausante = 0;
        private string _GrupoParentescoAbreviatura = "";
        private Int32 _CodigoParentescoGrupoParentescoCCAA = 0;
        private bool _MultiSeleccion = false;
        /// <summary>
        /// Starts as an empty list, so a freshly constructed object can be enumerated without a
        /// null check. The setter stores whatever reference it receives, including null, and keeps
        /// sharing that list with the caller.
        /// </summary>
        private List<EntCausaHabienteTitulosSucesoriosModel> _CausaHabienteTitulosSucesorios = new List<EntCausaHabienteTitulosSucesoriosModel>();

        /// <summary>
        /// Leaves every field at its initializer value. It is the only constructor, so no field can
        /// be set at construction time.
        /// </summary>
        public EntCausaHabienteModel() { }

        /// <summary>
        /// The order of DataMember and DataTableColumnAssignation varies between properties.
        /// Attribute order is not significant, so this has no effect.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAHCODIGO")]
        public Int64 Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataTableColumnAssignation("CAHCODPRE")]
        [DataMember()]
        public Int64 CodigoPresupuesto { get { return _CodigoPresupuesto; } set { _CodigoPresupuesto = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHNUMNIF")]
        public String NIF { get { return _NIF; } set { _NIF = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHNOMBRE")]
        public String Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHCODVIA")]
        public Int64 CodigoSiglaVia { get { return _CodigoSiglaVia; } set { _CodigoSiglaVia = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHFINDIR")]
        public String Direccion { get { return _Direccion; } set { _Direccion = value; } }

        [DataTableColumnAssignation("CAHFINNUM")]
        [DataMember()]
        public Int64 Numero { get { return _Numero; } set { _Numero = value; } }

        [DataTableColumnAssignation("CAHFINESC")]
        [DataMember()]
        public String Escalera { get { return _Escalera; } set { _Escalera = value; } }

        [DataTableColumnAssignation("CAHFINPIS")]
        [DataMember()]
        public String Piso { get { return _Piso; } set { _Piso = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHFINPUE")]
        public String Puerta { get { return _Puerta; } set { _Puerta = value; } }

        [DataTableColumnAssignation("CAHCODPRV")]
        [DataMember()]
        public String CodigoProvincia { get { return _CodigoProvincia; } set { _CodigoProvincia = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHCODMUN")]
        public Int64 CodigoMunicipio { get { return _CodigoMunicipio; } set { _CodigoMunicipio = value; } }
        
        [DataMember()]
        [DataTableColumnAssignation("CAHCODPOS")]
        public String CodigoPostal { get { return _CodigoPostal; } set { _CodigoPostal = value; } }
              
        [DataTableColumnAssignation("CAHCODPAI")]
        [DataMember()]
        public Int64 CodigoPais { get { return _CodigoPais; } set { _CodigoPais = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHTELEFO")]
        public String Telefono { get { return _Telefono; } set { _Telefono = value; } }

        [DataTableColumnAssignation("CAH_EMAIL")]
        [DataMember()]
        public String Email { get { return _Email; } set { _Email = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHFECNAC")]
        public DateTime FechaNacimiento { get { return _FechaNacimiento; } set { _FechaNacimiento = value; } }

        [DataTableColumnAssignation("CAHFECMER")]
        [DataMember()]
        public DateTime FechaMeritacion { get { return _FechaMeritacion; } set { _FechaMeritacion = value; } }

        [DataTableColumnAssignation("CAHPAPREX")]
        [DataMember()]
        public Decimal PatrimonioPreExistente { get { return _PatrimonioPreExistente; } set { _PatrimonioPreExistente = value; } }

        [DataTableColumnAssignation("CAHCODTRA")]
        [DataMember()]
        public Int64 CodigoTramo { get { return _CodigoTramo; } set { _CodigoTramo = value; } }

        [DataMember()]
        [DataTableColumnAssignation("CAHMINUSV")]
        public Int64 Minusvalia { get { return _Minusvalia; } set { _Minusvalia = value; } }

        [DataTableColumnAssignation("CAHCONVIV")]
        [DataMember()]
        public Int32 Convivencia { get { return _Convivencia; } set { _Convivencia = value; } }

        /// <summary>
        /// This Int64 code is stored independently of the Int32 CodigoParentesco and
        /// CodigoGrupoParentescoCCAA values below. Nothing here keeps the three consistent, so
        /// whoever fills the object must set them together.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAHCODPGR")]
        public Int64 CodigoParentescoGrupoParentesco { get { return _CodigoParentescoGrupoParentesco; } set { _CodigoParentescoGrupoParentesco = value; } }

        [DataMember()]
        [DataTableColumnAssignation("PARDESCRI")]
        public String Parentesco { get { return _Parentesco; } set { _Parentesco = value; } }

        [DataMember()]
        [DataTableColumnAssignation("PARCODIGO")]
        public Int32 CodigoParentesco { get { return _CodigoParentesco; } set { _CodigoParentesco = value; } }

        [DataMember()]
        [DataTableColumnAssignation("GRPDESCRI")]
        public String GrupoParentesco { get { return _GrupoParentesco; } set { _GrupoParentesco = value; } }

        [DataMember()]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public String Municipio { get { return _Municipio; } set { _Municipio = value; } }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember()]
        public String Provincia { get { return _Provincia; } set { _Provincia = value; } }

        [DataTableColumnAssignation("PAINOMBRE")]
        [DataMember()]
        public String Pais { get { return _Pais; } set { _Pais = value; } }

        [DataMember()]
        [DataTableColumnAssignation("SIG_SIGLA")]
        public String SiglaVia { get { return _SiglaVia; } set { _SiglaVia = value; } }

        [DataMember()]
        [DataTableColumnAssignation("SIGDESCRI")]
        public String DescripcionSiglaVia { get { return _DescripcionSiglaVia; } set { _DescripcionSiglaVia = value; } }

        [DataMember()]
        [DataTableColumnAssignation("TRADESCRI")]
        public String Tramo { get { return _Tramo; } set { _Tramo = value; } }

        /// <summary>
        /// This value comes from the CAUCODIGO column, not from a CAH-prefixed column, even though
        /// its name follows the pattern of the CAH code properties.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CAUCODIGO")]
        public Int32 CodigoComunidadAutonoma { get { return _CodigoComunidadAutonoma; } set { _CodigoComunidadAutonoma = value; } }

        /// <summary>
        /// No column attribute is attached, so this property is set only by code or by
        /// deserialization. The same holds for MultiSeleccion and CausaHabienteTitulosSucesorios
        /// below.
        /// </summary>
        [DataMember()]
        public Int32 CodigoProvinciaCausante { get { return _CodigoProvinciaCausante; } set { _CodigoProvinciaCausante = value; } }

        [DataTableColumnAssignation("GRPABREVI")]
        [DataMember()]
        public String GrupoParentescoAbreviatura { get { return _GrupoParentescoAbreviatura; } set { _GrupoParentescoAbreviatura = value; } }

        /// <summary>
        /// The property name drops the word Parentesco that its backing field
        /// _CodigoParentescoGrupoParentescoCCAA contains. Serialized data uses the property name,
        /// so renaming either one changes different things.
        /// </summary>
        [DataTableColumnAssignation("GPCCODIGO")]
        [DataMember()]
        public Int32 CodigoGrupoParentescoCCAA { get { return _CodigoParentescoGrupoParentescoCCAA; } set { _CodigoParentescoGrupoParentescoCCAA = value; } }

        /// <summary>
        /// Defaults to false. It has no column mapping, so a value read from the data source never
        /// sets it.
        /// </summary>
        [DataMember()]
        public bool MultiSeleccion { get { return _MultiSeleccion; } set { _MultiSeleccion = value; } }

        [DataMember()]
        public List<EntCausaHabienteTitulosSucesoriosModel> CausaHabienteTitulosSucesorios { get { return _CausaHabienteTitulosSucesorios; } set { _CausaHabienteTitulosSucesorios = value; } }
    }
}
