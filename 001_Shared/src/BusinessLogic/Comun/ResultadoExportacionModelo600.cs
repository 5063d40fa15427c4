namespace Shared.BusinessLogic.Comun
{
    /// <summary>
    /// Model to store information about the Mod600 export process
    /// </summary>
    public class ResultadoExportacionModelo600
    {

        private string _expediente;
        /// <summary>
        /// Gets or sets the case file reference
        /// </summary>
        public string Expediente
        {
            get { return _expediente; }
            set { _expediente = value; }
        }

        /// <summary>
        /// Defaults to false, so a result nobody filled in reads as a failed export.
        /// </summary>
        private bool _resultado;
        /// <summary>
        /// Gets or sets the true if generation is correct, false if it has not been created
        /// </summary>
        public bool Resultado
        {
            get { return _resultado; }
            set { _resultado = value; }
        }

        /// <summary>
        /// Read InfoResultado only when Resultado is false. It may be null on success.
        /// </summary>
        private string _infoResultado;
        /// <summary>
        /// Gets or sets the Error message if not created
        /// </summary>
        public string InfoResultado
        {
            get { return _infoResultado; }
            set { _infoResultado = value; }
        }


    }
}
