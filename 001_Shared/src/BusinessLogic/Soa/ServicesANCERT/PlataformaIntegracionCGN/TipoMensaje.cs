/*
 * Signed-byte constants telling a request (1) from a response (2); 0 matches neither.
 */
namespace Shared.BusinessLogic.Soa.ServicesANCERT.PlataformaIntegracionCGN

{

    public class TipoMensaje {

        public const System.SByte Peticion = 1;

        public const System.SByte Respuesta = 2;

    }

}
