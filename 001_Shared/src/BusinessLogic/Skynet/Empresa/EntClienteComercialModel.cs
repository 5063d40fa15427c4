/*
 * Serializable data holder for a commercial client row: an integer Id, a Nombre string and a
 * FechaBaja date. Each is exposed as a DataMember property and tagged with a
 * DataTableColumnAssignation attribute naming the column it corresponds to.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Skynet.Empresa
{
    [DataContract()]
    [Serializable()]
    public class EntClienteComercialModel : Generic.Interfaces.IDocumentacion
    {
        private int _Id = 0;
        private string _Nombre = "";
        /// <summary>
        /// DateTime cannot be null, so a new instance reports DateTime.MinValue until a date is
        /// assigned.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        public EntClienteComercialModel()
        {

        }

        [DataTableColumnAssignation("Id")]
        [DataMember()]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
