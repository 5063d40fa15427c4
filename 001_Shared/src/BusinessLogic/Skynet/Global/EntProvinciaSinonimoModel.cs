/*
 * Holds one ProvinciaSinonimo row as plain values (an id, the province id, the synonym name and
 * FechaBaja), with each property naming its column through DataTableColumnAssignation and no
 * validation here.
 */
using System;
using System.Runtime.Serialization;

using Generic;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntProvinciaSinonimoModel
    {
        private int _Id = 0;
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdProvincia = 0;
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        private string _Nombre = "";
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Holds DateTime.MinValue while unset, as DateTime cannot be null.
        /// EntProvinciaSinonimoRequest is where DateFormatValidator sits for this column.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

    }
}
