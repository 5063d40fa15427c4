/*
 * Plain data carrier for one SubtipoDocumentoIdentificativo row. Each property's
 * DataTableColumnAssignation names the result column it is filled from, and
 * DataContract/DataMember expose it to serialization. Its TipoDocumentoIdentificativo column
 * matches the alias that EntSubtipoDocumentoIdentificativoRequest gives the joined type name, so
 * rows from that query line up with these properties.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable, DataContract]
    public class EntSubtipoDocumentoIdentificativoModel
    {
        /// <summary>
        /// Ids start at 0 and strings start at empty rather than null, so a fresh instance holds no
        /// null strings until a setter assigns one.
        /// </summary>
        private int _Id = 0;
        [DataTableColumnAssignation("Id"), DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdTipoDocumentoIdentificativo = 0;
        [DataTableColumnAssignation("IdTipoDocumentoIdentificativo"), DataMember]
        public int IdTipoDocumentoIdentificativo
        {
            get { return _IdTipoDocumentoIdentificativo; }
            set { _IdTipoDocumentoIdentificativo = value; }
        }

        private string _Nombre = "";
        [DataTableColumnAssignation("Nombre"), DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Plain strings here. The one-character and ten-character limits live only on the
        /// Request's validators.
        /// </summary>
        private string _CaracterInicial = "";
        [DataTableColumnAssignation("CaracterInicial"), DataMember]
        public string CaracterInicial
        {
            get { return _CaracterInicial; }
            set { _CaracterInicial = value; }
        }

        private string _CaracterControl = "";
        [DataTableColumnAssignation("CaracterControl"), DataMember]
        public string CaracterControl
        {
            get { return _CaracterControl; }
            set { _CaracterControl = value; }
        }

        /// <summary>
        /// FechaBaja is a non-nullable DateTime, so an instance with no date set holds
        /// DateTime.MinValue, and callers test against that value instead of null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataTableColumnAssignation("FechaBaja"), DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Name of the parent type, filled from the aliased column of the Request's left join. It
        /// stays empty on a new instance.
        /// </summary>
        private string _TipoDocumentoIdentificativo = "";
        [DataTableColumnAssignation("TipoDocumentoIdentificativo"), DataMember]
        public string TipoDocumentoIdentificativo
        {
            get { return _TipoDocumentoIdentificativo; }
            set { _TipoDocumentoIdentificativo = value; }
        }
    }
}
