/*
 * Spanish error texts for duplicate note requests on import, held as string constants and so
 * compiled into callers.
 */
using System;

namespace Shared.Tipos.Soa
{
    public static class TipoErrorImportarPeticionNotaSimple
    {
        public const String PETICION_LOTE_REFERENCIA_DUPLICADO = "Petición ya existente (Lote y referencia duplicado)";
        public const String PETICION_REFERENCIA_DUPLICADA = "Petición con referencia duplicada";
    }
}
