/*
 * Models one report record as a serializable aggregate. A block of flat fields is each tied by
 * attribute to a column of the same name. Three further members carry no column attribute: a list
 * of EntProvisionFondosConceptosModel rows and nested EntEmpresaModel and EntDelegacionModel
 * objects. Flat fields start at 0, "" or DateTime.MinValue, and the nested members start as fresh
 * instances, so a newly built object can be walked without null checks. The class holds no logic:
 * filling the fields, adding concept rows and populating the nested objects are all left to
 * callers.
 */
namespace Shared.BusinessLogic.Informes
{
    using System;
    using System.Collections.Generic;
    using Generic.ModeledBusiness;
    using System.Runtime.Serialization;

    /// <summary>
    /// Because of [Serializable], a binary formatter walks every private field, including the list
    /// and the nested objects, so their types must also be serializable for that path to succeed.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProvisionFondosModel
    {
        #region Campos simples Mapeados

        private int _EXPCODINT = 0;
        [DataMember]
        [DataTableColumnAssignation("EXPCODINT")]
        public int EXPCODINT { get { return this._EXPCODINT; } set { this._EXPCODINT = value; } }

        private string _EXPNUMEXP = "";
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string EXPNUMEXP { get { return this._EXPNUMEXP; } set { this._EXPNUMEXP = value; } }

        private string _EXPCLINOM = "";
        [DataMember]
        [DataTableColumnAssignation("EXPCLINOM")]
        public string EXPCLINOM { get { return this._EXPCLINOM; } set { this._EXPCLINOM = value; } }

        private string _EXPCLINIF = "";
        [DataMember]
        [DataTableColumnAssignation("EXPCLINIF")]
        public string EXPCLINIF { get { return this._EXPCLINIF; } set { this._EXPCLINIF = value; } }

        private string _EXPCLICTA = "";
        [DataMember]
        [DataTableColumnAssignation("EXPCLICTA")]
        public string EXPCLICTA { get { return this._EXPCLICTA; } set { this._EXPCLICTA = value; } }

        private string _EXPNUMBAN = "";
        [DataMember]
        [DataTableColumnAssignation("EXPNUMBAN")]
        public string EXPNUMBAN { get { return this._EXPNUMBAN; } set { this._EXPNUMBAN = value; } }

        private string _PRONOMBRE = "";
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string PRONOMBRE { get { return this._PRONOMBRE; } set { this._PRONOMBRE = value; } }

        private int _PROCODINT = 0;
        [DataMember]
        [DataTableColumnAssignation("PROCODINT")]
        public int PROCODINT { get { return this._PROCODINT; } set { this._PROCODINT = value; } }

        /// <summary>
        /// DateTime is not nullable, so an unset PROFECESC reads as DateTime.MinValue; a consumer
        /// formatting it will show that minimum date rather than a blank.
        /// </summary>
        private DateTime _PROFECESC = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PROFECESC")]
        public DateTime PROFECESC { get { return this._PROFECESC; } set { this._PROFECESC = value; } }

        /// <summary>
        /// The amounts from here through PROTOTAL are decimal and start at 0. The class never sums
        /// them, so PROTOTAL is whatever the source supplies and is not checked against the other
        /// totals.
        /// </summary>
        private decimal _PROVALESC = 0;
        [DataMember]
        [DataTableColumnAssignation("PROVALESC")]
        public decimal PROVALESC { get { return this._PROVALESC; } set { this._PROVALESC = value; } }

        private decimal _PROPROBAS = 0;
        [DataMember]
        [DataTableColumnAssignation("PROPROBAS")]
        public decimal PROPROBAS { get { return this._PROPROBAS; } set { this._PROPROBAS = value; } }

        private decimal _PROTOTNOT = 0;
        [DataMember]
        [DataTableColumnAssignation("PROTOTNOT")]
        public decimal PROTOTNOT { get { return this._PROTOTNOT; } set { this._PROTOTNOT = value; } }

        private decimal _PROTOTHAC = 0;
        [DataMember]
        [DataTableColumnAssignation("PROTOTHAC")]
        public decimal PROTOTHAC { get { return this._PROTOTHAC; } set { this._PROTOTHAC = value; } }

        private decimal _PROTOTOTR = 0;
        [DataMember]
        [DataTableColumnAssignation("PROTOTOTR")]
        public decimal PROTOTOTR { get { return this._PROTOTOTR; } set { this._PROTOTOTR = value; } }

        private decimal _PROTOTGES = 0;
        [DataMember]
        [DataTableColumnAssignation("PROTOTGES")]
        public decimal PROTOTGES { get { return this._PROTOTGES; } set { this._PROTOTGES = value; } }

        private decimal _PROTOTREG = 0;
        [DataMember]
        [DataTableColumnAssignation("PROTOTREG")]
        public decimal PROTOTREG { get { return this._PROTOTREG; } set { this._PROTOTREG = value; } }

        private decimal _PROTOTIVA = 0;
        [DataMember]
        [DataTableColumnAssignation("PROTOTIVA")]
        public decimal PROTOTIVA { get { return this._PROTOTIVA; } set { this._PROTOTIVA = value; } }

        private decimal _PROTOTAL = 0;
        [DataMember]
        [DataTableColumnAssignation("PROTOTAL")]
        public decimal PROTOTAL { get { return this._PROTOTAL; } set { this._PROTOTAL = value; } }

        private string _PRONUMPRO = "";
        [DataMember]
        [DataTableColumnAssignation("PRONUMPRO")]
        public string PRONUMPRO { get { return this._PRONUMPRO; } set { this._PRONUMPRO = value; } }

        private string _DOCDESCRI = "";
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string DOCDESCRI { get { return this._DOCDESCRI; } set { this._DOCDESCRI = value; } }

        /// <summary>
        /// DOCDESCRI and TIPO_IMPOSITIVO_REDUCIDO repeat columns of the same name found on each
        /// concept row; the two copies are independent fields and are not kept in step.
        /// </summary>
        private int _TIPO_IMPOSITIVO_REDUCIDO = 0;
        [DataMember]
        [DataTableColumnAssignation("TIPO_IMPOSITIVO_REDUCIDO")]
        public int TIPO_IMPOSITIVO_REDUCIDO { get { return this._TIPO_IMPOSITIVO_REDUCIDO; } set { this._TIPO_IMPOSITIVO_REDUCIDO = value; } }

        /// <summary>
        /// EXPPROCOD, EXPCODDIV and PROGRUPRO are plain ints, so 0 is both the default and a
        /// possible stored value.
        /// </summary>
        private int _EXPPROCOD = 0;
        [DataMember]
        [DataTableColumnAssignation("EXPPROCOD")]
        public int EXPPROCOD { get { return this._EXPPROCOD; } set { this._EXPPROCOD = value; } }

        private int _EXPCODDIV = 0;
        [DataMember]
        [DataTableColumnAssignation("EXPCODDIV")]
        public int EXPCODDIV { get { return this._EXPCODDIV; } set { this._EXPCODDIV = value; } }

        private int _PROGRUPRO = 0;
        [DataMember]
        [DataTableColumnAssignation("PROGRUPRO")]
        public int PROGRUPRO { get { return this._PROGRUPRO; } set { this._PROGRUPRO = value; } }
        #endregion

        #region Campos concatenados del JOIN
        /// <summary>
        /// NombreDelegacion and NombreGestoria are flat strings, separate from the Delegacion
        /// object below; setting one does not change the other.
        /// </summary>
        private string _NombreDelegacion = "";
        [DataMember]
        [DataTableColumnAssignation("NombreDelegacion")]
        public string NombreDelegacion { get { return this._NombreDelegacion; } set { this._NombreDelegacion = value; } }

        private string _NombreGestoria = "";
        [DataMember]
        [DataTableColumnAssignation("NombreGestoria")]
        public string NombreGestoria { get { return this._NombreGestoria; } set { this._NombreGestoria = value; } }

        /// <summary>
        /// EXPCODEMP sits beside the nested Empresa object, but nothing in this class links the two
        /// values.
        /// </summary>
        private int _EXPCODEMP = 0;
        [DataMember]
        [DataTableColumnAssignation("EXPCODEMP")]
        public int EXPCODEMP { get { return this._EXPCODEMP; } set { this._EXPCODEMP = value; } }
        #endregion




        /// <summary>
        /// Starts as an empty list rather than null, so callers can add concept rows straight away.
        /// The setter can still replace it with null, and an incoming message that lacks this
        /// member leaves it null, because deserialization skips the initializer.
        /// </summary>
        private List<EntProvisionFondosConceptosModel> _Conceptos = new List<EntProvisionFondosConceptosModel>();
        [DataMember]
        public List<EntProvisionFondosConceptosModel> Conceptos { get { return this._Conceptos; } set { this._Conceptos = value; } }

        /// <summary>
        /// Fully qualified because the type lives in another namespace with no using directive. It
        /// starts as a new instance and carries no column attribute.
        /// </summary>
        private Shared.BusinessLogic.Nacional.Maestros.EntEmpresaModel _Empresa = new Shared.BusinessLogic.Nacional.Maestros.EntEmpresaModel();
        [DataMember]
        public Shared.BusinessLogic.Nacional.Maestros.EntEmpresaModel Empresa { get { return this._Empresa; } set { this._Empresa = value; } }

        /// <summary>
        /// Same pattern as Empresa: a fresh instance by default, replaceable through the setter,
        /// and with no column attribute.
        /// </summary>
        private Shared.BusinessLogic.Nacional.Maestros.EntDelegacionModel _Delegacion = new Shared.BusinessLogic.Nacional.Maestros.EntDelegacionModel();
        [DataMember]
        public Shared.BusinessLogic.Nacional.Maestros.EntDelegacionModel Delegacion { get { return this._Delegacion; } set { this._Delegacion = value; } }
    }


}
