/*
 * Carries the data for one client row of an inmueble. Each int or string property is tied by
 * DataTableColumnAssignation to a column name and marked for data contract serialization. Numbers
 * start at 0 and strings start empty, so an instance that has not been filled holds no nulls.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContractAttribute()]
    [Serializable()]
    public class EntClienteInmuebleModel
    {
        public EntClienteInmuebleModel()
        {
        }

        //--

        private int _Codigo = 0;
        /// <summary>
        /// ICLCODIGO and ICLCODPRO are the same column names that EntClienteInmuebleRequest assigns
        /// to its Codigo and CodigoProcedencia Fields.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ICLCODIGO")]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        //--

        private int _CodigoProcedencia = 0;
        [DataTableColumnAssignation("ICLCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        //--

        private string _Cliente = "";
        [DataMember]
        [DataTableColumnAssignation("ICLCLIENTE")]
        public string Cliente
        {
            get
            {
                return _Cliente;
            }
            set
            {
                _Cliente = value;
            }
        }

        //--

        private string _CIF = "";
        [DataMember]
        [DataTableColumnAssignation("ICLNUMCIF")]
        public string CIF
        {
            get
            {
                return _CIF;
            }
            set
            {
                _CIF = value;
            }
        }

        //--

        private string _Procedencia = "";
        /// <summary>
        /// PRONOMBRE is not a column of the client table. EntClienteInmuebleRequest reads it from
        /// DGTPROCED through its relation on ICLCODPRO, so this value depends on that joined column
        /// being present in the row.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

    }
}
