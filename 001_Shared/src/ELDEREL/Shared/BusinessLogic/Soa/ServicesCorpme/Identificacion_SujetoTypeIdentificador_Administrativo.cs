namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    /// <summary>
    /// This is a struct, so assigning it copies it. Changing a copy does not change the original
    /// held elsewhere.
    /// </summary>
    public struct Identificacion_SujetoTypeIdentificador_Administrativo
    {
        /// <summary>
        /// Tipo del identificador, para el caso del NIF podrá distinguirse entre NIF personal o CIF
        /// </summary>
        public ServiceCorpme.Identificacion_SujetoTypeIdentificador_AdministrativoTipo Tipo { get; set; }

        /// <summary>
        /// Número del documento NIF, según el caso de una personas física o jurídica
        /// </summary>
        public string Numero_Documento { get; set; }
    }
}
