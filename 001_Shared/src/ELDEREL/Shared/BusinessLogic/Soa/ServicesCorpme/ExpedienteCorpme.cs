/*
 * Plain mutable holder of identifiers. It stores procedence code, delegation, expediente and
 * protocol numbers as text, and integer expediente, protocol and protocol-registro ids. It keeps a
 * parallel set for a related expediente, plus a register-code equivalence, a company id and an
 * EntProtocoloRegistroRequest. No property validates or derives anything: each getter returns what
 * its setter last stored.
 */
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;

namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    public class ExpedienteCorpme
    {
        /// <summary>
        /// Unset int members read 0 and unset string or reference members read null, so an id of 0
        /// cannot be told apart from one never assigned.
        /// </summary>
        private int _CodigoProcedencia;
        private string _Delegacion;
        private string _NumeroExpediente;
        private string _NumeroProtocolo;
        private int _IdExpediente;
        private int _IdProtocolo;
        private int _IdProtocoloRegistro;
        /// <summary>
        /// The related expediente id is held as a string, while IdExpediente is an int, so
        /// comparing them needs a conversion.
        /// </summary>
        private string _IdExpedienteRelacionado;
        private int _IdProtocoloRelacionado;
        private int _IdProtocoloRegistroRelacionado;
        private int _IdDelegacion;
        private string _DelegacionRelacionada;
        private string _NumeroExpedienteRelacionado;
        private string _NumeroProtocoloRelacionado;
        /// <summary>
        /// These two members keep a lower-case first letter in both field and property. Anything
        /// that looks members up by name, such as reflection or serializers, sees that exact
        /// casing.
        /// </summary>
        private int _equivalenciaCodigoRegistroCorpmeToCodigoRegistroDiagonal;
        private int _idEmpresa;
        private EntProtocoloRegistroRequest _ProtocoloRegistro;
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        public string NumeroExpediente { get { return _NumeroExpediente; } set { _NumeroExpediente = value; } }
        public string NumeroProtocolo { get { return _NumeroProtocolo; } set { _NumeroProtocolo = value; } }

        public int IdExpediente { get { return _IdExpediente; } set { _IdExpediente = value; } }
        public int IdProtocolo { get { return _IdProtocolo; } set { _IdProtocolo = value; } }
        public int IdProtocoloRegistro { get { return _IdProtocoloRegistro; } set { _IdProtocoloRegistro = value; } }

        public string IdExpedienteRelacionado { get { return _IdExpedienteRelacionado; } set { _IdExpedienteRelacionado = value; } }
        public int IdProtocoloRelacionado { get { return _IdProtocoloRelacionado; } set { _IdProtocoloRelacionado = value; } }
        public int IdProtocoloRegistroRelacionado { get { return _IdProtocoloRegistroRelacionado; } set { _IdProtocoloRegistroRelacionado = value; } }

        public int IdDelegacion { get { return _IdDelegacion; } set { _IdDelegacion = value; } }
        public string DelegacionRelacionada { get { return _DelegacionRelacionada; } set { _DelegacionRelacionada = value; } }
        public string NumeroExpedienteRelacionado { get { return _NumeroExpedienteRelacionado; } set { _NumeroExpedienteRelacionado = value; } }
        public string NumeroProtocoloRelacionado { get { return _NumeroProtocoloRelacionado; } set { _NumeroProtocoloRelacionado = value; } }
        public int equivalenciaCodigoRegistroCorpmeToCodigoRegistroDiagonal { get { return _equivalenciaCodigoRegistroCorpmeToCodigoRegistroDiagonal; } set { _equivalenciaCodigoRegistroCorpmeToCodigoRegistroDiagonal = value; } }
        public int idEmpresa { get { return _idEmpresa; } set { _idEmpresa = value; } }
        public EntProtocoloRegistroRequest ProtocoloRegistro { get { return _ProtocoloRegistro; } set { _ProtocoloRegistro = value; } }
    }
}
