/*
 * Contact attempt outcomes 1 to 6 and 8; no member holds 7, so a cast 7 has no name.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoTentativaContacto
    {
        Desligado =1,
        Ocupado =2,
        Errado =3,
        Sucesso_DataReuniaoPorConfirmar=4,
        Sucesso_DataReuniaoAgendada=5,
        Dispensado=6,
        Sucesso_DispensadaReuniao=8
    }
}
