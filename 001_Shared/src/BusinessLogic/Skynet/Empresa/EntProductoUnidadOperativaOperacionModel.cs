/*
 * Holds one operation of a product in an operating unit as plain values, including the name of its
 * Forma and the acts attached to it. The scalar properties map to result columns through
 * DataTableColumnAssignation. Actos has no such attribute, so no column feeds it, and it starts as
 * an empty list.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Generic.Util;
using Generic.Validation;
using Generic;
using Shared.Tipos;
using System.Runtime.Serialization;
 
 

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntProductoUnidadOperativaOperacionModel
    {
        private int _Id = 0;
        private int _IdProductoUnidadOperativa = 0;
        private int _IdForma = 0;
        private string _Nombre = "";
        private string _Forma = "";
        /// <summary>
        /// Starts empty rather than null, so reading Actos on a new instance returns a list with no
        /// items.
        /// </summary>
        private List<EntProductoUOOperacionActoModel> _Actos = new List<EntProductoUOOperacionActoModel>();

        public EntProductoUnidadOperativaOperacionModel()
        { 
        }


        [DataTableColumnAssignation("Id")]
        [DataMember]
        public  int Id
        {
            set{ _Id = value ; }
            get{ return _Id ; }
        }

        [DataTableColumnAssignation("IdProductoUnidadOperativa")]
        [DataMember]
        public int IdProductoUnidadOperativa
        {
            set{ _IdProductoUnidadOperativa = value ; }
            get{ return _IdProductoUnidadOperativa ; }
        }

        [DataTableColumnAssignation("IdForma")]
        [DataMember]
        public int IdForma
        {
            set{ _IdForma = value ; }
            get{ return _IdForma ; }
        }
        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre
        {
            set { _Nombre = value; }
            get { return _Nombre; }
        }
        /// <summary>
        /// Forma matches the Forma alias that the request gives to Forma.Nombre.
        /// </summary>
        [DataTableColumnAssignation("Forma")]
        [DataMember]
        public string Forma
        {
            set{ _Forma = value ; }
            get{ return _Forma ; }
        }

        [DataMember]
        public List<EntProductoUOOperacionActoModel> Actos
        {
            get
            {
                return _Actos;
            }
            // Stores whatever list is passed, null included, replacing the initial empty list.
            set
            {
                _Actos = value;
            }
        }

    } 
}
