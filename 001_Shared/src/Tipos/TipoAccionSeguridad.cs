/*
 * Gives each security action a fixed integer code, starting at 20 with gaps. Because every value
 * is explicit, default(TipoAccionSeguridad), which is 0, names no member.
 */
namespace Shared.Tipos
{
    public enum TipoAccionSeguridad
    { ObtenerListadoNovedades = 20,

        EditarConfiguracionRed = 21,	
        EditarConfiguracionWebServices = 22,	
        EditarConfiguracionBaseDatos = 23,
        /// <summary>
        /// Each PDG configuration action is its counterpart plus 3, for example
        /// EditarConfiguracionRed 21 and EditarConfiguracionRedPDG 24.
        /// </summary>
        EditarConfiguracionRedPDG = 24, 	
        EditarConfiguracionWebServicesPDG = 25, 	
        EditarConfiguracionBaseDatosPDG = 26, 	
	   
        SincronizarOficinas = 27,	
        SincronizarColaboradores = 28,
        
        TramitarEncargos = 32,

        AltaObservaciones = 35,

        SeguimientoTestamentarias = 37,
        DocumentacionTestamentarias = 38,

        CrearExpediente = 45,
        ImportarDuplicarTarifas = 46,
        ImportarPresupuesto = 47,
        Avisos = 48,

        InmueblesGestionesMultiples = 50,
        DesfacturarPedido = 52,
        PropuestaFacturacionInmueblePedido = 53,
        PropuestaFacturacionInmuebleCliente = 54,
        AceptarPropuestaFacturacionInmueble = 55,

        CrearPropuestaFactura = 68,

        DuplicarGestion = 80,

        CambiarFechaFinPosesiones = 81,

        ImportarTarifaZonaNotaria = 83,
        ImportarTarifaZonaRegistro = 84,

        ImportarResumenFinanciero = 85,

        /// <summary>
        /// These are 73 and 74 but declared after 85, so Enum.GetValues lists them ahead of
        /// DuplicarGestion 80.
        /// </summary>
        DesbloquearPagos = 73,
        BloquearPagos = 74,

        DuplicarCodigoTarifa = 90,

        SolicitudChequeEfectivo = 93,
        AprobarChequesEfectivo = 94,

        ActualizarFechaCierreHonorarios = 96,
        FirmarMovimiento=97,
        IncidentarPago = 101,
        AnularPago = 108,
        AnularCobro = 109,
        MostrarCheque= 110,
        EditarCamposChequesFinanzas = 115,

        ActualizarDatosPosesionesSinLimites = 117,

        
    }
}
