/*
 * Holds one row that links a case file to an archive folder, flattened from the join built by
 * EntArchivoExpedienteRequest. The EXC columns are the link's own keys. ARCDESCRI and ARCANYARC
 * come from the archive, ACADESCRI from the folder and EXPNUMEXP from the case file.
 * DataTableColumnAssignation ties each property to its column.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntArchivoExpedienteModel
    {
        /// <summary>
        /// The defaults are "" and 0, so columns missing from the result leave these values in
        /// place, not null.
        /// </summary>
        private string _Delegacion = "";
        private decimal _CodigoArchivo = 0;
        private decimal _CodigoCarpeta = 0;
        private decimal _CodigoExpediente = 0;
        private string _Archivo = "";
        private string _Anyo = "";
        private string _Carpeta = "";
        private string _NumeroExpediente = "";

        [DataMember]
        [DataTableColumnAssignation("EXCDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EXCCODARC")]
        public decimal CodigoArchivo
        {
            get { return _CodigoArchivo; }
            set { _CodigoArchivo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EXCCODCAR")]
        public decimal CodigoCarpeta
        {
            get { return _CodigoCarpeta; }
            set { _CodigoCarpeta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("EXCCODEXP")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Archivo and Año hold the description and year of the archive row joined by code and
        /// delegation.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ARCDESCRI")]
        public string Archivo
        {
            get { return _Archivo; }
            set { _Archivo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ARCANYARC")]
        public string Año
        {
            get { return _Anyo; }
            set { _Anyo = value; }
        }

        /// <summary>
        /// Carpeta holds the folder's description (ACADESCRI), not its code. The code is
        /// CodigoCarpeta.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ACADESCRI")]
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }

        /// <summary>
        /// NumeroExpediente is the readable case file number from EXPNUMEXP. CodigoExpediente holds
        /// the internal key it was joined on.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

    }
}
