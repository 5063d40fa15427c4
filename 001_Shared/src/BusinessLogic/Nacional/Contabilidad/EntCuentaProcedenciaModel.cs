/*
 * Links one account code to one procedencia code and its name; EntCuentaModel holds a list of
 * these in CuentasProcedencia.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    [Serializable]
    [DataContract]
    public class EntCuentaProcedenciaModel
    {
        private int _CodigoCuenta = 0;
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";

        private bool _MultiSeleccion = false;

        [DataMember]
        [DataTableColumnAssignation("CPOCODCUE")]
        public int CodigoCuenta { get { return _CodigoCuenta; } set { _CodigoCuenta = value; } }

        [DataMember]
        [DataTableColumnAssignation("CPOCODPRO")]
        public int CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }

        /// <summary>
        /// Uses the same PRONOMBRE column string as EntCuentaModel.Procedencia.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }
        /// <summary>
        /// Not a DataMember, so it is lost in DataContract serialization and reads false
        /// afterwards.
        /// </summary>
        public bool MultiSeleccion { get { return _MultiSeleccion; } set { _MultiSeleccion = value; } }
    }
}
