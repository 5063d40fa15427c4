/*
 * Represents an account with its code, description, number and a procedencia code and name, plus
 * two child lists that relate it to procedencias and companies. Scalar properties carry column
 * strings; the lists carry none, so they are filled separately from any row mapping.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntCuentaModel
    {      
        private int _Codigo = 0;
        private string _Descripcion = "";
        private string _Numero = "";
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";
        /// <summary>
        /// Lists start empty on construction, but DataContractSerializer does not run field
        /// initializers, so after deserialization a list missing from the payload is null.
        /// </summary>
        private List<EntCuentaProcedenciaModel> _CuentasProcedencia = new List<EntCuentaProcedenciaModel>();
        private List<EntCuentaEmpresaModel> _CuentasEmpresa = new List<EntCuentaEmpresaModel>();

        private bool _MultiSeleccion = false;

        [DataMember]
        [DataTableColumnAssignation("CUECODIGO")]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [DataMember]
        [DataTableColumnAssignation("CUEDESCRI")]
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

        [DataMember]
        [DataTableColumnAssignation("CUENUMERO")]
        public string Numero { get { return _Numero; } set { _Numero = value; } }

        [DataMember]
        [DataTableColumnAssignation("CUECODPRO")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        /// <summary>
        /// The list is returned by reference, so callers adding to it change this account's list
        /// directly.
        /// </summary>
        [DataMember]
        public List<EntCuentaProcedenciaModel> CuentasProcedencia { get { return _CuentasProcedencia; } set { _CuentasProcedencia = value; } }

        [DataMember]
        public List<EntCuentaEmpresaModel> CuentasEmpresa { get { return _CuentasEmpresa; } set { _CuentasEmpresa = value; } }
        /// <summary>
        /// Not a DataMember, so DataContract serialization drops it and it reads false after a
        /// round trip, while binary serialization still keeps it.
        /// </summary>
        public bool MultiSeleccion { get { return _MultiSeleccion; } set { _MultiSeleccion = value; } }        
    }
}
