namespace Shared.Tipos.Listados
{
    /// <summary>
    /// The values start with "Registros con" rather than the "Listado" wording used in the doc
    /// comments.
    /// </summary>
    public class TipoListadoRegistro : TipoBaseString<TipoListadoRegistro>
    {
        /// <para>Listado Registro de Cuentas</para>
        public const string ListRegistroCuentas = "Registros con Cuentas";

        /// <para>Listado Registro de Ámbitos Competenciales</para>
        public const string ListRegistroAmbitosCompetenciales = "Registros con Ámbitos Competenciales";
    }
}
