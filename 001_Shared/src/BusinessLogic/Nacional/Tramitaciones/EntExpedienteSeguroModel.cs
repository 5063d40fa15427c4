/*
 * Carries one DGTSEGPRO row as plain values: each property wraps a backing field, names its source
 * column through DataTableColumnAssignation and is marked DataMember for serialization. Most
 * columns are SGP ones, but Seguro maps SEGNOMBRE, which EntExpedienteSeguroRequest ties to the
 * DGTSEGURO table through a relation on SGPCODSEG. Strings start empty and numbers start at 0.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [global::System.Serializable()]
    [DataContract]
    public class EntExpedienteSeguroModel
    {
        private string _Delegacion = "";
        private long _Codigo = 0;
        private long _CodigoSeguro = 0;
        /// <summary>
        /// Contratado maps SGPSI_NO and is held as a long, like the other numeric columns, while
        /// EntExpedienteSeguroRequest declares these columns DbType.Int32.
        /// </summary>
        private long _Contratado = 0;
        private long _CodigoExpediente = 0;
        private long _CodigoProtocolo = 0;
        private string _Observaciones = "";
        /// <summary>
        /// Seguro is the only property whose column, SEGNOMBRE, is not an SGP column; it is filled
        /// only when the source row includes the DGTSEGURO side.
        /// </summary>
        private string _Seguro = "";

        public EntExpedienteSeguroModel()
        { }

        [DataTableColumnAssignation("SGPDELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataTableColumnAssignation("SGPCODIGO")]
        [DataMember]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SGPCODSEG")]
        public long CodigoSeguro
        {
            get { return _CodigoSeguro; }
            set { _CodigoSeguro = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("SGPSI_NO")]
        public long Contratado
        {
            get { return _Contratado; }
            set { _Contratado = value; }
        }

        [DataTableColumnAssignation("SGPCODEXP")]
        [DataMember]
        public long CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        [DataTableColumnAssignation("SGPCODPRO")]
        [DataMember]
        public long CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        [DataTableColumnAssignation("SGPOBSERV")]
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataTableColumnAssignation("SEGNOMBRE")]
        [DataMember]
        public string Seguro
        {
            get { return _Seguro; }
            set { _Seguro = value; }
        }
    }
}
