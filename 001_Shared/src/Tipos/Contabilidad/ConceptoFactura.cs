/*
 * Invoice concept texts held as string constants. Each value is literal text with accents, slashes
 * and spaces, so an ordinal comparison must match it character for character, case included.
 * Because the values are const, they are compiled into each caller.
 */
using System;

namespace Shared.Tipos.Contabilidad
{
    public static class ConceptoFactura
    {
        public const String Diario = "Diario";
        public const String RenovacionDiario = "Renovación Diario";
        public const String FacturaInscripcion = "Factura Inscripción";
        public const String FacturaBancoInscripcion = "Factura Banco Inscripción";
        public const String NotaRegistral = "Nota/s Registral/es";
        public const String Defecto = "Defecto";
        public const String CalificacionTelematica = "Calificación Telemática";
        public const String ServiciosColegioGestores = "Servicios para certificación de firma digital del Colegio de Gestores";
    }
}
