using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo
{
    /// <summary>
    /// Modelo que representa los datos de respuesta de la relación entre procedencia e item de cotejo
    /// </summary>
    /// <remarks>
    /// Creada Automáticamente con CVSGenerator
    /// </remarks>
    [DataContract, System.Serializable]
    public class EntProcedenciaItemCotejoModel
    {
        /// <summary>
        /// The link's procedence code is read from column ITCCODPRO, and it defaults to 0 when no
        /// value has been assigned.
        /// </summary>
        [DataMember, DataTableColumnAssignation("ITCCODPRO")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        int _CodigoProcedencia = 0;
        [DataMember, DataTableColumnAssignation("ITCCODITC")]
        public int CodigoItemCotejo { get { return _CodigoItemCotejo; } set { _CodigoItemCotejo = value; } }
        int _CodigoItemCotejo = 0;
        /// <summary>
        /// PRONOMBRE and ITCDESCRI only have values when the row comes from a query that joins the
        /// procedence and item tables.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }
        /// <summary>
        /// The string fields default to an empty string rather than null.
        /// </summary>
        string _Procedencia = "";
        [DataMember, DataTableColumnAssignation("ITCDESCRI")]
        public string ItemCotejo { get { return _ItemCotejo; } set { _ItemCotejo = value; } }
        string _ItemCotejo = "";
    }
}
