/*
 * Defines the query and validation fields for a product operating-unit operation, bringing in its
 * Forma name through an inner join on IdForma. Alongside its own fields it carries Actos, a list
 * of EntProductoUOOperacionActoRequest, so one request can describe an operation together with its
 * acts. Results line up with EntProductoUnidadOperativaOperacionModel, whose Forma column matches
 * the alias used here.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Generic;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa 
{
    [Serializable]
    [DataContract]
    public class EntProductoUnidadOperativaOperacionRequest : GenericModel
    {

        private Field _Id = new Field("ProductoUnidadOperativaOperacion.Id", DbType.Int32, TipoTablaBD.ProductoUnidadOperativaOperacion, "Id", true, true, true, true, false, false);
        private Field _IdProductoUnidadOperativa = new Field("ProductoUnidadOperativaOperacion.IdProductoUnidadOperativa", DbType.Int32, TipoTablaBD.ProductoUnidadOperativaOperacion, "Id Producto Unidad Operativa", false, false, false, true, false, false);
        private Field _IdForma = new Field("ProductoUnidadOperativaOperacion.IdForma", DbType.Int32, TipoTablaBD.ProductoUnidadOperativaOperacion, "Id Forma", false, false, false, true, false, false);
        private Field _Nombre = new Field("ProductoUnidadOperativaOperacion.Nombre", DbType.String, TipoTablaBD.ProductoUnidadOperativaOperacion, "Nombre", false, false, false, true, false, false);
        /// <summary>
        /// Reads Forma.Nombre under the alias Forma and depends on the join added in the
        /// constructor.
        /// </summary>
        private Field _Forma = new Field("Forma.Nombre AS Forma", DbType.String, TipoTablaBD.Forma, "Forma", false, false, false, false, false, false);
        /// <summary>
        /// A plain list rather than a Field, so it holds nested requests instead of a column; it
        /// starts empty.
        /// </summary>
        private List<EntProductoUOOperacionActoRequest> _Actos = new List<EntProductoUOOperacionActoRequest>();

        public EntProductoUnidadOperativaOperacionRequest()
        {
            List<Condition> tcl = new List<Condition>();
            // Joins ProductoUnidadOperativaOperacion.IdForma = Forma.Id; because this is an inner
            // join, operations without a matching Forma are left out.
            tcl.Add(new Condition(TipoTablaBD.ProductoUnidadOperativaOperacion + "." + "IdForma", TipoTablaBD.Forma + "." + "Id"));
            Relation r = new Relation(TipoTablaBD.ProductoUnidadOperativaOperacion, TipoTablaBD.Forma, RelationType.InnerJoin, tcl);
            base.RelationList.Add(r);
        }

				[DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
				[DataMember]
        public Field IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }

        [IsNumericValidator]
        [RequiredFieldValidator]
				[DataMember]
        public Field IdForma
        {
            get { return _IdForma; }
            set { _IdForma = value; }
        }
				[DataMember]
        public Field Forma
        {
            get { return _Forma; }
            set { _Forma = value; }
        }

        /// <summary>
        /// The name is the only text this request validates; Forma, read from the join, has no
        /// validators.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(200)]
				[DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

				[DataMember]
        public List<EntProductoUOOperacionActoRequest> Actos
        {
            set { _Actos = value; }
            get{ return _Actos; }
        }
        
    }
}
