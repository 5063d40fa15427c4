/*
 * Holds a flat set of text, integer, date and amount values plus two nested members: a list of
 * EntClienteVendedorModel and one EntMandatoModel. Each flat member is a private field behind a
 * pass-through property marked [DataMember] and tagged with a column name equal to the property
 * name. The two nested members carry [DataMember] but no column tag. Flat fields start at empty
 * strings, 0 and DateTime.MinValue, while the list and the mandate start null.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using ELDEREL.Shared.BusinessLogic.Nacional.Contabilidad.SEPA;

namespace Shared.BusinessLogic.Informes
{
    /// <summary>
    /// Both marks are set, and they reach different members. The data-contract serializer uses only
    /// the [DataMember] properties, so a new member needs that mark to appear in its output. A
    /// binary formatter copies every private field, nested ones included, whether marked or not.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntAutorizacionCargoPFModel
    {
        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("EXPDELEGA")]
        public string EXPDELEGA
        {
            get { return _EXPDELEGA; }
            set { _EXPDELEGA = value; }
        }
        /// <summary>
        /// EXPCODINT is the only int here; unset it reads 0, the same as a real code of 0.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EXPCODINT")]
        public int EXPCODINT
        {
            get { return _EXPCODINT; }
            set { _EXPCODINT = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string EXPNUMEXP
        {
            get { return _EXPNUMEXP; }
            set { _EXPNUMEXP = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPCLINOM")]
        public string EXPCLINOM
        {
            get { return _EXPCLINOM; }
            set { _EXPCLINOM = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPCLINIF")]
        public string EXPCLINIF
        {
            get { return _EXPCLINIF; }
            set { _EXPCLINIF = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPCLICTA")]
        public string EXPCLICTA
        {
            get { return _EXPCLICTA; }
            set { _EXPCLICTA = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string PRONOMBRE
        {
            get { return _PRONOMBRE; }
            set { _PRONOMBRE = value; }
        }
        /// <summary>
        /// PROFECESC, EXPFECEXP and EXPFECESC are non-nullable, so code that prints or compares an
        /// unset date sees DateTime.MinValue rather than an absent value.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROFECESC")]
        public DateTime PROFECESC
        {
            get { return _PROFECESC; }
            set { _PROFECESC = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPFECEXP")]
        public DateTime EXPFECEXP
        {
            get { return _EXPFECEXP; }
            set { _EXPFECEXP = value; }
        }
        /// <summary>
        /// The six PROTOT amounts are independent fields. Nothing here sums them or checks one
        /// against another, so no total is derived by this class.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROTOTNOT")]
        public decimal PROTOTNOT
        {
            get { return _PROTOTNOT; }
            set { _PROTOTNOT = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROTOTHAC")]
        public decimal PROTOTHAC
        {
            get { return _PROTOTHAC; }
            set { _PROTOTHAC = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROTOTREG")]
        public decimal PROTOTREG
        {
            get { return _PROTOTREG; }
            set { _PROTOTREG = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROTOTGES")]
        public decimal PROTOTGES
        {
            get { return _PROTOTGES; }
            set { _PROTOTGES = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROTOTIVA")]
        public decimal PROTOTIVA
        {
            get { return _PROTOTIVA; }
            set { _PROTOTIVA = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROTOTOTR")]
        public decimal PROTOTOTR
        {
            get { return _PROTOTOTR; }
            set { _PROTOTOTR = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NOTNOMBRE")]
        public string NOTNOMBRE
        {
            get { return _NOTNOMBRE; }
            set { _NOTNOMBRE = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DELDELEGA")]
        public string DELDELEGA
        {
            get { return _DELDELEGA; }
            set { _DELDELEGA = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string EMPNOMBRE
        {
            get { return _EMPNOMBRE; }
            set { _EMPNOMBRE = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DELDIRECI")]
        public string DELDIRECI
        {
            get { return _DELDIRECI; }
            set { _DELDIRECI = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DELPROVIN")]
        public string DELPROVIN
        {
            get { return _DELPROVIN; }
            set { _DELPROVIN = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EMPNUMCIF")]
        public string EMPNUMCIF
        {
            get { return _EMPNUMCIF; }
            set { _EMPNUMCIF = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string DOCDESCRI
        {
            get { return _DOCDESCRI; }
            set { _DOCDESCRI = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PROCODBIC")]
        public string PROCODBIC
        {
            get { return _PROCODBIC; }
            set { _PROCODBIC = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DESPOBLAC")]
        public string DESPOBLAC
        {
            get { return _DESPOBLAC; }
            set { _DESPOBLAC = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NOTARIA")]
        public string NOTARIA
        {
            get { return _NOTARIA; }
            set { _NOTARIA = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("OFICINA")]
        public string OFICINA
        {
            get { return _OFICINA; }
            set { _OFICINA = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPFECESC")]
        public DateTime EXPFECESC
        {
            get { return _EXPFECESC; }
            set { _EXPFECESC = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPLUGFIR")]
        public string EXPLUGFIR
        {
            get { return _EXPLUGFIR; }
            set { _EXPLUGFIR = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NOTARIO")]
        public string NOTARIO
        {
            get { return _NOTARIO; }
            set { _NOTARIO = value; }
        }
        /// <summary>
        /// From here the tags use mixed-case names, but each still repeats its property name
        /// exactly.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoGestoria")]
        public string CodigoGestoria
        {
            get { return _CodigoGestoria; }
            set { _CodigoGestoria = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CuentaElderel")]
        public string CuentaElderel
        {
            get { return _CuentaElderel; }
            set { _CuentaElderel = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NombreProcedenciaCuenta")]
        public string NombreProcedenciaCuenta
        {
            get { return _NombreProcedenciaCuenta; }
            set { _NombreProcedenciaCuenta = value; }
        }

        /// <summary>
        /// Clientes is a reference with no column tag. The setter keeps the caller's list itself,
        /// not a copy, so items later added to or removed from that list show through this
        /// property.
        /// </summary>
        [DataMember]
        public List<EntClienteVendedorModel> Clientes
        {
            get { return _Clientes; }
            set { _Clientes = value; }
        }
        /// <summary>
        /// Mandato likewise keeps the assigned object by reference. It is null on a new instance,
        /// so reading its members before a set throws NullReferenceException.
        /// </summary>
        [DataMember]
        public EntMandatoModel Mandato
        {
            get { return _Mandato; }
            set { _Mandato = value; }
        }
        #endregion Propiedades

        #region Campos
        /// <summary>
        /// Private fields back the properties one for one. Binary formatting stores them by field
        /// name, so a renamed field no longer matches data written before the rename.
        /// </summary>
        private String _EXPDELEGA = "";
        private int _EXPCODINT = 0;
        private String _EXPNUMEXP = "";
        private String _EXPCLINOM = "";
        private String _EXPCLINIF = "";
        private String _EXPCLICTA = "";
        private String _PRONOMBRE = "";
        private DateTime _PROFECESC = DateTime.MinValue;
        private DateTime _EXPFECEXP = DateTime.MinValue;
        /// <summary>
        /// Each amount starts at zero, so a consumer cannot tell a never-set total from a total of
        /// 0.
        /// </summary>
        private Decimal _PROTOTNOT = 0;
        private Decimal _PROTOTHAC = 0;
        private Decimal _PROTOTREG = 0;
        private Decimal _PROTOTGES = 0;
        private Decimal _PROTOTIVA = 0;
        private Decimal _PROTOTOTR = 0;
        private String _NOTNOMBRE = "";
        private String _DELDELEGA = "";
        private String _EMPNOMBRE = "";
        private String _DELDIRECI = "";
        private String _DELPROVIN = "";
        private String _EMPNUMCIF = "";
        private String _DOCDESCRI = "";
        private String _PROCODBIC = "";
        private String _DESPOBLAC = "";
        private String _NOTARIA = "";
        private String _OFICINA = "";
        private DateTime _EXPFECESC = DateTime.MinValue;
        private String _EXPLUGFIR = "";
        private String _NOTARIO = "";
        private String _CodigoGestoria = "";
        private String _CuentaElderel = "";
        private String _NombreProcedenciaCuenta = "";
        /// <summary>
        /// Unlike every other field in this class, these two have no initializer, so new instances
        /// hold null for them.
        /// </summary>
        private List<EntClienteVendedorModel> _Clientes;
        private EntMandatoModel _Mandato;
        #endregion Campos
    }
}
