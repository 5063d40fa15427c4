/*
 * State codes for NS requests, from pending request and pending receipt through sending to
 * finished, plus an error state.
 */
namespace Shared.Tipos.Codificadores
{
    public class TipoEncargosEstadoNS : TipoBaseString<TipoEncargosEstadoNS>
    {
        public const string Pendiente_Pedir_NS = "0613";
        public const string Pendiente_Recibir_NS = "0614";
        public const string Pendiente_envio_oficina_Zenlano = "0615";
        public const string Finalizado = "0616";
        public const string Erroneo = "1213";
    }
}
