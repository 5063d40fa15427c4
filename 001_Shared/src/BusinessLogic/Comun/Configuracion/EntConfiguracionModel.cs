/*
 * Holds one configuration row (DGTCONFIG) as plain typed values for data-contract serialization.
 * Each property is tagged with the column it is filled from: code, description, value and type.
 * The backing fields start at 0 and empty strings, so any property that is never assigned keeps
 * those values rather than null.
 */
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Configuracion
{
    [DataContract]
    public class EntConfiguracionModel
    {
        #region DGTCONFIG - EntConfiguracion
        private int _Codigo = 0;
        private string _Descripcion = "";
        private string _Valor = "";
        private string _Tipo = "";

        [DataMember]
        [DataTableColumnAssignation("CFGCODIGO")]
        public int Codigo { get => _Codigo; set => _Codigo = value; }

        [DataTableColumnAssignation("CFGDESCRI")]
        [DataMember]
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }

        [DataMember]
        [DataTableColumnAssignation("CFG_VALOR")]
        public string Valor { get => _Valor; set => _Valor = value; }

        [DataMember]
        [DataTableColumnAssignation("CFGPARCOD")]
        public string Tipo { get => _Tipo; set => _Tipo = value; }

        #endregion DGTCONFIG - EntConfiguracion
    }
}
