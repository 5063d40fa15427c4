/*
 * Carries one DGTEXPREL row as plain values: each property wraps a backing field, names its EXP
 * column through DataTableColumnAssignation and is marked DataMember for serialization. The
 * backing fields start at 0 or the empty string, so a new instance holds no nulls until a caller
 * assigns one.
 */
using System;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [global::System.Serializable()]
    [DataContract]
    public class EntExpedienteRelacionadoModel
    {
        private int _Codigo = 0;
        private int _CodigoExpediente = 0;
        private string _Delegacion = "";
        private string _NumeroExpedienteRelacionado = "";
        /// <summary>
        /// Automatico is held as an int here, and EntExpedienteRelacionadoRequest declares
        /// EXPAUTOMA as DbType.Int32 with a numeric validator.
        /// </summary>
        private int _Automatico = 0;

        public EntExpedienteRelacionadoModel()
        {}

        [DataTableColumnAssignation("EXPRELID")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EXPNUMINT")]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        
        [DataTableColumnAssignation("EXPDELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        
        [DataTableColumnAssignation("EXPNUMEXP")]
        [DataMember]
        public string NumeroExpedienteRelacionado
        {
            get { return _NumeroExpedienteRelacionado; }
            set { _NumeroExpedienteRelacionado = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EXPAUTOMA")]
        public int Automatico
        {
            get { return _Automatico; }
            set { _Automatico = value; }
        }
    }
}
