/*
 * Carries one category as a data contract: an Id, a Nombre and a FechaBaja, each tied to a column
 * of the same name, plus a list of EntSubcategoriaModel. Unlike the three scalar properties, the
 * subcategory list has no column name attached. FechaBaja is a non-nullable DateTime, so it reads
 * DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.BusinessLogic.CUR;
using Generic.Constants;
using Generic.Business;
using Generic.ModeledBusiness;
using Generic.ModeledBusiness.Interface;
using Generic.Constants.Notificaciones;
using Generic.ModeledBusiness.Data;

namespace Shared.BusinessLogic.Doc
{
    [Serializable]
    [DataContract]
    public class EntCategoriaModel
    {
        private int _Id = 0;
        private string _Nombre = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Starts as an empty list, so a new instance can be iterated without a null check.
        /// However, the setter accepts null, and DataContractSerializer skips this initializer, so
        /// a deserialized instance lacking the member holds a null list.
        /// </summary>
        private List<EntSubcategoriaModel> _Subcategorias = new List<EntSubcategoriaModel>();

        public EntCategoriaModel(){
        }



        #region Propiedades del servicio


        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }


        [DataMemberAttribute()]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMemberAttribute()]
        public List<EntSubcategoriaModel> Subcategorias
        {
            get { return _Subcategorias; }
            set { _Subcategorias = value; }
        }

        #endregion
    }
}
