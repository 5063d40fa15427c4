/*
 * Serializable holder for a business line. Id, Nombre and FechaBaja carry column-name attributes,
 * while Servicios holds the line's nested EntServicioModel entries and has no column attribute, so
 * it is not tied to a row column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract()]
    [Serializable()]
    public class EntLineaNegocioModel : Generic.Interfaces.IDocumentacion
    {
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Starts as an empty list, so entries can be added to a new instance without a null check.
        /// </summary>
        private List<EntServicioModel> _Servicios = new List<EntServicioModel>();

        public EntLineaNegocioModel()
        {

        }

        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id { get; set; }

        [DataTableColumnAssignation("Nombre")]
        [DataMember()]
        public string Nombre { get; set; }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember()]
        public List<EntServicioModel> Servicios
        {
            get { return _Servicios; }
            set { _Servicios = value; }
        }
    }
}
