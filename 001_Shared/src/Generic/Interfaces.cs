using System;
using Generic.ModeledBusiness;

namespace Generic.Interfaces
{
    /// <summary>Marks the entities that carry documentation.</summary>
    public interface IDocumentacion
    {
    }

    /// <summary>A model valid between two dates.</summary>
    public interface IVigenciaModel
    {
        DateTime FechaVigenciaDesde { get; }
        DateTime FechaVigenciaHasta { get; }
    }

    /// <summary>A request filtering by a validity range.</summary>
    public interface IVigenciaRequest
    {
        Field FechaVigenciaDesde { get; }
        Field FechaVigenciaHasta { get; }
    }
}
