/*
 * Holds one account row linked to a notary, through the CodigoNotario code, and to an employee,
 * through CodigoEmpleado plus a display name. It is a plain get/set property bag with no
 * validation, serialized only through its DataMember properties.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Marked DataContract only, without Serializable, so only data contract serialization applies.
    /// Field initializers are skipped when DataContractSerializer builds an instance.
    /// </summary>
    [DataContract]
    public class EntNotarioCuentaModel
    {

        private int _Codigo = 0;
        [DataTableColumnAssignation("CUNCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _CodigoNotario = 0;
        [DataTableColumnAssignation("CUNCODNOT")]
        [DataMember]
        public int CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }

        private String _Cuenta = "";
        [DataTableColumnAssignation("CUNCUENTA")]
        [DataMember]
        public String Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        /// <summary>
        /// CodigoEmpleado is a plain int that defaults to 0, so "no employee" and employee code 0
        /// look the same.
        /// </summary>
        private int _CodigoEmpleado = 0;
        [DataTableColumnAssignation("CUNCODEML")]
        [DataMember]
        public int CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        /// <summary>
        /// Both dates default to DateTime.MinValue, and that value is what marks a date as not
        /// filled in.
        /// </summary>
        private DateTime _FechaModificacion = DateTime.MinValue;
        [DataTableColumnAssignation("CUNFECMOD")]
        [DataMember]
        public DateTime FechaModificacion
        {
            get { return _FechaModificacion; }
            set { _FechaModificacion = value; }
        }

        private DateTime _FechaBaja = DateTime.MinValue;
        [DataTableColumnAssignation("CUNFECBAJ")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// IBAN and BIC are free strings with no format or length check.
        /// </summary>
        private String _IBAN = "";
        [DataTableColumnAssignation("CUNIBABCO")]
        [DataMember]
        public String IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        private String _BIC = "";
        [DataTableColumnAssignation("CUNBICBCO")]
        [DataMember]
        public String BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }

        /// <summary>
        /// This holds only the employee's name as a string under the column string "EMLNOMAPE". It
        /// is not an EntEmpleadoModel, and nothing ties it to CodigoEmpleado.
        /// </summary>
        private String _Empleado = "";
        [DataTableColumnAssignation("EMLNOMAPE")]
        [DataMember]
        public String Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }
    }
}
