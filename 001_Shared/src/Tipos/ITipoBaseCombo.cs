using System.Collections.Generic;

namespace Shared.Tipos
{
    /// <summary>
    /// Interface para los tipos de datos del tipo combo  
    /// </summary>
    public interface ITipoBaseCombo
    {
        /// <summary>
        /// Lista de datos del tipo 
        /// </summary>
        IEnumerable<ITipoClaveValor> Data { get; }

        /// <summary>
        /// Método que inicializa los datos del combo.
        /// </summary>
        void InicializarDatos();

        /// <summary>
        /// Método que obtiene la descripción del combo dependiendo del valor de la clave.
        /// </summary>
        string GetValor(int pClave);

        /// <summary>
        /// Método que obtiene la clave del combo dependiendo del valor de la descripción.
        /// </summary>
        int GetClave(string pValor);

        /// <summary>
        /// Método que permite centralizar el parse de los valores de los 
        /// datos del combo
        /// </summary>
        T ParseEnum<T>(int pValor) where T : struct, System.IConvertible;

        /// <summary>
        /// Método que permite centralizar el parse de los valores de los 
        /// datos del combo
        /// </summary>
        T ParseEnum<T>(string pValor) where T : struct, System.IConvertible;

        /// <summary>
        /// Método que permite centralizar el parse de los valores de los 
        /// datos del combo
        /// </summary>
        T ParseEnum<T>(ITipoClaveValor pValor) where T : struct, System.IConvertible;
    }
}
