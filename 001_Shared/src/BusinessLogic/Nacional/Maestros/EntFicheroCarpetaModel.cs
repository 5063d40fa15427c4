/*
 * Carries one folder record as a data-contract object: an integer code, a name, a NombreLisboa
 * value and a folder type. Each property names its column through DataTableColumnAssignation.
 */
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// This class has only [DataContract], without the [Serializable] of EntDocumentoModel. It
    /// serializes solely through its DataMember properties.
    /// </summary>
    [DataContract]
    public class EntFicheroCarpetaModel
    {

        public EntFicheroCarpetaModel()
        {
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CARCODINT")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CARDESCRI")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CARLISNOM")]
        public string NombreLisboa
        {
            get { return this._NombreLisboa; }
            set { this._NombreLisboa = value; }
        }

        /// <summary>
        /// TipoCarpeta is a string rather than an int code, so any check against it is a text
        /// comparison.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("CARTIPCOD")]
        public string TipoCarpeta
        {
            get { return this._TipoCarpeta; }
            set { this._TipoCarpeta = value; }
        }

        /// <summary>
        /// The string fields start empty, so a new instance never returns null for Nombre,
        /// NombreLisboa or TipoCarpeta.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _NombreLisboa = "";
        private string _TipoCarpeta = "";
    }
}
