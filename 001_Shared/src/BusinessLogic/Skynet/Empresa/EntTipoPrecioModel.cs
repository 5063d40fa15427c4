using Generic.ModeledBusiness;
using System;
using System.Data.Common;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Skynet.Empresa
{

    /// <summary>
    /// DTO de serializacion de datos de TipoPrecio
    /// </summary>
    [Serializable, DataContract]
    public class EntTipoPrecioModel : Generic.Interfaces.IDocumentacion
    {
        #region Propiedades

        /// <summary>
        /// Id and Nombre are auto-properties, so their values are stored apart from these
        /// initialized fields. A new instance has Id 0 and Nombre null.
        /// </summary>
        private int _Id = 0;
        /// <summary>
        /// Constructor de la DTO.
        /// </summary>
        public EntTipoPrecioModel()
        { }

        /// <summary>
        /// DTO  Id de TipoPrecio.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id { get; set; }

        private string _Nombre = "";

        /// <summary>
        /// DTO  Nombre de TipoPrecio.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre { get; set; }

        /// <summary>
        /// FechaBaja reads and writes this field, so it is DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// DTO  FechaBaja.
        /// </summary>
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        #endregion
    }
}
