namespace Shared.Tipos.Listados
{
    /// <summary>
    /// Several values here name letters, receipts or delivery documents rather than lists. "Listado
    /// Inmuebles" also appears in TipoListadoInmuebles, so the same text exists in two catalogues.
    /// </summary>
    public class TipoListadoInmueblesPosesion : TipoBaseString<TipoListadoInmueblesPosesion>
    {
        /// <para>Listado Inmuebles</para>
        public const string ListInmuebles = "Listado Inmuebles";

        /// <para>Listado Inmuebles Posesión RENLABEX.</para>
        public const string ListEntregaLlavesRenlabex = "Entrega Llaves Renlabex";

        /// <para>Carta de entrega voluntaria</para>
        public const string ListEntregaVoluntaria = "Entrega Voluntaria";

        /// <para>Listado Inquilinos Ocupantes en Alquiler</para>
        public const string ListInquilinoAlquiler = "Inquilino Alquiler";

        /// <para>Recibo contraprestación</para>
        public const string ListReciboContrapestacion = "Recibo contraprestación";

        /// <para>Carta de Morosidad en Alquiler</para>
        public const string ListCartaMorosidad = "Carta Morosidad";

        /// <para>Carta de ocupación en Alquiler</para>
        public const string ListCartaOcupacionales = "Carta Ocupacionales";
    }
}
