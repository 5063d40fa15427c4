namespace Shared.Tipos.Maestros
{
    public class TipoDiferenciaProvision : TipoBaseString<TipoDiferenciaProvision>
    {
        /// <summary> Todos </summary>
        public const string Todos = "Todos";
        /// <summary> Menor que 0 </summary>
        public const string MenorQueCero = "<0";
        /// <summary> Mayor que 0 </summary>
        public const string MayorQueCero = ">0";
        /// <summary> 0 </summary> 
        public const string Cero = "=0";
    }
}
