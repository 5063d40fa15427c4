/*
 * Data holder for a TipoClienteOperativo row, with each property filled from the result column
 * named in its DataTableColumnAssignation. FechaBaja starts at DateTime.MinValue, while Nombre, an
 * auto-property, stays null until it is assigned.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntTipoClienteOperativoModel
    {
        DateTime _FechaBaja = DateTime.MinValue;

        [DataMember, DataTableColumnAssignation("Id")]
        public int Id { get; set; }

        [DataMember, DataTableColumnAssignation("Nombre")]
        public string Nombre { get; set; }

        [DataMember, DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
