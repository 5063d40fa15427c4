/*
 * Plain data carrier for a product–act row enriched with product and act details: the ids,
 * FechaBaja, the principal flag, product and act names, a short description and the act's three
 * integer flags. Each property is filled from the column named in DataTableColumnAssignation and
 * serialized through DataMember. Ints start at 0, strings empty and FechaBaja at DateTime.MinValue
 * until assigned.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntProductoActoModel
    {
        private int _Id = 0;
        private int _IdProducto = 0;
        private int _IdActo = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// Kept as an int, like the other flags in this class.
        /// </summary>
        private int _Principal = 0;
        private string _Producto = "";
        private string _Acto = "";
        private string _DescripcionAbreviada = "";
        private int _ActoAplicaRH = 0;
        private int _AplicaCalculoHonorarios = 0;
        private int _CombinaCalculoAranceles = 0;

        public EntProductoActoModel()
        {

        }

        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdProducto")]
        public int IdProducto
        {
            get { return _IdProducto; }
            set { _IdProducto = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdActo")]
        public int IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }

        [DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataTableColumnAssignation("Producto")]
        [DataMember]
        public string Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        [DataTableColumnAssignation("Acto")]
        [DataMember]
        public string Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }

        [DataTableColumnAssignation("DescripcionAbreviada")]
        [DataMember]
        public string DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }

        /// <summary>
        /// The property name differs from its column: it reads AplicaRH, the column name
        /// EntActoRequest declares on Acto, so callers use ActoAplicaRH while the source row calls
        /// it AplicaRH.
        /// </summary>
        [DataTableColumnAssignation("AplicaRH")]
        [DataMember]
        public int ActoAplicaRH
        {
            get { return _ActoAplicaRH; }
            set { _ActoAplicaRH = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Principal")]
        public int Principal
        {
            get { return _Principal; }
            set { _Principal = value; }
        }

        /// <summary>
        /// This flag and CombinaCalculoAranceles keep the same names as their columns and as the
        /// matching EntActoRequest Fields, unlike ActoAplicaRH.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("AplicaCalculoHonorarios")]
        public int AplicaCalculoHonorarios
        {
            get { return _AplicaCalculoHonorarios; }
            set { _AplicaCalculoHonorarios = value; }
        }

        [DataTableColumnAssignation("CombinaCalculoAranceles")]
        [DataMember]
        public int CombinaCalculoAranceles
        {
            get { return _CombinaCalculoAranceles; }
            set { _CombinaCalculoAranceles = value; }
        }
    }
}
