/*
 * Holds a flat set of text, date and amount values as seventeen public properties. Each property
 * reads and writes its own private field with no checks, so the value set is the value read back.
 * Every property is marked [DataMember] and tagged with a column name equal to its own name.
 * [Serializable] also lets field-based formatters copy the private fields directly. A new instance
 * starts with empty strings, DateTime.MinValue dates and a zero amount instead of null.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Informes
{
    /// <summary>
    /// With [DataContract], a data-contract serializer writes only members marked [DataMember]. No
    /// Name is given on any of them, so each member travels under its property name and renaming a
    /// property changes the serialized form.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntAsistenciaFirmasModel
    {
        #region Propiedades
        /// <summary>
        /// The tag's column name matches the property name here and on every property below. The
        /// two are separate strings, so renaming the property leaves the tag as it was.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string EXPNUMEXP
        {
            get { return _EXPNUMEXP; }
            // Setters store whatever they receive, including null, so the empty-string defaults
            // hold only until a caller assigns null.
            set { _EXPNUMEXP = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPHORFIR")]
        public string EXPHORFIR
        {
            get { return _EXPHORFIR; }
            set { _EXPHORFIR = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPLUGFIR")]
        public string EXPLUGFIR
        {
            get { return _EXPLUGFIR; }
            set { _EXPLUGFIR = value; }
        }
        /// <summary>
        /// A DateTime cannot be null, so a value never set stays at DateTime.MinValue and looks the
        /// same as one explicitly set to that date.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EXPFENMIN")]
        public DateTime EXPFENMIN
        {
            get { return _EXPFENMIN; }
            set { _EXPFENMIN = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPOFICOD")]
        public string EXPOFICOD
        {
            get { return _EXPOFICOD; }
            set { _EXPOFICOD = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPCLINOM")]
        public string EXPCLINOM
        {
            get { return _EXPCLINOM; }
            set { _EXPCLINOM = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NOTNOMBRE")]
        public string NOTNOMBRE
        {
            get { return _NOTNOMBRE; }
            set { _NOTNOMBRE = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPOBSFIR")]
        public string EXPOBSFIR
        {
            get { return _EXPOBSFIR; }
            set { _EXPOBSFIR = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("USUPREFIR")]
        public string USUPREFIR
        {
            get { return _USUPREFIR; }
            set { _USUPREFIR = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("USUASIFIR")]
        public string USUASIFIR
        {
            get { return _USUASIFIR; }
            set { _USUASIFIR = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRONUMPRO")]
        public string PRONUMPRO
        {
            get { return _PRONUMPRO; }
            set { _PRONUMPRO = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPFECESC")]
        public DateTime EXPFECESC
        {
            get { return _EXPFECESC; }
            set { _EXPFECESC = value; }
        }
        /// <summary>
        /// Unset, this amount reads 0, which cannot be told apart from a real zero amount.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PROVALESC")]
        public decimal PROVALESC
        {
            get { return _PROVALESC; }
            set { _PROVALESC = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string DOCDESCRI
        {
            get { return _DOCDESCRI; }
            set { _DOCDESCRI = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("NOTDIRECI")]
        public string NOTDIRECI
        {
            get { return _NOTDIRECI; }
            set { _NOTDIRECI = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("OFIDIRECI")]
        public string OFIDIRECI
        {
            get { return _OFIDIRECI; }
            set { _OFIDIRECI = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("EXPDELEGA")]
        public string EXPDELEGA
        {
            get { return _EXPDELEGA; }
            set { _EXPDELEGA = value; }
        }
        #endregion Propiedades

        #region Campos

        /// <summary>
        /// These initializers run only when the class is built with new. A data-contract
        /// deserializer skips constructors, so a member absent from the payload leaves its field
        /// null rather than empty.
        /// </summary>
        String _EXPNUMEXP = "";
        String _EXPHORFIR = "";
        String _EXPLUGFIR = "";
        /// <summary>
        /// A binary formatter honouring [Serializable] stores these private fields by field name,
        /// so renaming a field breaks reading data written under the old name even if the property
        /// keeps its name.
        /// </summary>
        DateTime _EXPFENMIN = DateTime.MinValue;
        String _EXPOFICOD = "";
        String _EXPCLINOM = "";
        String _NOTNOMBRE = "";
        String _EXPOBSFIR = "";
        String _USUPREFIR = "";
        String _USUASIFIR = "";
        String _PRONUMPRO = "";
        DateTime _EXPFECESC = DateTime.MinValue;
        Decimal _PROVALESC = 0;
        String _DOCDESCRI = "";
        String _NOTDIRECI = "";
        String _OFIDIRECI = "";
        String _EXPDELEGA = "";

        #endregion Campos
    }
}
