/*
 * Service codes for a non-imputable concept, mortgage management, unpaid debt and formalisation,
 * as upper-case text.
 */
namespace Shared.Tipos.Contabilidad.Dynamics
{
    public class TipoServicio : TipoBaseString<TipoServicio>
    {
        public const string ConceptoNoImputable = "CONCEPTONOIMPUTABLE";
        public const string GestionHipotecaria = "GH";
        public const string DeudaImpago = "DIMPAGO";
        public const string Formalizacion = "FORMAL";
    }
}
