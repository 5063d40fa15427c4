/*
 * Holds one client type as plain values: a name, a reference and a FechaBaja date, each mapped to
 * a column of the same name that EntTipoClienteBelralorRequest selects.
 */
using System;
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
    public class EntTipoClienteBelralorModel
    {
        private int _Id = 0;
        private string _Nombre = "";
        private string _Referencia = "";
        /// <summary>
        /// Starts at DateTime.MinValue, so a new instance holds that value until a row is mapped
        /// in; the request declares FechaBaja without a required validator.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        public EntTipoClienteBelralorModel()
        { 
        }


        [DataTableColumnAssignation("Id")]
        [DataMember]
        public  int Id
        {
            set{ _Id = value ; }
            get{ return _Id ; }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre
        {
            set{ _Nombre = value ; }
            get{ return _Nombre ; }
        }

        [DataTableColumnAssignation("Referencia")]
        [DataMember]
        public string Referencia
        {
            set{ _Referencia = value ; }
            get{ return _Referencia ; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            set{ _FechaBaja = value ; }
            get{ return _FechaBaja ; }
        }

    } 
}
