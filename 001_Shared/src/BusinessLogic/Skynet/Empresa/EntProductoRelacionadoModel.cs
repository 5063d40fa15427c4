/*
 * Holds one link between a parent and a child product: the link's own id, both product ids, both
 * product names, the child's abbreviated description and a FechaBaja date. Each property carries
 * the column name it is assigned from. The names ProductoPadre, ProductoHijo and
 * DescripcionAbreviada match the aliases that EntProductoRelacionadoRequest gives to its joined
 * columns.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Class EntProductoRelacionadoModel.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProductoRelacionadoModel
    {
        #region properties
        private int _Id = 0;
        /// <summary>
        /// Plain int, not nullable, so 0 is what both product ids read when no value was assigned.
        /// </summary>
        private int _IdProductoPadre = 0;
        private int _IdProductoHijo = 0;
        private string _ProductoPadre = "";
        private string _ProductoHijo = "";
        /// <summary>
        /// DateTime.MinValue is what FechaBaja reads until a date is assigned, as a DateTime cannot
        /// be null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _DescripcionAbreviada = "";

        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdProductoPadre")]
        public int IdProductoPadre
        {
            get { return _IdProductoPadre; }
            set { _IdProductoPadre = value; }
        }

        [DataTableColumnAssignation("IdProductoHijo")]
        [DataMember]
        public int IdProductoHijo
        {
            get { return _IdProductoHijo; }
            set { _IdProductoHijo = value; }
        }

        [DataTableColumnAssignation("ProductoPadre")]
        [DataMember]
        public string ProductoPadre
        {
            get { return _ProductoPadre; }
            set { _ProductoPadre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ProductoHijo")]
        public string ProductoHijo
        {
            get { return _ProductoHijo; }
            set { _ProductoHijo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Its column comes from the child product, through the Producto2 alias in
        /// EntProductoRelacionadoRequest.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("DescripcionAbreviada")]
        public string DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }

        #endregion
    }
}
