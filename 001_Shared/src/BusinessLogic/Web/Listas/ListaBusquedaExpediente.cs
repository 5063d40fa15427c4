/*
 * Holds one expediente search result as five string properties, and Get returns a new List of such
 * rows for a filter string.
 */
using System.Collections.Generic;

namespace Shared.BusinessLogic.Web.Listas
{
    public class ListaBusquedaExpediente
    {
        #region Propiedades

        public string ExpedienteElderel { get; set; }

        public string ExpedienteBanco { get; set; }

        public string Cliente { get; set; }

        public string FechaFirma { get; set; }

        public string Notario { get; set; }

        #endregion Propiedades

        #region Mmetodos

        public List<ListaBusquedaExpediente> Get(string pFiltro1)
        {
            List<ListaBusquedaExpediente> value = new List<ListaBusquedaExpediente>();

            return value;
        }

        #endregion Mmetodos
    }
}
