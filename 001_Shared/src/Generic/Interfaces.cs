using System;
using Generic.ModeledBusiness;

namespace Generic.Interfaces
{
    /// <summary>Marks the entities that carry documentation.</summary>
    public partial interface IDocumentacion
    {
    }

    /// <summary>A model valid between two dates.</summary>
    public partial interface IVigenciaModel
    {
        DateTime FechaVigenciaDesde { get; }
        DateTime FechaVigenciaHasta { get; }
    }

    /// <summary>A request filtering by a validity range.</summary>
    public partial interface IVigenciaRequest
    {
        Field FechaVigenciaDesde { get; }
        Field FechaVigenciaHasta { get; }
    }
}
