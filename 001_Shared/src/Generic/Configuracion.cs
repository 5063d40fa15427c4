namespace Generic
{
    /// <summary>Settings the host sets at start-up and the models read.</summary>
    public static class Configuracion
    {
        /// <summary>Database environment the host runs against.</summary>
        public static Tipos.TipoEntornoBD EntornoBD { get; set; }

        /// <summary>Root folder of the .NET documentation files.</summary>
        public static string Path_Documentacion_NET { get; set; }
    }


    /// <summary>Marks a class compiled only when the named symbol is defined.</summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class ClaseAtributoCompilacionCondicional : System.Attribute
    {
        public ClaseAtributoCompilacionCondicional(string simbolo)
        {
            Simbolo = simbolo;
        }

        public string Simbolo { get; private set; }
    }
}

namespace Generic.Tipos
{
    /// <summary>Database environments a host can run against.</summary>
    public enum TipoEntornoBD
    {
        Desarrollo,
        Pre,
        Real,
        Produccion,
        Explotacion,
        RenvarixHipotecaLlaveEnMano,
    }
}
