/*
 * Defines the query and validation fields for the link between a product operating-unit operation
 * and an act, identified by IdProductoUOOperacion and IdActo. The constructor inner-joins
 * ProductoUOOperacionActo to Acto on IdActo, so the remaining fields can read the act's name and
 * its three flag columns, each under a plain alias. EntProductoUnidadOperativaOperacionRequest
 * holds a list of these requests as its Actos.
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
    public class EntProductoUOOperacionActoRequest : GenericModel
    {

        private Field _Id = new Field("ProductoUOOperacionActo.Id", DbType.Int32, TipoTablaBD.ProductoUOOperacionActo, "Id", true, true, true, true, false, false);
        private Field _IdProductoUOOperacion = new Field("ProductoUOOperacionActo.IdProductoUOOperacion", DbType.Int32, TipoTablaBD.ProductoUOOperacionActo, "IdProductoUOOperacion", false, false, false, true, false, false);
        private Field _IdActo = new Field("ProductoUOOperacionActo.IdActo", DbType.Int32, TipoTablaBD.ProductoUOOperacionActo, "IdActo", false, false, false, true, false, false);
        /// <summary>
        /// The Acto fields all come from the joined Acto table, so they depend on the relation that
        /// the constructor registers.
        /// </summary>
        private Field _Acto = new Field("Acto.Nombre AS Acto", DbType.String, TipoTablaBD.Acto, "Nombre Acto", false, false, false, false, false, false);
        /// <summary>
        /// Aliased AplicaRH rather than matching the property name ActoAplicaRH, so the result
        /// column is named after the Acto column.
        /// </summary>
        private Field _ActoAplicaRH = new Field("Acto.AplicaRH AS AplicaRH", DbType.Int32, TipoTablaBD.Acto, "Aplica RH", false, false, false, false, false, false);
        /// <summary>
        /// The flag columns are declared as DbType.Int32, not Boolean.
        /// </summary>
        private Field _AplicaCalculoHonorarios = new Field("Acto.AplicaCalculoHonorarios AS AplicaCalculoHonorarios", DbType.Int32, TipoTablaBD.Acto, "Aplica Cálculo Honorarios", false, false, false, false, false, false);
        private Field _CombinaCalculoAranceles = new Field("Acto.CombinaCalculoAranceles AS CombinaCalculoAranceles", DbType.Int32, TipoTablaBD.Acto, "Combina Cálculo Aranceles", false, false, false, false, false, false);

        public EntProductoUOOperacionActoRequest()
        {
            List<Condition> tcl = new List<Condition>();
            // Joins on ProductoUOOperacionActo.IdActo = Acto.Id; because this is an inner join, a
            // link whose act is missing is left out of the results.
            tcl.Add(new Condition(TipoTablaBD.ProductoUOOperacionActo + "." + "IdActo", TipoTablaBD.Acto + "." + "Id"));
            Relation r = new Relation(TipoTablaBD.ProductoUOOperacionActo, TipoTablaBD.Acto, RelationType.InnerJoin, tcl);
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
        public Field IdProductoUOOperacion
        {
            get { return _IdProductoUOOperacion; }
            set { _IdProductoUOOperacion = value; }
        }

        /// <summary>
        /// Both ids are required and numeric, while the Acto fields carry no validators because
        /// they are read from the joined table.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
				[DataMember]
        public Field IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }
				[DataMember]
        public Field Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }
				[DataMember]
        public Field ActoAplicaRH
        {
            get { return _ActoAplicaRH; }
            set { _ActoAplicaRH = value; }
        }
				[DataMember]
        public Field AplicaCalculoHonorarios
        {
            get { return _AplicaCalculoHonorarios; }
            set { _AplicaCalculoHonorarios = value; }
        }
				[DataMember]
        public Field CombinaCalculoAranceles
        {
            get { return _CombinaCalculoAranceles; }
            set { _CombinaCalculoAranceles = value; }
        }
        
    }
}
