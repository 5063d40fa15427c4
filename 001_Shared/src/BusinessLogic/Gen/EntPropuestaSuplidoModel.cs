/*
 * Plain data holder for one PropuestaSuplido result row. Each property carries a
 * DataTableColumnAssignation naming the DataTable column it is filled from, plus a DataMember so
 * that it serialises. Fields start at 0 or an empty string, so a property that no column fills
 * reads as 0 or "" rather than null. The TipoSuplido and NombreDelegacion columns match the
 * aliases projected by EntPropuestaSuplidoRequest, which is where the joined names come from.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [DataContract]
    [Serializable]
    public class EntPropuestaSuplidoModel
    {
        //Campos
        private int _Id = 0;
        private int _IdPropuesta = 0;
        private int _IdTipoSuplido = 0;
        /// <summary>
        /// decimal, matching the Decimal DbType of the Importe column in the request class.
        /// </summary>
        private decimal _Importe = 0;
        private string _IdOperacion = "";
        private string _IdExpediente = "";
        private string _IdReferenciaCliente = "";
        private int _IdDelegacion = 0;
        /// <summary>
        /// Default "" rather than null, so display code can use these names without a null check.
        /// </summary>
        private string _TipoSuplido = "";
        private string _Delegacion = "";
//Constructor
        public EntPropuestaSuplidoModel()
        {
        }

        //Propiedades
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get {return _Id;}
            set {_Id = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("IdPropuesta")]
        public int IdPropuesta
        {
            get {return _IdPropuesta;}
            set {_IdPropuesta = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("IdTipoSuplido")]
        public int IdTipoSuplido
        {
            get {return _IdTipoSuplido;}
            set {_IdTipoSuplido = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get {return _Importe;}
            set {_Importe = value;}
        }

        /// <summary>
        /// Filled from the TipoSuplido alias of TipoSuplido.Nombre, the name of the type behind
        /// IdTipoSuplido.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TipoSuplido")]
        public string TipoSuplido
        {
            get {return _TipoSuplido;}
            set {_TipoSuplido = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("IdOperacion")]
        public string IdOperacion
        {
            get {return _IdOperacion;}
            set {_IdOperacion = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("IdExpediente")]
        public string IdExpediente
        {
            get {return _IdExpediente;}
            set {_IdExpediente = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("IdReferenciaCliente")]
        public string IdReferenciaCliente
        {
            get {return _IdReferenciaCliente;}
            set {_IdReferenciaCliente = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("IdDelegacion")]
        public int IdDelegacion
        {
            get {return _IdDelegacion;}
            set {_IdDelegacion = value;}
        }

        /// <summary>
        /// Read from the column NombreDelegacion, the alias the request gives Delegacion.Nombre,
        /// not from a column named Delegacion.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("NombreDelegacion")]
        public string Delegacion
        {
            get {return _Delegacion;}
            set {_Delegacion = value;}
        }
    }
}
