/*
 * Holds a response code, a success flag, CGN identifiers, a nullable state id, an entity code and
 * a list of ValidationResult, plus a separate code/description Error pair. Only ToString has
 * logic: it flattens the validation errors into one string.
 */
using Generic.Validation;
using System.Collections.Generic;

namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT
{
    public class ResponseAncert
    {
        private string _CodigoRespuesta;
        private bool _Correcto;
        private string _IdExpedienteCGN;
        private List<ValidationResult> _ErroresValidacion; 
   
        private int? _IdEstadoCGN;
        private string _IdNotificacionCGN;
        private string _CodigoEntidadFinanciera; 

        public string CodigoRespuesta { get { return _CodigoRespuesta; } set { _CodigoRespuesta = value; } }
        public bool Correcto { get { return _Correcto; } set { _Correcto = value; } }
        public string IdExpedienteCGN { get { return _IdExpedienteCGN; } set { _IdExpedienteCGN = value; } }
        public List<ValidationResult> ErroresValidacion { get { return _ErroresValidacion; } set { _ErroresValidacion = value; } }
        public int? IdEstadoCGN { get { return _IdEstadoCGN; } set { _IdEstadoCGN = value; } }
        public string IdNotificacionCGN { get { return _IdNotificacionCGN; } set { _IdNotificacionCGN = value; } }
        public string CodigoEntidadFinanciera { get { return _CodigoEntidadFinanciera; } set { _CodigoEntidadFinanciera = value; } }
 
        /// <summary>
        /// Appends " Message (Source) ." per error, so errors A/x and B/y give " A (x) . B (y) .".
        /// A null or empty list gives an empty string.
        /// </summary>
        public override string ToString()
        {
            string s = "";

            if (ErroresValidacion != null && ErroresValidacion.Count > 0)
            {
                foreach (ValidationResult vr in ErroresValidacion)
                    s += " " + vr.Message + " (" + vr.Source + ") ."; 
            }

            // Only past 500 characters does it drop the leading space and keep the next 500. For
            // example, a 620-character text becomes characters 1 to 500, while a 480-character
            // text keeps its leading space.
            if (s.Length > 500) s = s.Substring(1, 500);

            return s;
        } 
    }


    public class Error
    {
       private string _CodigoError;
        private string _DescripcionError;

        public string CodigoError { get { return _CodigoError; } set { _CodigoError = value; } }
        public string DescripcionError { get { return _DescripcionError; } set { _DescripcionError = value; } }

    }
   
}
