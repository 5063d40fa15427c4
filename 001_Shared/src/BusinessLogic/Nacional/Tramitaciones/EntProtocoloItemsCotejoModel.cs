/*
 * Holds one row of the DGTPROITC table as a plain data-contract object. Each property wraps a
 * private field and is tied to a column name by DataTableColumnAssignation, so whatever fills it
 * matches columns by those names. There is no behaviour, validation or shared state. Fields start
 * at zero, an empty string or DateTime.MinValue until assigned. One property, Cotejo, maps to a
 * column outside the PCO prefix used by all the others.
 */
using Generic.Validation;
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// <para>Descripción: EntProtocoloItemsCotejo </para>
    /// <para>Tabla de BBDD DGTPROITC </para>
    /// <para>Fecha: 1/2/2018</para>
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntProtocoloItemsCotejoModel
    {
        private string _Delegacion = "";
        /// <summary>
        /// Codigo, CodigoExpediente and CodigoProtocolo are decimal, while the other numeric
        /// columns are int. Values assigned to these three must be convertible to decimal.
        /// </summary>
        private decimal _Codigo = 0;
        private decimal _CodigoExpediente = 0;
        private decimal _CodigoProtocolo = 0;
        private int _CodigoCotejo = 0;
        /// <summary>
        /// Revisado, Correcto, ASubsanar and Subsanado are plain int columns, and this class puts
        /// no range on them.
        /// </summary>
        private int _Revisado = 0;
        private int _Correcto = 0;
        private int _CodigoError = 0;
        private int _ASubsanar = 0;
        private int _Subsanado = 0;
        private string _Descripcion = "";
        /// <summary>
        /// A model that nothing has filled holds DateTime.MinValue instead of a real date, so check
        /// for that value before showing or comparing it.
        /// </summary>
        private DateTime _FechaUltimaModificacion = DateTime.MinValue;
        /// <summary>
        /// UsuarioUltimaModificacion is an int that starts at 0 and is paired in use with
        /// FechaUltimaModificacion; the class does not keep them in step.
        /// </summary>
        private int _UsuarioUltimaModificacion = 0;
        private string _InformacionAdicional = "";
        private int _CodigoSeccion = 0;
        private string _Cotejo = "";

        /// <summary>
        /// With both [Serializable] and [DataContract], the type can pass through field-based
        /// binary serialization and through data-contract serialization of its DataMember
        /// properties.
        /// </summary>
        public EntProtocoloItemsCotejoModel() : base() { }
        /// <summary>
        ///Delegacion
        /// </summary>
        [DataTableColumnAssignation("PCODELEGA")]
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        ///Codigo
        /// </summary>
        [DataTableColumnAssignation("PCOCODIGO")]
        [DataMember()]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        ///Codigo Expediente
        /// </summary>
        [DataTableColumnAssignation("PCOCODEXP")]
        [DataMember()]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        /// <summary>
        ///Codigo Protocolo
        /// </summary>
        [DataTableColumnAssignation("PCOCODPRO")]
        [DataMember()]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        /// <summary>
        ///Codigo Cotejo
        /// </summary>
        [DataTableColumnAssignation("PCOCODITC")]
        [DataMember()]
        public int CodigoCotejo
        {
            get { return _CodigoCotejo; }
            set { _CodigoCotejo = value; }
        }
        /// <summary>
        ///Revisado
        /// </summary>
        [DataTableColumnAssignation("PCOREVISI")]
        [DataMember()]
        public int Revisado
        {
            get { return _Revisado; }
            set { _Revisado = value; }
        }
        /// <summary>
        ///Correcto
        /// </summary>
        [DataTableColumnAssignation("PCOCORRE")]
        [DataMember()]
        public int Correcto
        {
            get { return _Correcto; }
            set { _Correcto = value; }
        }
        /// <summary>
        ///Codigo Error
        /// </summary>
        [DataTableColumnAssignation("PCOCODEIC")]
        [DataMember()]
        public int CodigoError
        {
            get { return _CodigoError; }
            set { _CodigoError = value; }
        }
        /// <summary>
        ///A Subsanar 
        /// </summary>
        [DataTableColumnAssignation("PCOASUBSA")]
        [DataMember()]
        public int ASubsanar
        {
            get { return _ASubsanar; }
            set { _ASubsanar = value; }
        }
        /// <summary>
        ///Subsanado
        /// </summary>
        [DataTableColumnAssignation("PCOSUBADO")]
        [DataMember()]
        public int Subsanado
        {
            get { return _Subsanado; }
            set { _Subsanado = value; }
        }
        /// <summary>
        ///Descripcion
        /// </summary>
        [DataTableColumnAssignation("PCODESCRI")]
        [DataMember()]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        ///Fecha Ultima Modificación
        /// </summary>
        [DataTableColumnAssignation("PCOFECUMO")]
        [DataMember()]
        public DateTime FechaUltimaModificacion
        {
            // The getter returns the stored value unchanged, including the DateTime.MinValue
            // default.
            get { return _FechaUltimaModificacion; }
            set { _FechaUltimaModificacion = value; }
        }
        /// <summary>
        ///Usuario Última Modificación
        /// </summary>
        [DataTableColumnAssignation("PCOUSUUMO")]
        [DataMember()]
        public int UsuarioUltimaModificacion
        {
            get { return _UsuarioUltimaModificacion; }
            set { _UsuarioUltimaModificacion = value; }
        }
        /// <summary>
        ///Información Adicional 
        /// </summary>
        [DataTableColumnAssignation("PCOINFADI")]
        [DataMember()]
        public string InformacionAdicional
        {
            get { return _InformacionAdicional; }
            set { _InformacionAdicional = value; }
        }
        /// <summary>
        ///Codigo Sección
        /// </summary>
        [DataTableColumnAssignation("PCOIDSECC")]
        [DataMember()]
        public int CodigoSeccion
        {
            // CodigoSeccion maps to PCOIDSECC and starts at 0 like the other int fields.
            get { return _CodigoSeccion; }
            set { _CodigoSeccion = value; }
        }

        /// <summary>
        /// Campo de descripcion del cotejo de la pregunta.
        /// </summary>
        [DataTableColumnAssignation("ITCDESCRI")]
        [DataMember()]
        public string Cotejo
        {
            // ITCDESCRI is the only column here without the PCO prefix. It is filled only when the
            // query that loads these rows returns that column; otherwise nothing in this class
            // sets it, and it keeps its empty-string default.
            get { return _Cotejo; }
            set { _Cotejo = value; }
        }
    }
}
