/*
 * Holds one subcategory as a serializable record, with its parent category id and that category's
 * name. Each property only reads or writes its backing field and names the column it pairs with.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Doc
{
    [Serializable]
    [DataContract]
    public class EntSubcategoriaModel
    {
        #region Atributos
        private int _Id = 0;
        private int _IdCategoria = 0;
        private string _Nombre = "";
        /// <summary>
        /// FechaBaja is a non-nullable DateTime, so an unset date shows as MinValue rather than
        /// null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _Categoria = "";
        #endregion
        #region Constructores
        public EntSubcategoriaModel()
        {
        }
        #endregion
        #region Propiedades
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id { get { return _Id; } set { _Id = value; } }
        [DataMember]
        [DataTableColumnAssignation("IdCategoria")]
        public int IdCategoria { get { return _IdCategoria; } set { _IdCategoria = value; } }
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        /// <summary>
        /// Name of the parent category, matching the column read through the join declared in
        /// EntSubcategoriaRequest.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Categoria")]
        public string Categoria { get { return _Categoria; } set { _Categoria = value; } }
        #endregion
    }
}
