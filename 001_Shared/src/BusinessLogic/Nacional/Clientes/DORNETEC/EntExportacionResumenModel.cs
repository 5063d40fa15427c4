/*
 * Data-contract summary row for one record offered for export, shaped to be filled from a
 * DataTable. Most properties carry a DataTableColumnAssignation attribute that names their source
 * column. HitoSiguiente and Seleccionado have no such attribute, so they are not tied to any
 * column. The rest of the class is plain get/set storage with no logic.
 */
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Interfaces;
using Generic.Validation;


namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC
{
    [DataContract()]
    public class EntExportacionResumenModel
    {
        private string _Delegacion = "";
        private string _Expediente = "";
        private string _ExpedienteHercules = "";
        private string _TipoOperacion = "";
        private string _Hito = "";
        private int _CodigoExpediente = 0;
        private int _CodigoProtocolo = 0;
        private string _HitoSiguiente = "";
        private bool _Seleccionado = false;
        public EntExportacionResumenModel()
        { }
        /// <summary>
        /// The attribute string, not the property name, names the source column, so Delegacion is
        /// tied to EXPDELEGA. Renaming the property leaves that text untouched.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EXPDELEGA")]
        public string Delegacion
        {
            get{return _Delegacion;}
            set { _Delegacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("EXPREFHER")]
        public string ExpedienteHercules
        {
            get { return _ExpedienteHercules; }
            set { _ExpedienteHercules = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value;}
        }
        /// <summary>
        /// CodigoExpediente and CodigoProtocolo are typed int, unlike the string-typed mapped
        /// members. They default to 0 when no value has been assigned.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EXPCODINT")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PROCODINT")]
        public int CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        /// <summary>
        /// Hito maps to a column literally named Hito, unlike the upper-case codes used for the
        /// other columns.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Hito")]
        public string Hito
        {
            get { return _Hito; }
            set { _Hito = value; }
        }
        /// <summary>
        /// HitoSiguiente has no column attribute, so whatever fills it must do so in code; the same
        /// holds for Seleccionado below, which starts false.
        /// </summary>
        [DataMember()]
        public string HitoSiguiente
        {
            get { return _HitoSiguiente; }
            set { _HitoSiguiente = value; }
        }
        [DataMember()]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

    }
}
