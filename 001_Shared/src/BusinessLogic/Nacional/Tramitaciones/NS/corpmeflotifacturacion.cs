using System;
using System.Xml.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{
    /// <summary>
    /// Root of the CORPME billing file of registry extracts (corpme-floti-facturacion), as
    /// IServiceCotejoNotas.GetDatosFacturacionJaltavex returns it read from a path; nothing reads
    /// its members here.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [XmlRoot("corpme-floti-facturacion", Namespace = "", IsNullable = false)]
    public class corpmeflotifacturacion
    {
    }
}
