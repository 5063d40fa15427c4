using System.Collections.Generic;

namespace Shared.Tipos.RecuperacionPosesion
{
    /// <summary>
    /// Per-service deadline settings. A service matches an entry by its origin code plus its
    /// service name.
    /// </summary>
    public class ConfiguracionServicioFechaLimite
    {
        /// <summary>
        /// Lista de servicios con sus configuraciones, ValidarFestivos refiere a si se realiza o no el calculo en base a la configuración de días festivos.
        /// </summary>
        public static List<ServicioConfiguracion> Configuracion = new List<ServicioConfiguracion>()
        {
            new ServicioConfiguracion(){ CodigoProcedencia = (int)TipoProcedencia.AlriRioRecuperacionPosesion, Servicio = "INFORME PREVIO AL LANZAMIENTO", ValidarFestivos = false}
        };

        /// <summary>
        /// One deadline rule for one service of one origin.
        /// </summary>
        public class ServicioConfiguracion
        {
            public int CodigoProcedencia { get; set; }
            public string Servicio { get; set; }
            /// <summary>
            /// When this is false, the deadline is calculated without taking the configured
            /// holidays into account.
            /// </summary>
            public bool ValidarFestivos { get; set; }
            /// <summary>
            /// No entry in Configuracion sets this, so for those entries it stays null and readers
            /// must allow for that.
            /// </summary>
            public Dictionary<string, int> Clientes { get; set; }
        }
    }
}
