/*
 * Gives Envio_Tramite's Identificacion_Ordenante element its own type, adding nothing to
 * Identificacion_OrdenanteType.
 */
using System.Xml.Serialization;

namespace ServiceCorpme
{
    public class Datos_ADMINISTRACIONEnvio_TramiteIdentificacion_Ordenante : Identificacion_OrdenanteType
    {
    }

}
