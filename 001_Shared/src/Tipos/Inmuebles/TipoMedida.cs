/*
 * Units of measure with explicit codes 1 to 13, declared out of numeric order.
 */
namespace Shared.Tipos.Inmuebles
{
    public enum TipoMedida { Unidad=1, 
        Ingreso_AñosEnCartera=10, ValorEscriturado=11, m2=2, m3=3, ml=4, km=5, 
        Euro_Kg=6, Tramos25m2=7, Tasacion=8, Mes=9, 
        Ingreso_TarifaVariable=12,Ingreso_ActivoPorPromocion=13 }
}
