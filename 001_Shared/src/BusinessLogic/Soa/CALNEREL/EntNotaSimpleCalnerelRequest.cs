namespace Shared.BusinessLogic.Soa.CALNEREL
{
    /// <summary>
    /// Has the same property data as DatosNotaSimpleCALNEREL, plus the transaction and document ids. A
    /// field added there has to be added here as well.
    /// </summary>
    public class EntNotaSimpleCalnerelRequest
    {
        /// <summary>
        /// Id de la transacción del adorno
        /// </summary>
        public string TransactionId { get; set; } // Pasar la id de transacción del adorno

        /// <summary>
        /// IDFichero del adorno concreto
        /// </summary>
        public string DocumentId { get; set; } // Pasar la id del Fichero del adorno

        public int VPO { get; set; }
        public bool Urbana { get; set; }
        public int Tomo { get; set; }
        public int Libro { get; set; }
        public int Folio { get; set; }
        public int Finca1 { get; set; }
        public string Finca2 { get; set; }
        public int Registro { get; set; }
        public string Idufir { get; set; }
        public string ReferenciaCatastral { get; set; }
        public bool ParticipacionIndivisa { get; set; }
        public string LocalidadRegistro { get; set; }
    }
}
