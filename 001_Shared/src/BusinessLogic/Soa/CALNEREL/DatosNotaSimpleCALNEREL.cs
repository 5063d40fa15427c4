namespace Shared.BusinessLogic.Soa.CALNEREL
{
    /// <summary>
    /// Tomo, Libro and Folio together locate the entry in the registry. Finca1 holds the numeric
    /// part of the property and Finca2 the text part.
    /// </summary>
    public class DatosNotaSimpleCALNEREL
    {
        /// <summary>
        /// Virtual, Parcial, Otro
        /// </summary>
        public int VPO {get; set;}
        /// <summary>
        /// Urbano/Rústico
        /// </summary>
        public bool Urbana {get; set;}
        /// <summary>
        /// Tomo Libro Folio
        /// </summary>
        public int Tomo {get; set;}
        /// <summary>
        /// Tomo Libro Folio
        /// </summary>
        public int Libro {get; set;}
        /// <summary>
        /// Tomo Libro Folio
        /// </summary>
        public int Folio {get; set;}
        /// <summary>
        /// Numérico en BBDD
        /// </summary>
        public int Finca1 {get; set;}
        /// <summary>
        /// Para U es F en R el ultimo caracter de la finca
        /// </summary>
        public string Finca2 {get; set;}
        /// <summary>
        /// Registro
        /// </summary>
        public int Registro {get; set;}
        /// <summary>
        /// Identificación del Registro en la Plataforma
        /// </summary>
        public string Idufir {get; set;}
        /// <summary>
        /// Referencia Catastral
        /// </summary>
        public string ReferenciaCatastral {get; set;}
        /// <summary>
        /// Indica si sobre esta finca existe inscrita una participación indivisa en el registro
        /// </summary>
        public bool ParticipacionIndivisa {get; set;} 
	    /// <summary>
	    /// nombre del registro
	    /// </summary>
        public string LocalidadRegistro {get; set;}
    }
}
