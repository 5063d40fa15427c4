/*
 * Header keys for the signing and expected dates, plus the S/N values for the entity-charge flag.
 */
namespace Shared.Tipos.Encargos
{
    public static class TipoCabeceraMensaje
    {
        public const string FechaFirma = "FechaFirma";
        public const string FechaPrevista = "FechaPrevista";
    }

    public static class TipoCargoEntidad
    {
        public const string Si = "S";
        public const string No = "N";
    }
}
