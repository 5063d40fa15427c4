/*
 * Flat supply-company read model. Each scalar property is tagged with a DGTINMESU-style ESU column
 * name through DataTableColumnAssignation. The OficinasSuministro list has no such tag and starts
 * empty.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable()]
    [DataContract()]
    public class EntEmpresaSuministroModel
    {
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _Descripcion = "";
        private List<EntOficinaSuministroModel> _OficinasSuministro = new List<EntOficinaSuministroModel>();
        public EntEmpresaSuministroModel()
        {

        }

        [DataMember()]
        [DataTableColumnAssignation("ESUCODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember()]
        [DataTableColumnAssignation("ESUNOMBRE")]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [DataMember()]
        [DataTableColumnAssignation("ESUDESCRI")]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        /// <summary>
        /// Not bound to any column, so this list stays empty unless code assigns or fills it.
        /// </summary>
        [DataMember()]
        public List<EntOficinaSuministroModel> OficinasSuministro { get { return _OficinasSuministro; } set { _OficinasSuministro = value; } }
    }
}
