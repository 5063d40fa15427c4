/*
 * Carries one row of the DGTBIE-prefixed columns, with code, delegation, description and group as
 * strings and the Skynet code as a nullable integer. The data-contract attributes are written with
 * their full namespace because System.Runtime.Serialization is not imported here.
 */
using Generic.ModeledBusiness;
using System;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntTipoBienModel
    {
        private string _Codigo = "";
        private string _Delegacion = "";
        private string _Descripcion = "";
        private string _Grupo = "";
        private int? _CodigoSkynet = null;

        public EntTipoBienModel()
        {


            
        }
        [DataTableColumnAssignation("DGTBIECOD")]
        [System.Runtime.Serialization.DataMember]
        public string Codigo { get => _Codigo; set => _Codigo = value; }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("DGTBIEDEL")]
        public string Delegacion { get => _Delegacion; set => _Delegacion = value; }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("DGTBIEDES")]
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        [DataTableColumnAssignation("DGTBIEGRU")]
        [System.Runtime.Serialization.DataMember]
        public string Grupo { get => _Grupo; set => _Grupo = value; }
        /// <summary>
        /// Nullable int starting as null, so an absent DGTBIESKY value stays distinct from 0; the
        /// matching Field in EntTipoBienRequest is typed Int32.
        /// </summary>
        [DataTableColumnAssignation("DGTBIESKY")]
        [System.Runtime.Serialization.DataMember]
        public int? CodigoSkynet { get => _CodigoSkynet; set => _CodigoSkynet = value; }


    }
}
