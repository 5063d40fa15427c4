/*
 * Holds one proposal record for an expediente as a flat, serializable set of properties, each
 * backed by a private field and tagged with DataMember and a DataTableColumnAssignation naming a
 * PRB-prefixed column. The values are strings, long and Int32 codes, and many DateTime moments. No
 * setter checks or converts anything, so empty strings, null, negative numbers and any date are
 * stored as given. No logic links the properties, so they can be set in any order.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    [DataContract]
    public class EntExpedientePropuestaModel
    {
        /// <summary>
        /// Defaults are "" for strings, 0 for numbers and DateTime.MinValue for dates, which equals
        /// default(DateTime). DataContractSerializer builds objects without running initializers,
        /// so a missing date or number still matches these defaults, but a missing string arrives
        /// as null, not "".
        /// </summary>
        private string _Delegacion = "";
        private long _Codigo = 0L;
        private DateTime _FechaCreacion = DateTime.MinValue;
        private DateTime _FechaEntrada = DateTime.MinValue;
        /// <summary>
        /// _CodigoExpediente is a long here, while
        /// EntExpedienteCaracteristicasBancoModel.CodigoExpediente is an Int32. Copying from here
        /// to there needs an explicit cast, which wraps in an unchecked context; for example,
        /// 2,147,483,648 becomes -2,147,483,648.
        /// </summary>
        private long _CodigoExpediente = 0;
        private long _CodigoUsuario = 0;
        private string _CodigoRetraso = "";
        private long _CodigoCanal = 0;
        private int _TasacionPedidaPorNosotros = 0;
        private long _CodigoProtocolo = 0;
        private long _CodigoFincaRegistral = 0;
        private string _Observaciones = "";
        private long _TutorAsignado = 0;
        private DateTime _FechaValidacionOperacion = DateTime.MinValue;
        private DateTime _FechaRecepcionOferta = DateTime.MinValue;
        private DateTime _FechaEnvioOferta = DateTime.MinValue;
        private DateTime _FechaEntregaOferta = DateTime.MinValue;
        private DateTime _FechaEntregaActa = DateTime.MinValue;
        private DateTime _FechaEmisionCertificado = DateTime.MinValue;
        private DateTime _FechaEnervacion = DateTime.MinValue;
        private DateTime _FechaCierreActa = DateTime.MinValue;
        /// <summary>
        /// _Fecha is an Int32 that starts at 0, unlike the DateTime fields around it, which start
        /// at MinValue.
        /// </summary>
        private Int32 _Fecha = 0;
        private DateTime _FechaDigitalizacion = DateTime.MinValue;
        private DateTime _FechaOferta = DateTime.MinValue;
        private string _CodificadorVehiculo = "";
        private string _CarenciasDocumentales = "";
        private DateTime _FechaEntregaDocumentacion = DateTime.MinValue;
        private DateTime _FechaEntregaDocumentacionRestante = DateTime.MinValue;
        private string _CarenciasDocumentalesIniciales = "";
        private string _Segmento = "";
        private DateTime _FechaFirmaPropuesta = DateTime.MinValue;
        private Int32 _NoHacerTasacion = 0;

        /// <summary>
        /// DataContractSerializer does not call this constructor, so code placed here would run
        /// only for instances created with new.
        /// </summary>
        public EntExpedientePropuestaModel()
        {
        }

        /// <summary>
        /// Delegacion has no length check here, while the Request counterpart for CARDELEGA carries
        /// StringLengthValidator(3). This model applies no such limit to PRBDELEGA.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Codigo is a 64-bit long initialized with the 0L literal and mapped to PRBCODINT. It
        /// holds values beyond Int32.MaxValue (2,147,483,647) without loss.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBCODINT")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// FechaCreacion returns DateTime.MinValue until it is set. A test against MinValue cannot
        /// tell an unset date from one that was explicitly assigned MinValue.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBFECREC")]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBFECENT")]
        public DateTime FechaEntrada
        {
            get { return _FechaEntrada; }
            set { _FechaEntrada = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBCODEXP")]
        public long CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBUSUCOD")]
        public long CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBCODRET")]
        public string CodigoRetraso
        {
            get { return _CodigoRetraso; }
            set { _CodigoRetraso = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBCODCAN")]
        public long CodigoCanal
        {
            get { return _CodigoCanal; }
            set { _CodigoCanal = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBTAXNOS")]
        public int TasacionPedidaPorNosotros
        {
            get { return _TasacionPedidaPorNosotros; }
            set { _TasacionPedidaPorNosotros = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBPROTOC")]
        public long CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBFINREG")]
        public long CodigoFincaRegistral
        {
            get { return _CodigoFincaRegistral; }
            set { _CodigoFincaRegistral = value; }
        }
        /// <summary>
        /// Observaciones carries no StringLengthValidator, unlike the string Fields of
        /// EntExpedienteCaracteristicasBancoRequest, so this model accepts text of any length.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBOBSERV")]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBTUTASI")]
        public long TutorAsignado
        {
            get { return _TutorAsignado; }
            set { _TutorAsignado = value; }
        }
        /// <summary>
        /// No ordering rule links the DateTime properties from FechaValidacionOperacion to
        /// FechaCierreActa; each date is stored on its own.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBVALOPE")]
        public DateTime FechaValidacionOperacion
        {
            get { return _FechaValidacionOperacion; }
            set { _FechaValidacionOperacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBRECOFE")]
        public DateTime FechaRecepcionOferta
        {
            get { return _FechaRecepcionOferta; }
            set { _FechaRecepcionOferta = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBENVOFE")]
        public DateTime FechaEnvioOferta
        {
            get { return _FechaEnvioOferta; }
            set { _FechaEnvioOferta = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBENTOFE")]
        public DateTime FechaEntregaOferta
        {
            get { return _FechaEntregaOferta; }
            set { _FechaEntregaOferta = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBENTACT")]
        public DateTime FechaEntregaActa
        {
            get { return _FechaEntregaActa; }
            set { _FechaEntregaActa = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBEMICER")]
        public DateTime FechaEmisionCertificado
        {
            get { return _FechaEmisionCertificado; }
            set { _FechaEmisionCertificado = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBENERVA")]
        public DateTime FechaEnervacion
        {
            get { return _FechaEnervacion; }
            set { _FechaEnervacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBCIEACT")]
        public DateTime FechaCierreActa
        {
            get { return _FechaCierreActa; }
            set { _FechaCierreActa = value; }
        }
        /// <summary>
        /// The Fecha property exposes the Int32 _Fecha, so DateTime arithmetic and formatting do
        /// not apply to it. It pairs with column PRBDIGITA, while FechaDigitalizacion pairs with
        /// PRBFECDIG.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBDIGITA")]
        public Int32 Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        /// <summary>
        /// FechaDigitalizacion is a full DateTime. It and Fecha are independent fields, so setting
        /// one never updates the other.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBFECDIG")]
        public DateTime FechaDigitalizacion
        {
            get { return _FechaDigitalizacion; }
            set { _FechaDigitalizacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBFECOFE")]
        public DateTime FechaOferta
        {
            get { return _FechaOferta; }
            set { _FechaOferta = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBCODVEH")]
        public string CodificadorVehiculo
        {
            get { return _CodificadorVehiculo; }
            set { _CodificadorVehiculo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBCARDOC")]
        public string CarenciasDocumentales
        {
            get { return _CarenciasDocumentales; }
            set { _CarenciasDocumentales = value; }
        }
        /// <summary>
        /// FechaEntregaDocumentacion and FechaEntregaDocumentacionRestante are separate dates with
        /// no ordering enforced, so the second may be earlier than the first or left at MinValue.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBFENDOC")]
        public DateTime FechaEntregaDocumentacion
        {
            get { return _FechaEntregaDocumentacion; }
            set { _FechaEntregaDocumentacion = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBFEDFAL")]
        public DateTime FechaEntregaDocumentacionRestante
        {
            get { return _FechaEntregaDocumentacionRestante; }
            set { _FechaEntregaDocumentacionRestante = value; }
        }
        /// <summary>
        /// CarenciasDocumentalesIniciales is a separate string from CarenciasDocumentales
        /// (PRBCARDOA versus PRBCARDOC), and changing one leaves the other untouched.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBCARDOA")]
        public string CarenciasDocumentalesIniciales
        {
            get { return _CarenciasDocumentalesIniciales; }
            set { _CarenciasDocumentalesIniciales = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBCODSGM")]
        public string Segmento
        {
            get { return _Segmento; }
            set { _Segmento = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRBFFIPGE")]
        public DateTime FechaFirmaPropuesta
        {
            get { return _FechaFirmaPropuesta; }
            set { _FechaFirmaPropuesta = value; }
        }
        /// <summary>
        /// NoHacerTasacion, the last member, is an Int32 that starts at 0 and is mapped to
        /// PRBTAS_NO. Like TasacionPedidaPorNosotros, it is a plain integer, so any value is
        /// accepted.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("PRBTAS_NO")]
        public Int32 NoHacerTasacion
        {
            get { return _NoHacerTasacion; }
            set { _NoHacerTasacion = value; }
        }
    }
}
