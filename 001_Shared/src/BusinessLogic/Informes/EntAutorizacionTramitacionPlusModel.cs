using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Informes
{
    /// <summary>
    /// Filter for the direct-debit authorisation report. Only CodigoExpediente carries DataMember,
    /// so under the data contract serializer Fecha and the three flags are not sent and arrive as
    /// null or false on the other side.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntAutorizacionCargoPFFilter
    {
        /// <summary>
        /// Nullable so that "no case selected" is distinct from case code 0.
        /// </summary>
        private int? _CodigoExpediente;
        private DateTime? _Fecha;

        [DataMember]
        public int? CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        public DateTime? Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        /// <summary>
        /// These auto-properties have no DataMember, so they keep their defaults (false) when the
        /// filter is passed over a WCF contract.
        /// </summary>
        public bool MostrarNombreEntidad { get; set; }
        public bool MostrarADeudosSepa { get; set; }
        public bool MostrarImportesRedondeados { get; set; }
    }

    /// <summary>
    /// Filter for the simple-copy consent report: the case code and report date, both nullable and
    /// both sent in the contract.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntAutorizacionEnvioCopiaSimpleFilter
    {
        private int? _CodigoExpediente;
        private DateTime? _FechaInforme;

        [DataMember]
        public int? CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        public DateTime? FechaInforme
        {
            get { return _FechaInforme; }
            set { _FechaInforme = value; }
        }
    }

    /// <summary>
    /// Filter for the handling authorisation report. EsPorOrden is a plain bool and defaults to
    /// false when not set.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntAutorizacionTramitacionFilter
    {
        private int? _CodigoExpediente;
        private DateTime? _FechaInforme;
        private bool _EsPorOrden;

        [DataMember]
        public int? CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        public DateTime? FechaInforme
        {
            get { return _FechaInforme; }
            set { _FechaInforme = value; }
        }
        [DataMember]
        public bool EsPorOrden
        {
            get { return _EsPorOrden; }
            set { _EsPorOrden = value; }
        }
    }

    /// <summary>
    /// Same shape as EntAutorizacionEnvioCopiaSimpleFilter but a separate contract type, so a
    /// change to one does not carry over to the other.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntAutorizacionTramitacionPlusFilter
    {
        /// <summary>
        /// Null case code or date means the value was not chosen; any check for this happens
        /// outside this class.
        /// </summary>
        private int? _CodigoExpediente;
        private DateTime? _FechaInforme;

        [DataMember]
        public int? CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        public DateTime? FechaInforme
        {
            get { return _FechaInforme; }
            set { _FechaInforme = value; }
        }
    }
}
