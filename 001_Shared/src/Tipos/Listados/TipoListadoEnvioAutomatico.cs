namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The second-claim text begins with "2ª" and mixes case across values, so it must be copied
    /// exactly rather than retyped.
    /// </summary>
    public class TipoListadoEnvioAutomatico : TipoBaseString<TipoListadoEnvioAutomatico>
    {
        /// <para>Envío de mail de reclamación</para>
        public const string EnvioMailReclamacion = "Envío Mail Reclamación";

        /// <para>2ª Envío de reclamación</para>
        public const string Envio2Reclamacion = "2ª envío Reclamación";

        /// <para>Envío comprobación de cuenta</para>
        public const string EnvioComprobacionCuenta = "Envío comprobación Cuenta";
    }
}
