/*
 * Holds one suplido line of an invoice as plain values, each filled from the result column named
 * by its DataTableColumnAssignation attribute and exposed through DataMember. Besides the ids and
 * Importe, it carries the text columns TipoSuplido and NombreDelegacion.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntFacturaSuplidoModel
    {
        /// <summary>
        /// Ints start at 0 and strings start empty. DataContractSerializer skips these
        /// initializers, so deserialized instances keep null for strings absent from the payload.
        /// </summary>
        private int _Id = 0;
        private int _IdFactura = 0;
        private int _IdTipoSuplido = 0;
        private decimal _Importe = 0;
        /// <summary>
        /// IdExpediente, IdOperacion and IdReferenciaCliente are strings despite their prefix,
        /// unlike IdDelegacion and IdTipoSuplido, which are ints.
        /// </summary>
        private string _IdExpediente = "";
        private string _IdOperacion = "";
        private string _IdReferenciaCliente = "";
        private int _IdDelegacion = 0;

        private string _TipoSuplido = "";
        private string _Delegacion = "";

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get => _Id;
            set => _Id = value;
        }


        [DataMember]
        [DataTableColumnAssignation("IdFactura")]
        public int IdFactura
        {
            get => _IdFactura;
            set => _IdFactura = value;
        }

        [DataMember]
        [DataTableColumnAssignation("IdTipoSuplido")]
        public int IdTipoSuplido
        {
            get => _IdTipoSuplido;
            set => _IdTipoSuplido = value;
        }

        [DataMember]
        [DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get => _Importe;
            set => _Importe = value;
        }

        /// <summary>
        /// TipoSuplido reads a text column alongside IdTipoSuplido; the model does not check that
        /// the two agree.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoSuplido")]
        public string TipoSuplido
        {
            get => _TipoSuplido;
            set => _TipoSuplido = value;
        }

        [DataMember]
        [DataTableColumnAssignation("IdExpediente")]
        public string IdExpediente
        {
            get => _IdExpediente;
            set => _IdExpediente = value;
        }

        [DataMember]
        [DataTableColumnAssignation("IdOperacion")]
        public string IdOperacion
        {
            get => _IdOperacion;
            set => _IdOperacion = value;
        }

        [DataMember]
        [DataTableColumnAssignation("IdReferenciaCliente")]
        public string IdReferenciaCliente
        {
            get => _IdReferenciaCliente;
            set => _IdReferenciaCliente = value;
        }

        [DataMember]
        [DataTableColumnAssignation("IdDelegacion")]
        public int IdDelegacion
        {
            get => _IdDelegacion;
            set => _IdDelegacion = value;
        }

        /// <summary>
        /// The property is named Delegacion, but the column it is mapped from is NombreDelegacion;
        /// renaming either side breaks the mapping.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreDelegacion")]
        public string Delegacion
        {
            get => _Delegacion;
            set => _Delegacion = value;
        }
    }
}
