/*
 * A serializable data-contract class for one AbonoSuplido row, holding plain values rather than
 * query metadata. Each property's DataTableColumnAssignation names the result column it takes its
 * value from. These names line up with the column expressions and aliases declared in
 * EntAbonoSuplidoRequest, so a row from that query can fill this model. Every property is also a
 * DataMember, so all ten values travel when the object is serialized.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Gen
{
	[Serializable]
    [DataContract]
    public class EntAbonoSuplidoModel
    {
		/// <summary>
		/// Backing fields start at 0 or an empty string, so a property that is never assigned reads
		/// as 0 or "" and never as null.
		/// </summary>
		private int _Id = 0;
		private int _IdAbono = 0;
		private int _IdTipoSuplido = 0;
		private decimal _Importe = 0;
		private string _IdExpediente = "";
		private string _IdOperacion = "";
		private string _IdReferenciaCliente = "";
		private int _IdDelegacion = 0;
		private string _TipoSuplido = "";
		private string _Delegacion = "";
		
		[DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		
		[DataTableColumnAssignation("IdAbono")]
        [DataMember]
        public int IdAbono
        {
            get { return _IdAbono; }
            set { _IdAbono = value; }
        }
		
		[DataTableColumnAssignation("IdTipoSuplido")]
        [DataMember]
        public int IdTipoSuplido
        {
            get { return _IdTipoSuplido; }
            set { _IdTipoSuplido = value; }
        }
		
		[DataTableColumnAssignation("Importe")]
        [DataMember]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
		
		/// <summary>
		/// The column name "TipoSuplido" matches the alias in EntAbonoSuplidoRequest's
		/// "TipoSuplido.Nombre AS TipoSuplido", so this value comes from the joined TipoSuplido
		/// table and not from AbonoSuplido itself.
		/// </summary>
		[DataTableColumnAssignation("TipoSuplido")]
        [DataMember]
        public string TipoSuplido
        {
            get { return _TipoSuplido; }
            set { _TipoSuplido = value; }
        }
		
		[DataTableColumnAssignation("IdExpediente")]
        [DataMember]
        public string IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }
		
		[DataTableColumnAssignation("IdOperacion")]
        [DataMember]
        public string IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }
		
		[DataTableColumnAssignation("IdReferenciaCliente")]
        [DataMember]
        public string IdReferenciaCliente
        {
            get { return _IdReferenciaCliente; }
            set { _IdReferenciaCliente = value; }
        }
		
		[DataTableColumnAssignation("IdDelegacion")]
        [DataMember]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }
		
		/// <summary>
		/// The property is named Delegacion but reads the column "NombreDelegacion", which is the
		/// alias that EntAbonoSuplidoRequest gives to Delegacion.Nombre. If the property and the
		/// alias are renamed separately, the value stays "".
		/// </summary>
		[DataTableColumnAssignation("NombreDelegacion")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
    }
}
