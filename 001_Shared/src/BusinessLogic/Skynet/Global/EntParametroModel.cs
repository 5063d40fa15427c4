/*
 * Data carrier for one parameter definition row: Id, Nombre, an integer TipoDato and a Propiedad
 * string. Each is mapped from the same-named result column by DataTableColumnAssignation and
 * serialized through DataMember, and an unfilled object holds 0 and empty strings.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntParametroModel
    {
        
        private int _Id = 0;
        
        private string _Nombre = "";
        
        private int _TipoDato = 0;
        
        private string _Propiedad = "";
        
        public EntParametroModel()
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
        
        [DataTableColumnAssignation("TipoDato")]
        [DataMember()]
        public int TipoDato
        {
            get { return _TipoDato; }
            set { _TipoDato = value; }
        }
        
        [DataMember()]
        [DataTableColumnAssignation("Propiedad")]
        public string Propiedad
        {
            get { return _Propiedad; }
            set { _Propiedad = value; }
        }
    }
}
