using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    /// <summary>
    /// Clase EntProductoActoRequest.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProductoActoRequest : GenericModel
    {
        #region Propiedades

        /// <summary>
        /// The Id maps to ProductoActo.Id; its four leading flags are set, unlike any other field
        /// here, so it plays the key role in the generic persistence layer.
        /// </summary>
        private Field _Id = new Field("ProductoActo.Id", DbType.Int32, TipoTablaBD.ProductoActo, "Id", true, true, true, true, false, false);

        /// <summary>
        /// Obtiene o establece el Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private Field _IdProducto = new Field("ProductoActo.IdProducto", DbType.Int32, TipoTablaBD.ProductoActo, "Id Producto", false, false, false, true, false, false);

        /// <summary>
        /// Obtiene o establece el IdProducto
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }

        private Field _IdActo = new Field("ProductoActo.IdActo", DbType.Int32, TipoTablaBD.ProductoActo, "Id Acto", false, false, false, true, false, false);

        /// <summary>
        /// Obtiene o establece el IdActo
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }

        /// <summary>
        /// FechaBaja is the only field marked for auditing in the constructor, so a change to it is
        /// recorded separately from the rest of the entity.
        /// </summary>
        private Field _FechaBaja = new Field("ProductoActo.FechaBaja", DbType.DateTime, TipoTablaBD.ProductoActo, "Fecha Baja", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el FechaBaja
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Producto and Acto are aliased columns read from joined tables; they depend on the two
        /// inner joins declared in the constructor and belong to other tables, not ProductoActo.
        /// </summary>
        private Field _Producto = new Field("Producto.Nombre AS Producto", DbType.String, TipoTablaBD.Producto, "Nombre Producto", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Producto
        /// </summary>
        [DataMember]
        public Field Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        private Field _Acto = new Field("Acto.Nombre AS Acto", DbType.String, TipoTablaBD.Acto, "Nombre Acto", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el Acto
        /// </summary>
        [DataMember]
        public Field Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }

        /// <summary>
        /// DescripcionAbreviada comes from the Producto table through the same join, so it is only
        /// filled when that relation is in use.
        /// </summary>
        private Field _DescripcionAbreviada = new Field("Producto.DescripcionAbreviada", DbType.String, TipoTablaBD.Producto, "Descripción Abreviada", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el DescripcionAbreviada
        /// </summary>
        [DataMember]
        public Field DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }

        /// <summary>
        /// ActoAplicaRH, AplicaCalculoHonorarios and CombinaCalculoAranceles are read from Acto
        /// with aliases matching their names, so result columns bind by alias.
        /// </summary>
        private Field _ActoAplicaRH = new Field("Acto.AplicaRH AS AplicaRH", DbType.Int32, TipoTablaBD.Acto, "Aplica RH", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el ActoAplicaRH
        /// </summary>
        [DataMember]
        public Field ActoAplicaRH
        {
            get { return _ActoAplicaRH; }
            set { _ActoAplicaRH = value; }
        }

        /// <summary>
        /// Principal is an Int16 stored on ProductoActo itself, so it sets the fourth flag like
        /// IdProducto and IdActo, while the joined display columns leave it unset.
        /// </summary>
        private Field _Principal = new Field("ProductoActo.Principal", DbType.Int16, TipoTablaBD.ProductoActo, "Principal", false, false, false, true, false, false);

        /// <summary>
        /// Obtiene o establece el Principal
        /// </summary>
        [DataMember]
        public Field Principal
        {
            get { return _Principal; }
            set { _Principal = value; }
        }

        private Field _AplicaCalculoHonorarios = new Field("Acto.AplicaCalculoHonorarios AS AplicaCalculoHonorarios", DbType.Int32, TipoTablaBD.Acto, "Aplica Cálculo Honorarios", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el AplicaCalculoHonorarios
        /// </summary>
        [DataMember]
        public Field AplicaCalculoHonorarios
        {
            get { return _AplicaCalculoHonorarios; }
            set { _AplicaCalculoHonorarios = value; }
        }

        private Field _CombinaCalculoAranceles = new Field("Acto.CombinaCalculoAranceles AS CombinaCalculoAranceles", DbType.Int32, TipoTablaBD.Acto, "Combina Cálculo Aranceles", false, false, false, false, false, false);

        /// <summary>
        /// Obtiene o establece el CombinaCalculoAranceles
        /// </summary>
        [DataMember]
        public Field CombinaCalculoAranceles
        {
            get { return _CombinaCalculoAranceles; }
            set { _CombinaCalculoAranceles = value; }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public EntProductoActoRequest()
        {
            //Configuracion
            Auditar = true;

            // Auditing is enabled for the whole entity and separately for FechaBaja, so setting a
            // drop date is tracked as its own change.
            FechaBaja.Auditar = true;

            //Establece la relación entre tablas
            var ConditionList = new List<Condition> {
                new Condition(string.Format("{0}.{1}", TipoTablaBD.ProductoActo, "IdProducto"), string.Format("{0}.{1}", TipoTablaBD.Producto, "Id"))
            };
            //Adiciona la condición a la tabla
            var relation = new Relation(TipoTablaBD.ProductoActo, TipoTablaBD.Producto, RelationType.Inner, ConditionList);

            //Agrega la relación para utilizarla si es necesario
            RelationList.Add(relation);

            //Establece la relación entre tablas
            var ConditionList2 = new List<Condition> {
                new Condition(string.Format("{0}.{1}", TipoTablaBD.ProductoActo, "IdActo"), string.Format("{0}.{1}", TipoTablaBD.Acto, "Id"))
           };
            //Adiciona la condición a la tabla
            var relation2 = new Relation(TipoTablaBD.ProductoActo, TipoTablaBD.Acto, RelationType.Inner, ConditionList2);

            //Agrega la relación para utilizarla si es necesario
            RelationList.Add(relation2);
        }

        #endregion
    }

}
