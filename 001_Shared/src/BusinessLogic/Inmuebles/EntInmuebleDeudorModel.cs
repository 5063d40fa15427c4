/*
 * Carries one record as flat plain values: identity, contact, address, income and disability data,
 * plus creation and user fields. Each public property is a DataMember and also carries a
 * DataTableColumnAssignation with its own name string, so one object serves both data-contract
 * transfer and that name-based assignment. Strings start empty, numbers at 0, dates at
 * DateTime.MinValue and the nullable ints at null. Nothing is derived, checked or kept in step, so
 * every value is exactly what the last setter wrote.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{  
    /// <summary>
    /// Unlike the request class, this type derives from nothing shown and holds plain values, not
    /// Field objects, so no DbType, label or validator is attached to any member.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntInmuebleDeudorModel
    {
        /// <summary>
        /// Codigo and CodigoInmueble both start at 0, and the class has no way to tell that default
        /// from a real value of 0.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoInmueble = 0;
        /// <summary>
        /// Deserializers that skip constructors also skip these initializers, so a string member
        /// missing from the payload ends up null, not empty. A missing int becomes 0 and a missing
        /// DateTime becomes default(DateTime), which equals DateTime.MinValue, so only the string
        /// defaults differ from the normal starting values.
        /// </summary>
        private string _Nombre = "";
        private string _NumeroDocumento = "";
        private string _Nacionalidad = "";
        private string _DatosContacto = "";
        private string _DatosMail = "";
        private string _OtrosTelefonos = "";
        private string _Descripcion = "";
        /// <summary>
        /// CodigoTipoContacto and TipoContacto are stored separately, and setting the code never
        /// refreshes the text, so a caller that changes one must set the other itself.
        /// </summary>
        private int _CodigoTipoContacto = 0;
        private string _TipoContacto = "";
        private string _CuentaCorriente = "";
        /// <summary>
        /// Residente, TitularFormal and Fallecido are int?, so null stays distinct from 0;
        /// Discapacitado, Dependiente and ResidenciaHabitual further down follow the same pattern.
        /// </summary>
        private int? _Residente = null;
        private int? _TitularFormal = null;
        private int? _Fallecido = null;
        private string _TipoPersona = "";
        private string _TipoDocumento = "";
        /// <summary>
        /// Every DateTime field starts at DateTime.MinValue, so comparing against DateTime.MinValue
        /// is how a caller tells that a date here was never set.
        /// </summary>
        private DateTime _FechaNacimiento = DateTime.MinValue;
        /// <summary>
        /// Edad is stored, not computed from FechaNacimiento, so the two can disagree when only one
        /// of them is set.
        /// </summary>
        private int _Edad = 0;
        private string _PrimerApellido = "";
        private string _SegundoApellido = "";
        private string _Genero = "";
        private string _EstadoCivil = "";
        private int _NumeroHijos = 0;
        private string _NivelRentaEstablecida = "";
        private DateTime _FechaAltaCliente = DateTime.MinValue;
        private string _TipoDireccion = "";
        private string _TipoVia = "";
        private string _Direccion = "";
        private string _Numero = "";
        private string _Escalera = "";
        private string _Piso = "";
        private string _RestoDireccion = "";
        /// <summary>
        /// CodigoMunicipio, CodigoProvincia and CodigoPais hold numbers, while Poblacion, Provincia
        /// and Pais hold text under differently prefixed names; no code keeps each pair in step.
        /// </summary>
        private int _CodigoMunicipio = 0;
        private string _CodigoPostal = "";
        private int _CodigoProvincia = 0;
        private int _CodigoPais = 0;
        private string _Poblacion = "";
        private string _Provincia = "";
        private string _Pais = "";
        /// <summary>
        /// Income and aid amounts are decimal, which keeps exact base-ten values such as 1250.10.
        /// Their default of 0 cannot be told apart from an amount that was never given, unlike the
        /// int? members.
        /// </summary>
        private decimal _IngresosTrabajo = 0;
        private decimal _IngresosPrestaciones = 0;
        private decimal _IngresosNoDeclarados = 0;
        private string _TipoContratoLaboral = "";
        private string _TipoPrestacion = "";
        private DateTime _FechaVencimientoPrestacion = DateTime.MinValue;
        /// <summary>
        /// Stored as given, with no range enforced, so nothing here limits the value to between 0
        /// and 100.
        /// </summary>
        private decimal _PorcentajeDiscapacidad = 0;
        private string _TipoDiscapacidad = "";
        private decimal _AyudasFamiliares = 0;
        private DateTime _FechaCreacion = DateTime.MinValue;
        private int? _Discapacitado = null;
        private int? _Dependiente = null;
        private int? _ResidenciaHabitual = null;
        /// <summary>
        /// CodigoUsuario and Usuario are another number and text pair with no link between them,
        /// like the location pairs above.
        /// </summary>
        private int _CodigoUsuario = 0;
        private string _Usuario = "";
        private int _Imprimir = 0;
        
        public EntInmuebleDeudorModel()
        {
        }
        
        /// <summary>
        /// DataMember carries no Name here, so the serialized name is the property name, while
        /// DataTableColumnAssignation carries a separate string. Renaming a property changes the
        /// contract but not that string, and editing the string leaves the contract unchanged.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DEUCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUCODINM")]
        public int CodigoInmueble
        {
            get { return _CodigoInmueble; }
            set { _CodigoInmueble = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUNUMDOC")]
        public string NumeroDocumento
        {
            get { return _NumeroDocumento; }
            set { _NumeroDocumento = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUNACION")]
        public string Nacionalidad
        {
            get { return _Nacionalidad; }
            set { _Nacionalidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUDATCON")]
        public string DatosContacto
        {
            get { return _DatosContacto; }
            set { _DatosContacto = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUDEMAIL")]
        public string DatosMail
        {
            get { return _DatosMail; }
            set { _DatosMail = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUDTELEF")]
        public string OtrosTelefonos
        {
            get { return _OtrosTelefonos; }
            set { _OtrosTelefonos = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUDTIPDE")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTIPCON")]
        public int CodigoTipoContacto
        {
            get { return _CodigoTipoContacto; }
            set { _CodigoTipoContacto = value; }
        }
        /// <summary>
        /// TCTNOMBRE does not follow the DEU prefix shared by most members. The same holds for
        /// MUNNOMBRE, PRONOMBRE, PAINOMBRE, NombreUsuario and Imprimir below, so whatever supplies
        /// values by name must use exactly these strings.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TCTNOMBRE")]
        public string TipoContacto
        {
            get { return _TipoContacto; }
            set { _TipoContacto = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUCUENTA")]
        public string CuentaCorriente
        {
            get { return _CuentaCorriente; }
            set { _CuentaCorriente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEURESIDE")]
        public int? Residente
        {
            get { return _Residente; }
            set { _Residente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTITFOR")]
        public int? TitularFormal
        {
            get { return _TitularFormal; }
            set { _TitularFormal = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUFALLEC")]
        public int? Fallecido
        {
            get { return _Fallecido; }
            set { _Fallecido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTIPERS")]
        public string TipoPersona
        {
            get { return _TipoPersona; }
            set { _TipoPersona = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTIPDOC")]
        public string TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }
        /// <summary>
        /// FechaNacimiento is never checked against Edad or FechaAltaCliente; each is set on its
        /// own.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DEUFECNAC")]
        public DateTime FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUD_EDAD")]
        public int Edad
        {
            get { return _Edad; }
            set { _Edad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUAPELL1")]
        public string PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUAPELL2")]
        public string SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUGENERO")]
        public string Genero
        {
            get { return _Genero; }
            set { _Genero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUESTCIV")]
        public string EstadoCivil
        {
            get { return _EstadoCivil; }
            set { _EstadoCivil = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUNUMHIJ")]
        public int NumeroHijos
        {
            get { return _NumeroHijos; }
            set { _NumeroHijos = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUNIVREN")]
        public string NivelRentaEstablecida
        {
            get { return _NivelRentaEstablecida; }
            set { _NivelRentaEstablecida = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUFECCLI")]
        public DateTime FechaAltaCliente
        {
            get { return _FechaAltaCliente; }
            set { _FechaAltaCliente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTIPDIR")]
        public string TipoDireccion
        {
            get { return _TipoDireccion; }
            set { _TipoDireccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTIPVIA")]
        public string TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUNOMVIA")]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUNUMERO")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUESCALE")]
        public string Escalera
        {
            get { return _Escalera; }
            set { _Escalera = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUD_PISO")]
        public string Piso
        {
            get { return _Piso; }
            set { _Piso = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEURESDIR")]
        public string RestoDireccion
        {
            get { return _RestoDireccion; }
            set { _RestoDireccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUCODMUN")]
        public int CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }        
        [DataMember]
        [DataTableColumnAssignation("DEUCODPOS")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUCODPRO")]
        public int CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUCODPAI")]
        public int CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }
        /// <summary>
        /// Poblacion pairs with CodigoMunicipio through the MUNNOMBRE string, not a DEU one, so the
        /// municipality code and its name reach this object independently.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PAINOMBRE")]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        /// <summary>
        /// IngresosTrabajo, IngresosPrestaciones and IngresosNoDeclarados are kept apart and never
        /// summed here, so any total must be computed by the caller.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DEUINGTRA")]
        public decimal IngresosTrabajo
        {
            get { return _IngresosTrabajo; }
            set { _IngresosTrabajo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUINGPRE")]
        public decimal IngresosPrestaciones
        {
            get { return _IngresosPrestaciones; }
            set { _IngresosPrestaciones = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUINGNOD")]
        public decimal IngresosNoDeclarados
        {
            get { return _IngresosNoDeclarados; }
            set { _IngresosNoDeclarados = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTIPCOL")]
        public string TipoContratoLaboral
        {
            get { return _TipoContratoLaboral; }
            set { _TipoContratoLaboral = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTIPPRE")]
        public string TipoPrestacion
        {
            get { return _TipoPrestacion; }
            set { _TipoPrestacion = value; }
        }
        /// <summary>
        /// FechaVencimientoPrestacion starts at DateTime.MinValue like the other dates and is not
        /// tied to TipoPrestacion being set.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DEUFECVPR")]
        public DateTime FechaVencimientoPrestacion
        {
            get { return _FechaVencimientoPrestacion; }
            set { _FechaVencimientoPrestacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUPORDIS")]
        public decimal PorcentajeDiscapacidad
        {
            get { return _PorcentajeDiscapacidad; }
            set { _PorcentajeDiscapacidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUTIPDIS")]
        public string TipoDiscapacidad
        {
            get { return _TipoDiscapacidad; }
            set { _TipoDiscapacidad = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUAYUFAM")]
        public decimal AyudasFamiliares
        {
            get { return _AyudasFamiliares; }
            set { _AyudasFamiliares = value; }
        }
        /// <summary>
        /// FechaCreacion is not filled in automatically; it stays DateTime.MinValue until something
        /// assigns it.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DEUFECCRE")]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUCODUSU")]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        /// <summary>
        /// Discapacitado is not derived from PorcentajeDiscapacidad or TipoDiscapacidad; all three
        /// are set independently.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DEUDISCAP")]
        public int? Discapacitado
        {
            get { return _Discapacitado; }
            set { _Discapacitado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEUDEPEND")]
        public int? Dependiente
        {
            get { return _Dependiente; }
            set { _Dependiente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DEURESHAB")]
        public int? ResidenciaHabitual
        {
            get { return _ResidenciaHabitual; }
            set { _ResidenciaHabitual = value; }
        }
        /// <summary>
        /// NombreUsuario and Imprimir are written in mixed case, unlike every other name string in
        /// this class.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreUsuario")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// Imprimir is a plain int starting at 0, unlike Residente and the other int? members, so
        /// it has no separate unset state.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Imprimir")]
        public int Imprimir
        {
            get { return _Imprimir; }
            set { _Imprimir = value; }
        }
        
    }
}
