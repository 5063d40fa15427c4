/*
 * Long-backed codes 1 to 13, one per member in declaration order. The same numbers are also used
 * by TipoGARLATORWsNotificacion, so a stored number alone does not say which of the two enums it
 * came from.
 */
namespace Shared.Tipos.BPIWS
{
    public enum TipoGARLATORWsEntrada : long
    {
        W4_Consulta_Lista_Pedidos = 1,
        GLO_Consulta_Orgao = 2,
        GLO_Consulta_Colaboradores = 3,
        GLO_Consulta_Actividades_EmExecucao = 4,
        GLO_Consulta_Actividades_Realizadas = 5,
        GLO_Consulta_Ficheiros_DoProceso = 6,
        GLO_Consulta_Documentos_DoProceso = 7,
        GLO_Consulta_Facturas_Enviadas = 8,
        GLO_Consulta_Ordenes_Pago = 9,
        GLO_UploadFichero = 10,
        GLO_Consulta_Cheques = 11,
        GLO_Consulta_Fichero = 12,
        GLO_Consulta_Convervatoria = 13

    }

    
}
