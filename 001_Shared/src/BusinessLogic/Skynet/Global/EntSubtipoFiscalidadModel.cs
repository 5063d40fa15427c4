/*
 * Plain data carrier for one SubtipoFiscalidad row. Each property is filled from the result column
 * named in its DataTableColumnAssignation and exposed to serialization through DataMember.
 * Defaults are 0, empty string and DateTime.MinValue, so a new instance has no nulls.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable, DataContract]
    public class EntSubtipoFiscalidadModel
    {
        private int _Id = 0;
        [DataTableColumnAssignation("Id"), DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// The parent type's id only. No name column for the parent is carried here.
        /// </summary>
        private int _IdTipoFiscalidad = 0;
        [DataTableColumnAssignation("IdTipoFiscalidad"), DataMember]
        public int IdTipoFiscalidad
        {
            get { return _IdTipoFiscalidad; }
            set { _IdTipoFiscalidad = value; }
        }

        private string _Nombre = "";
        [DataTableColumnAssignation("Nombre"), DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Non-nullable DateTime, so an unset date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataTableColumnAssignation("FechaBaja"), DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        
    }
}
