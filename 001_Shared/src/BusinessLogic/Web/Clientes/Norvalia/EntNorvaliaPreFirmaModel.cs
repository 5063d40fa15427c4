/*
 * Holds one row of the Norvalia pre-signing case list, which is wider than the DraraTia one. The
 * row carries the client name and tax number, an amount, a product subtype, a tutor, a notary,
 * observation text, a count of received deliveries, eleven dates and a state. Each property wraps
 * a private backing field, names its source column and is a DataMember. This lets one object be
 * filled from a result row and serialized out. Strings start empty, numbers at zero and dates at
 * DateTime.MinValue.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;
using System.Security.Policy;
namespace Shared.BusinessLogic.Web.Clientes.Norvalia
{
    /// <summary>
    /// This row has no Documento, Delegacion, NumeroObservaciones or CodigoExpediente. A Norvalia
    /// row can't become a DraraTia row without leaving those members at their defaults.
    /// </summary>
    [DataContract, Serializable()]
    public class EntNorvaliaPreFirmaModel
    {
        string _Expediente = "";
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        string _NumeroPropuesta = "";
        [DataMember]
        [DataTableColumnAssignation("EXPNUMBAN")]
        public string NumeroPropuesta
        {
            get { return _NumeroPropuesta; }
            set { _NumeroPropuesta = value; }
        }

        string _Cliente = "";
        [DataTableColumnAssignation("EXPCLINOM")]
        [DataMember]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// ClienteNIF comes from EXPCLINIF and is kept as a string, so leading zeros and any
        /// letters survive.
        /// </summary>
        string _ClienteNIF = "";
        [DataMember]
        [DataTableColumnAssignation("EXPCLINIF")]
        public string ClienteNIF
        {
            get { return _ClienteNIF; }
            set { _ClienteNIF = value; }
        }

        /// <summary>
        /// Importe reads PROVALESC as a decimal, which avoids binary floating-point rounding on
        /// amounts. new decimal(0) is the same value as 0m.
        /// </summary>
        decimal _Importe = new decimal(0);
        [DataTableColumnAssignation("PROVALESC")]
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        string _TipoSubTipoProducto = "";
        [DataMember]
        [DataTableColumnAssignation("SUBTIPO")]
        public string TipoSubTipoProducto
        {
            get { return _TipoSubTipoProducto; }
            set { _TipoSubTipoProducto = value; }
        }

        string _Tutor = "";
        [DataTableColumnAssignation("TUTOR")]
        [DataMember]
        public string Tutor
        {
            get { return _Tutor; }
            set { _Tutor = value; }
        }

        string _Notario = "";
        [DataMember]
        [DataTableColumnAssignation("NOTNOMBRE")]
        public string Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        /// <summary>
        /// Observaciones holds the PRBOBSERV text itself, whereas the DraraTia models only hold a
        /// count of observations.
        /// </summary>
        string _Observaciones = "";
        [DataTableColumnAssignation("PRBOBSERV")]
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// NumeroEnviosRecibidos is an int count from NUMEROENVIOS. The default 0 looks the same as
        /// a case that received nothing.
        /// </summary>
        int _NumeroEnviosRecibidos = 0;
        [DataMember]
        [DataTableColumnAssignation("NUMEROENVIOS")]
        public int NumeroEnviosRecibidos
        {
            get { return _NumeroEnviosRecibidos; }
            set { _NumeroEnviosRecibidos = value; }
        }

        /// <summary>
        /// FechaElevacionUHF reads PRBFECREC, the column the DraraTia models expose as
        /// FechaFijacion.
        /// </summary>
        DateTime _FechaElevacionUHF = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PRBFECREC")]
        public DateTime FechaElevacionUHF
        {
            get { return _FechaElevacionUHF; }
            set { _FechaElevacionUHF = value; }
        }

        /// <summary>
        /// The first and last document dates come from different columns, PRBFENDOC and
        /// FENTRADAULTIMO. Nothing here stops the last date from being earlier than the first, or
        /// from being set while the first is still MinValue.
        /// </summary>
        DateTime _FechaEntradaPrimerDocumento = DateTime.MinValue;
        [DataTableColumnAssignation("PRBFENDOC")]
        [DataMember]
        public DateTime FechaEntradaPrimerDocumento
        {
            get { return _FechaEntradaPrimerDocumento; }
            set { _FechaEntradaPrimerDocumento = value; }
        }

        DateTime _FechaEntradaUltimoDocumento = DateTime.MinValue;
        [DataTableColumnAssignation("FENTRADAULTIMO")]
        [DataMember]
        public DateTime FechaEntradaUltimoDocumento
        {
            get { return _FechaEntradaUltimoDocumento; }
            set { _FechaEntradaUltimoDocumento = value; }
        }

        DateTime _FechaFirma = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PROFECESC")]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }

        /// <summary>
        /// The appraisal and note steps each have a request date and a receipt date in separate
        /// columns. Each pair is independent, so a receipt date can be filled while its request
        /// date remains DateTime.MinValue.
        /// </summary>
        DateTime _FechaSolicitudTasacion = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("NOTTASFSO")]
        public DateTime FechaSolicitudTasacion
        {
            get { return _FechaSolicitudTasacion; }
            set { _FechaSolicitudTasacion = value; }
        }

        DateTime _FechaRecepcionTasacion = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("NOTTASFRO")]
        public DateTime FechaRecepcionTasacion
        {
            get { return _FechaRecepcionTasacion; }
            set { _FechaRecepcionTasacion = value; }
        }

        DateTime _FechaSolicitudNota = DateTime.MinValue;
        [DataTableColumnAssignation("NOTGESFSO")]
        [DataMember]
        public DateTime FechaSolicitudNota
        {
            get { return _FechaSolicitudNota; }
            set { _FechaSolicitudNota = value; }
        }

        /// <summary>
        /// This property shares the PRBFECENT column with FechaRecepcionExpediente in the DraraTia
        /// pre-signing model.
        /// </summary>
        DateTime _FechaAuxiliarNota = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("PRBFECENT")]
        public DateTime FechaAuxiliarNota
        {
            get { return _FechaAuxiliarNota; }
            set { _FechaAuxiliarNota = value; }
        }

        DateTime _FechaRecepcionNota = DateTime.MinValue;
        [DataTableColumnAssignation("NOTGESFRE")]
        [DataMember]
        public DateTime FechaRecepcionNota
        {
            get { return _FechaRecepcionNota; }
            set { _FechaRecepcionNota = value; }
        }

        /// <summary>
        /// FAPROBACION is a different column from the PRBVALOPE that the DraraTia pre-signing model
        /// reads as FechaAprobacion.
        /// </summary>
        DateTime _FechaAprobacionOperacion = DateTime.MinValue;
        [DataTableColumnAssignation("FAPROBACION")]
        [DataMember]
        public DateTime FechaAprobacionOperacion
        {
            get { return _FechaAprobacionOperacion; }
            set { _FechaAprobacionOperacion = value; }
        }

        /// <summary>
        /// UltimaModificacion reads EXPFECUMO and, like the other dates, stays DateTime.MinValue
        /// when no value is assigned.
        /// </summary>
        DateTime _UltimaModificacion = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("EXPFECUMO")]
        public DateTime UltimaModificacion
        {
            get { return _UltimaModificacion; }
            set { _UltimaModificacion = value; }
        }

        /// <summary>
        /// Unlike the DraraTia models, Estado here is read from the ESTADO column.
        /// </summary>
        string _Estado = "";
        [DataMember]
        [DataTableColumnAssignation("ESTADO")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
    }
}
