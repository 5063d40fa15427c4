/*
 * Declares two TipoBaseString types, each passing itself as the generic argument and holding named
 * string constants.
 */
using System;

namespace Shared.Tipos.Inmuebles
{
    public class TipoGestionCrearIOMilero : TipoBaseString<TipoGestionCrearIOMilero>
    {
        /// <summary>
        /// Being const, these texts are compiled into any code that uses them, so changing one
        /// means rebuilding those callers.
        /// </summary>
        public const String InterposicionDemanda = "Interposición Demanda";
        public const String DesalojoPactado = "Desalojo Pactado";

        public TipoGestionCrearIOMilero() : base()
        {
        }
    }

    public class TipoMotivoRecargo : TipoBaseString<TipoMotivoRecargo>
    {
        /// <summary>
        /// Ten constants, listed alphabetically by name. Their values keep accents and spacing
        /// exactly as written.
        /// </summary>
        public const String AutorizadoPorCliente = "Autorizado por Cliente";
        public const String DatosErroneosAportadosCliente = "Datos erróneos aportados por cliente";
        public const String DemoraRecepcionCartaPago = "Demora recepción carta pago física";
        public const String DevolucionRecDomiciliado = "Devolución Rec. domiciliado";
        public const String EncargoPosteriorAlPlazoVoluntario = "Encargo posterior al plazo voluntario";
        public const String FaltaProvFondos = "Falta provisión fondos";
        public const String HipotecaLegalTacita = "Hipoteca Legal Tácita";
        public const String IncumplimientoPlazoVoluntario = "Incumplimiento plazo voluntario";
        public const String InstruccionCliente = "Instrucción del cliente";
        public const String VentaPotencial = "Venta potencial";

        public TipoMotivoRecargo() : base()
        {
        }
    }
}
