/*
 * Export concept codes numbered by position from AD0 at 0; DG0 and DGO are distinct members, as
 * are TS0 and TSO.
 */
namespace Shared.Tipos.ExportacionModelos
{
    public enum TipoConceptoExportacion
    {
        AD0, AJ0, AJ1, AJ2, AJ3, AP0, AR0, AU0, CA0, CA1, DF0, DG0, DGO, DN0, DN1, DN2, DN3, DN4, DN5
        , DN8, DN9, ED0, FZ0, OS0, PN0, PN1, PO0, PO1, SO0, SO1, SO2, SO3, SO7, SO8, SX0, SX1, SX2, SX3, SX7, SX8, TM0, TO0, TP0, TP1, TSO, TR0, TR1, TR2, TS0, TU0, TU1, TU2, TU3, TU6, TU7, TU9, TUR, TV0
    }
}
