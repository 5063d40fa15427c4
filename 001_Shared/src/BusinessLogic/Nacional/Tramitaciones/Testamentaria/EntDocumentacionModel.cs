/*
 * Holds one document record of the Testamentaria area as plain values read from a data row. It
 * carries the document's code, delegation, expediente and protocol numbers, document type,
 * reception date and who supplied it. It also carries documentary and legal validity dates with
 * their reasons, and the document and group names. Each property's DataTableColumnAssignation
 * names its column. The last three columns (IDODESCRI, GDONOMBRE, GDODESCRI) are not TDO columns;
 * EntDocumentacionRequest brings them in by joining the document-type and document-group tables.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Entidad Documentacion
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntDocumentacionModel
    {
        /// <summary>
        /// The unset defaults are zero, empty strings and DateTime.MinValue. Codes, type and dates
        /// are value types, so a missing value cannot be null and shows up as one of these defaults
        /// instead.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        /// <summary>
        /// Expediente and protocol codes are decimal, matching DbType.Decimal on the request side,
        /// so codes wider than a long still fit without overflow.
        /// </summary>
        private decimal _CodigoExpediente = 0;
        private decimal _CodigoProtocolo = 0;
        /// <summary>
        /// This is the join key for the document description. The request matches TDOTIPDOC against
        /// IDOCODIGO of the document table, so Documento holds the description for this code.
        /// </summary>
        private int _TipoDocumento = 0;
        /// <summary>
        /// Stays at DateTime.MinValue until a row assigns it. Code that compares or displays this
        /// date, or the two validity dates, sees that value for a date that was never set.
        /// </summary>
        private DateTime _FechaRecepcion = DateTime.MinValue;
        private string _AportadoPor = "";
        /// <summary>
        /// Documentary and legal validity each pair a date with a free-text reason. The request
        /// caps each reason at 200 characters.
        /// </summary>
        private DateTime _FechaValidezDocumental = DateTime.MinValue;
        private string _MotivoValidezDocumental = "";
        private DateTime _FechaValidezJuridica = DateTime.MinValue;
        private string _MotivoValidezJuridica = "";
        /// <summary>
        /// These three are descriptive values from joined tables, not from the document row itself.
        /// The model keeps no code for the group, only its name and description.
        /// </summary>
        private string _Documento = "";
        private string _GrupoDocumento = "";
        private string _DescripcionGrupo = "";
        
        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Delegacion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDODELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoExpediente
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOCODEXP")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// CodigoProtocolo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOCODPRO")]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// TipoDocumento
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOTIPDOC")]
        public int TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }

        /// <summary>
        /// FechaRecepcion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOFECREC")]
        public DateTime FechaRecepcion
        {
            get { return _FechaRecepcion; }
            set { _FechaRecepcion = value; }
        }

        /// <summary>
        /// AportadoPor
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOAPOPOR")]
        public string AportadoPor
        {
            get { return _AportadoPor; }
            set { _AportadoPor = value; }
        }

        /// <summary>
        /// FechaValidezDocumental
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOFECVDO")]
        public DateTime FechaValidezDocumental
        {
            get { return _FechaValidezDocumental; }
            set { _FechaValidezDocumental = value; }
        }

        /// <summary>
        /// MotivoValidezDocumental
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOMOTVDO")]
        public string MotivoValidezDocumental
        {
            get { return _MotivoValidezDocumental; }
            set { _MotivoValidezDocumental = value; }
        }

        /// <summary>
        /// FechaValidezJuridica
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOFECVJU")]
        public DateTime FechaValidezJuridica
        {
            get { return _FechaValidezJuridica; }
            set { _FechaValidezJuridica = value; }
        }

        /// <summary>
        /// MotivoValidezJuridica
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDOMOTVJU")]
        public string MotivoValidezJuridica
        {
            get { return _MotivoValidezJuridica; }
            set { _MotivoValidezJuridica = value; }
        }

        /// <summary>
        /// Documento
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IDODESCRI")]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        /// <summary>
        /// GrupoDocumento
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GDONOMBRE")]
        public string GrupoDocumento
        {
            get { return _GrupoDocumento; }
            set { _GrupoDocumento = value; }
        }

        /// <summary>
        /// DescripcionGrupo
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GDODESCRI")]
        public string DescripcionGrupo
        {
            get { return _DescripcionGrupo; }
            set { _DescripcionGrupo = value; }
        }
    }
}
