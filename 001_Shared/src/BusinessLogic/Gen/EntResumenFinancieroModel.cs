/*
 * Plain data holder for a financial summary row. Each property is filled from the DataTable column
 * named in its DataTableColumnAssignation and serialised through DataMember. The row carries
 * identifiers for unit and delegation, along with Tipo, Año and Mes. It also holds an Importe
 * total, the NumeroDocumentos and NumeroExpedientes counts, and display names for UnidadOperativa,
 * Empresa, Servicio and Delegacion. Every field starts at 0 or an empty string, so a property that
 * no column fills reads as 0 or "".
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [DataContract]
    [Serializable]
    public class EntResumenFinancieroModel
    {
        //Campos
        private int _Id = 0;
        private int _IdUnidadOperativa = 0;
        private int _IdDelegacion = 0;
        private int _Tipo = 0;
        /// <summary>
        /// Año and Mes are plain ints with no range check here, so a month of 0 or 13 passes
        /// through unchanged; 0 is also the value left when nothing assigns them.
        /// </summary>
        private int _Año = 0;
        private int _Mes = 0;
        /// <summary>
        /// decimal keeps base-10 amounts exact: 0.10 + 0.20 stays 0.30, which a double would not
        /// give.
        /// </summary>
        private decimal _Importe = 0;
        /// <summary>
        /// Counts are int, so each one tops out at 2,147,483,647.
        /// </summary>
        private int _NumeroDocumentos = 0;
        private int _NumeroExpedientes = 0;
        private string _UnidadOperativa = "";
        private string _Empresa = "";
        private string _Servicio = "";
        private string _Delegacion = "";
//Constructor
        public EntResumenFinancieroModel()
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
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            get {return _IdUnidadOperativa;}
            set {_IdUnidadOperativa = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("IdDelegacion")]
        public int IdDelegacion
        {
            get {return _IdDelegacion;}
            set {_IdDelegacion = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("Tipo")]
        public int Tipo
        {
            get {return _Tipo;}
            set {_Tipo = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("Año")]
        public int Año
        {
            get {return _Año;}
            set {_Año = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("Mes")]
        public int Mes
        {
            get {return _Mes;}
            set {_Mes = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("Importe")]
        public decimal Importe
        {
            get {return _Importe;}
            set {_Importe = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroDocumentos")]
        public int NumeroDocumentos
        {
            get {return _NumeroDocumentos;}
            set {_NumeroDocumentos = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("NumeroExpedientes")]
        public int NumeroExpedientes
        {
            get {return _NumeroExpedientes;}
            set {_NumeroExpedientes = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        {
            get {return _UnidadOperativa;}
            set {_UnidadOperativa = value;}
        }

        /// <summary>
        /// Empresa and Servicio are names only; the class holds numeric ids just for the unit and
        /// the delegation.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get {return _Empresa;}
            set {_Empresa = value;}
        }

        [DataMember]
        [DataTableColumnAssignation("Servicio")]
        public string Servicio
        {
            get {return _Servicio;}
            set {_Servicio = value;}
        }

        /// <summary>
        /// Mapped from a column named Delegacion, whereas EntPropuestaSuplidoModel reads the same
        /// kind of name from NombreDelegacion.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            get {return _Delegacion;}
            set {_Delegacion = value;}
        }
    }
}
