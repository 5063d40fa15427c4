/*
 * Describes, as Field objects, the columns of a parent–child product link and how they are
 * queried: the link's id, both product ids, its FechaBaja, and the two product names plus the
 * child's abbreviated description from the product table. The constructor joins the product table
 * twice, under the aliases Producto1 and Producto2, so one query can read both the parent's and
 * the child's columns. The name and description Field expressions refer to those aliases. Both
 * product ids carry RequiredFieldValidator.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Class EntProductoRelacionadoRequest.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProductoRelacionadoRequest : GenericModel
    {
        #region Propiedades

        /// <summary>
        /// The identifier
        /// </summary>
        private Field _Id = new Field("ProductoRelacionado.Id", System.Data.DbType.Int32, TipoTablaBD.ProductoRelacionado, "Id", true, true, true, true, false, false);
        /// <summary>
        /// The identifier producto padre
        /// </summary>
        private Field _IdProductoPadre = new Field("ProductoRelacionado.IdProductoPadre", System.Data.DbType.Int32, TipoTablaBD.ProductoRelacionado, "Producto Padre", false, false, false, true, null, TipoBusqueda.SkyNetProducto);
        /// <summary>
        /// The identifier producto hijo
        /// </summary>
        private Field _IdProductoHijo = new Field("ProductoRelacionado.IdProductoHijo", System.Data.DbType.Int32, TipoTablaBD.ProductoRelacionado, "Producto Hijo", false, false, false, true, null, TipoBusqueda.SkyNetProducto);
        /// <summary>
        /// The fecha baja
        /// </summary>
        private Field _FechaBaja = new Field("ProductoRelacionado.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.ProductoRelacionado, "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// Reads the name through alias Producto1, the join on IdProductoPadre. It renames the
        /// column ProductoPadre, the name that EntProductoRelacionadoModel.ProductoPadre is
        /// assigned from.
        /// </summary>
        private Field _ProductoPadre = new Field("Producto1.Nombre AS ProductoPadre", System.Data.DbType.String, TipoTablaBD.Producto, "Producto Padre", false, false, false, true, false, false);
        private Field _ProductoHijo = new Field("Producto2.Nombre AS ProductoHijo", System.Data.DbType.String, TipoTablaBD.Producto, "Producto Hijo", false, false, false, true, false, false);
        /// <summary>
        /// Taken from Producto2, so this is the child product's abbreviated description, not the
        /// parent's.
        /// </summary>
        private Field _DescripcionAbreviada = new Field("Producto2.DescripcionAbreviada AS DescripcionAbreviada", System.Data.DbType.String, TipoTablaBD.Producto, "Descripción abreviada", false, false, false, true, false, false);

        /// <summary>
        /// Initializes a new instance of the <see cref="EntProductoRelacionadoRequest"/> class.
        /// </summary>
        public EntProductoRelacionadoRequest()
        {
            // Sets inherited flags: this request has no files, and auditing is on for the request.
            HasFiles = false;
            Auditar = true;

            // Runs after the field initializers, so _FechaBaja already exists here. FechaBaja is
            // the only field of this class that the constructor marks for auditing.
            FechaBaja.Auditar = true;

            List<Condition> BajoConditions1 = new List<Condition>();
            // This condition pairs ProductoRelacionado.IdProductoPadre with Producto1.Id, which
            // ties alias Producto1 to the parent product.
            BajoConditions1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ProductoRelacionado, "IdProductoPadre"), string.Format("{0}.{1}", "Producto1", "Id")));
            // The table text is the product table followed by Producto1, giving this copy of the
            // table its own alias. Without distinct aliases the two joins of the same table could
            // not be told apart, and the parent and child name columns would clash.
            Relation BajoRelation1 = new Relation(TipoTablaBD.ProductoRelacionado, string.Format("{0} Producto1", TipoTablaBD.Producto), RelationType.Left, BajoConditions1);
            base.RelationList.Add(BajoRelation1);

            List<Condition> BajoConditions2 = new List<Condition>();
            // Same pattern for the child: IdProductoHijo against Producto2.Id.
            BajoConditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ProductoRelacionado, "IdProductoHijo"), string.Format("{0}.{1}", "Producto2", "Id")));
            Relation BajoRelation2 = new Relation(TipoTablaBD.ProductoRelacionado, string.Format("{0} Producto2", TipoTablaBD.Producto), RelationType.Left, BajoConditions2);
            base.RelationList.Add(BajoRelation2);
        }
        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// RequiredFieldValidator marks the parent id as required, and IdProductoHijo below has the
        /// same mark.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdProductoPadre
        {
            get { return _IdProductoPadre; }
            set { _IdProductoPadre = value; }
        }

        [RequiredFieldValidator]
        [DataMember]
        public Field IdProductoHijo
        {
            get { return _IdProductoHijo; }
            set { _IdProductoHijo = value; }
        }

        [DataMember]
        public Field ProductoPadre
        {
            get { return _ProductoPadre; }
            set { _ProductoPadre = value; }
        }

        [DataMember]
        public Field ProductoHijo
        {
            get { return _ProductoHijo; }
            set { _ProductoHijo = value; }
        }

       [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public Field DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }
        #endregion
    }
}
