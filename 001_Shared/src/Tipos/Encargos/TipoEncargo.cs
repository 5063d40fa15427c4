/*
 * Work-order origins, request kinds per origin, entity codes, tax-limit regions, appraisal and
 * registry-note request types, and processing stages.
 */
namespace Shared.Tipos.Encargos
{
    /// <summary>
    /// Ordinal values; ValsaNixSur is last so that earlier stored origins keep their numbers.
    /// </summary>
    public enum TipoProcedenciaEncargo { ValsaNix, CydaLix, Web, DORNETEC, CALNEREL, Brivetro, BrivetroTestamentarias, Evrerix, Beltevex, Gartelio, ValsaNixSur }

    public enum TipoEncargoWeb { AltaOperacion }

    public enum TipoEncargoING { Alta, Modificación }

    /// <summary>
    /// Numbering starts at 1, so AltaOperacion is 1 and CancOperacionVerif is 11, and 0 has no
    /// member.
    /// </summary>
    public enum TipoEncargoValsaNix
    {
        AltaOperacion = 1,
        ConsultaEstadoOperacion,
        InformarFecha,
        AnulacionSolicitud,
        SolicitudDocumentacion,
        RecepcionDocumentacion,
        ModificacionOperacion,
        AltaModifBienes,
        AltaOperacionVerif, 
        ModifOperacionVerif,
        CancOperacionVerif,
    }

    public enum TipoEncargoBrivetro { AltaOperacion = 1, ActualizacionOperacion }

    public enum TipoEncargoDORNETEC { AltaOperacion = 1, ActualizacionOperacion }

    /// <summary>
    /// Unlike the Brivetro and DORNETEC request enums, AltaOperacion here is 0.
    /// </summary>
    public enum TipoEncargoBeltevex { AltaOperacion }

    public static class TipoProcedenciaEntidad
    {
        /// <summary>
        /// Brivetro and TaldeMex share "0081", so a lookup by code cannot tell them apart.
        /// </summary>
        public const string DORNETEC = "0182";
        public const string Brivetro = "0081";
        public const string TaldeMex = "0081";
    }

    public enum TipoLimiteHacienda { Cataluña, Baleares, Canarias, Aragon, Otro, Pamplona }

    /// <summary>
    /// TasacionyNotaSimple is 3, the sum of Tasacion 1 and NotaSimple 2. Shared.Tipos.Inmuebles
    /// declares a different TipoSolicitud, so code importing both namespaces must qualify the name.
    /// </summary>
    public enum TipoSolicitud {Tasacion=1, NotaSimple=2, TasacionyNotaSimple=3}

    public enum TipoTasacion {Certificacion=1, Actualizacion=2}

    public enum TipoNota { Indice = 1, Certificacion = 2 }

    /// <summary>
    /// Stages are coded 4 to 6.
    /// </summary>
    public enum TipoTramitacionValsaNix { 
        FirmaPostFirma=4, 
        Postfirma=5, 
        NotaSimple=6 
    }
}
