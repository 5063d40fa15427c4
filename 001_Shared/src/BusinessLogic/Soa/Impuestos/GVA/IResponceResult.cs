using System.Collections.Generic;

namespace Shared.BusinessLogic.Soa.Impuestos.GVA
{
    /// <summary>
    /// Result of a GVA tax service call: the errors the service returned and whether they make
    /// the call a failure.
    /// </summary>
    public interface IResponceResult
    {
        List<ResponceError> Errors { get; set; }

        bool EsError();
    }
}
