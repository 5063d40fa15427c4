/*
 * Holds one document-type row as a plain data object: a code, a description, a FechaBaja date and
 * a long run of int columns. Each property names its column through DataTableColumnAssignation.
 * The private backing fields are the only state, and the getters and setters pass values through
 * with no checks. No call order is needed, because the empty constructor leaves every field at its
 * declared default.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// With [DataContract], the data-contract serializer writes only the members marked DataMember,
    /// which here are the public properties. [Serializable] instead lets runtime binary
    /// serialization copy the private backing fields directly.
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntDocumentoModel
    {

        /// <summary>
        /// Leaves every field at the defaults declared below: 0 for the ints, an empty string for
        /// Descripcion, DateTime.MinValue for FechaBaja and false for MultiSeleccion.
        /// </summary>
        public EntDocumentoModel()
        {
        }

        /// <summary>
        /// Key column DOCCODIGO. The same text is also exposed as a constant in EntDocumentoCampos,
        /// so code that builds fields or joins can use that constant instead of repeating the
        /// literal.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCCODIGO")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset FechaBaja reads as DateTime.MinValue rather than
        /// null. That is the value to test when checking whether a date was given.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCFECBAJ")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        /// <summary>
        /// From here to DOCCODSKY each property is a plain int taken from its column. The model
        /// does not limit these values to 0 and 1 and does not validate them in any way.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_HIP")]
        public int GrupoHipotecario
        {
            get { return this._GrupoHipotecario; }
            set { this._GrupoHipotecario = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_FIR")]
        public int GrupoAgendaFirmas
        {
            get { return this._GrupoAgendaFirmas; }
            set { this._GrupoAgendaFirmas = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_PLU")]
        public int GrupoPlusvalia
        {
            get { return this._GrupoPlusvalia; }
            set { this._GrupoPlusvalia = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_CAN")]
        public int GrupoCancelacion
        {
            get { return this._GrupoCancelacion; }
            set { this._GrupoCancelacion = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_PRE")]
        public int GrupoCompraventa
        {
            get { return this._GrupoCompraventa; }
            set { this._GrupoCompraventa = value; }
        }

        /// <summary>
        /// Its column DOCTRA600 does not follow the DOCES_ pattern of the neighbouring group
        /// columns. When looking for a mapping, search by the attribute text rather than by prefix.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCTRA600")]
        public int GrupoTransmitente600Banco
        {
            get { return this._GrupoTransmitente600Banco; }
            set { this._GrupoTransmitente600Banco = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_TRA")]
        public int GrupoTransmision
        {
            get { return this._GrupoTransmision; }
            set { this._GrupoTransmision = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCNO_HIP")]
        public int GrupoNoHipotecario
        {
            get { return this._GrupoNoHipotecario; }
            set { this._GrupoNoHipotecario = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCEXERAP")]
        public int GrupoExentoRappel
        {
            get { return this._GrupoExentoRappel; }
            set { this._GrupoExentoRappel = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCACTHIP")]
        public int GrupoActaHipotecaria
        {
            get { return this._GrupoActaHipotecaria; }
            set { this._GrupoActaHipotecaria = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCRECDEU")]
        public int GrupoDeuda
        {
            get { return this._GrupoDeuda; }
            set { this._GrupoDeuda = value; }
        }

        /// <summary>
        /// Like the Grupo properties, this is an int that starts at 0. Nothing in the model ties it
        /// to MultiSeleccion, which is a separate bool.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCNO_SEL")]
        public int NoSeleccionable
        {
            get { return this._NoSeleccionable; }
            set { this._NoSeleccionable = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCRENORE")]
        public int GrupoRetencionNoResidentes
        {
            get { return this._GrupoRetencionNoResidentes; }
            set { this._GrupoRetencionNoResidentes = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCFASFFI")]
        public int GrupoFacturacionAutomatica
        {
            get { return this._GrupoFacturacionAutomatica; }
            set { this._GrupoFacturacionAutomatica = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_VHA")]
        public int GrupoVencimientoHacienda
        {
            get { return this._GrupoVencimientoHacienda; }
            set { this._GrupoVencimientoHacienda = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_VRE")]
        public int GrupoVencimientoRegistro
        {
            get { return this._GrupoVencimientoRegistro; }
            set { this._GrupoVencimientoRegistro = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_LED")]
        public int LibroEdificio
        {
            get { return this._LibroEdificio; }
            set { this._LibroEdificio = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_ACA")]
        public int AlteracionCatastral
        {
            get { return this._AlteracionCatastral; }
            set { this._AlteracionCatastral = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCNO_CAL")]
        public int NoListadoCalidad
        {
            get { return this._NoListadoCalidad; }
            set { this._NoListadoCalidad = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_TES")]
        public int Testamentaria
        {
            get { return this._Testamentaria; }
            set { this._Testamentaria = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_ADJ")]
        public int Adjudicacion
        {
            get { return this._Adjudicacion; }
            set { this._Adjudicacion = value; }
        }

        /// <summary>
        /// The four EsDocumento properties are independent ints. The model does not enforce that at
        /// most one of them is set for a given document.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_ADM")]
        public int EsDocumentoAdministrativo
        {
            get { return this._EsDocumentoAdministrativo; }
            set { this._EsDocumentoAdministrativo = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_NOT")]
        public int EsDocumentoNotarial
        {
            get { return this._EsDocumentoNotarial; }
            set { this._EsDocumentoNotarial = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_JUD")]
        public int EsDocumentoJudicial
        {
            get { return this._EsDocumentoJudicial; }
            set { this._EsDocumentoJudicial = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCES_PRI")]
        public int EsDocumentoPrivado
        {
            get { return this._EsDocumentoPrivado; }
            set { this._EsDocumentoPrivado = value; }
        }

        /// <summary>
        /// DOCCOMPLU and DOCLIQPLU are separate columns. The two Plusvalia-generation values can
        /// therefore be set independently of each other and of GrupoPlusvalia.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCCOMPLU")]
        public int GeneraComunicacionPlusvalia
        {
            get { return this._GeneraComunicacionPlusvalia; }
            set { this._GeneraComunicacionPlusvalia = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCLIQPLU")]
        public int GeneraLiquidacionPlusvalia
        {
            get { return this._GeneraLiquidacionPlusvalia; }
            set { this._GeneraLiquidacionPlusvalia = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCGASBAN")]
        public int DocumentoExpedientesGastosBanco
        {
            get { return this._DocumentoExpedientesGastosBanco; }
            set { this._DocumentoExpedientesGastosBanco = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("DOCCODSKY")]
        public int CodigoSkynet
        {
            get { return this._CodigoSkynet; }
            set { this._CodigoSkynet = value; }
        }

        /// <summary>
        /// MultiSeleccion has no DataTableColumnAssignation, so it is not tied to any column of the
        /// document row. It still travels in the data contract because of DataMemberAttribute.
        /// </summary>
        [DataMemberAttribute()]
        public bool MultiSeleccion
        {
            get { return this._MultiSeleccion; }
            set { this._MultiSeleccion = value; }
        }

        /// <summary>
        /// Every field has an initializer, so no property returns null on a fresh instance. For
        /// example, Descripcion is "" until it is set.
        /// </summary>
        private int _Codigo = 0;
        private string _Descripcion = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        private int _GrupoHipotecario = 0;
        private int _GrupoAgendaFirmas = 0;
        private int _GrupoPlusvalia = 0;
        private int _GrupoCancelacion = 0;
        private int _GrupoCompraventa = 0;
        private int _GrupoTransmitente600Banco = 0;
        private int _GrupoTransmision = 0;
        private int _GrupoNoHipotecario = 0;
        private int _GrupoExentoRappel = 0;
        private int _GrupoActaHipotecaria = 0;
        private int _GrupoDeuda = 0;
        private int _NoSeleccionable = 0;
        private int _GrupoRetencionNoResidentes = 0;
        private int _GrupoFacturacionAutomatica = 0;
        private int _GrupoVencimientoHacienda = 0;
        private int _GrupoVencimientoRegistro = 0;
        private int _LibroEdificio = 0;
        private int _AlteracionCatastral = 0;
        private int _NoListadoCalidad = 0;
        private int _Testamentaria = 0;
        private int _Adjudicacion = 0;
        private int _EsDocumentoAdministrativo = 0;
        private int _EsDocumentoNotarial = 0;
        private int _EsDocumentoJudicial = 0;
        private int _EsDocumentoPrivado = 0;
        private int _GeneraComunicacionPlusvalia = 0;
        private int _GeneraLiquidacionPlusvalia = 0;
        private int _DocumentoExpedientesGastosBanco = 0;
        private int _CodigoSkynet = 0;
        private bool _MultiSeleccion = false;

        /// <summary>
        /// Column names of the table this model reads, as the request classes build their fields and joins from them.
        /// </summary>
        public static class EntDocumentoCampos
        {
            /// <summary>
            /// This holds the same text as the attribute on Codigo. Changing one without the other
            /// would make them refer to different columns.
            /// </summary>
            public const string DOCCODIGO = "DOCCODIGO";
        }
    }
}
