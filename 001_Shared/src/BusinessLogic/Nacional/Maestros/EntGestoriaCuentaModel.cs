/*
 * Carries one account entry of a gestoría as a data-contract object. It holds its own code, the
 * owning CodigoGestoria, the Cuenta string, separate IBAN and BIC strings, an employee code and
 * name, and a modification date. Every property is pass-through with no validation. All columns
 * use the CUG prefix except the one behind Empleado.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntGestoriaCuentaModel
    {

        public EntGestoriaCuentaModel()
        {
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CUGCODINT")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// The gestoría is linked by code only; the model holds no reference to a gestoría object.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("CUGCODGES")]
        public int CodigoGestoria
        {
            get { return this._CodigoGestoria; }
            set { this._CodigoGestoria = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CUGNUMCUE")]
        public string Cuenta
        {
            get { return this._Cuenta; }
            set { this._Cuenta = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CUGCODEML")]
        public int CodigoEmpleado
        {
            get { return this._CodigoEmpleado; }
            set { this._CodigoEmpleado = value; }
        }

        /// <summary>
        /// The modification date defaults to DateTime.MinValue rather than null until it is set.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("CUGFECMOD")]
        public DateTime FechaModificiacion
        {
            get { return this._FechaModificiacion; }
            set { this._FechaModificiacion = value; }
        }

        /// <summary>
        /// EMLNOMAPE is not one of the CUG columns, so this name has to come from a row that also
        /// carries that column. The model does not check it against CodigoEmpleado.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("EMLNOMAPE")]
        public string Empleado
        {
            get { return this._Empleado; }
            set { this._Empleado = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CUGIBABCO")]
        public string IBAN
        {
            get { return this._IBAN; }
            set { this._IBAN = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("CUGBICBCO")]
        public string BIC
        {
            get { return this._BIC; }
            set { this._BIC = value; }
        }

        /// <summary>
        /// The initializers keep every string non-null on a fresh instance. Their declaration order
        /// differs from the property order, which affects nothing because each property names its
        /// own field.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoGestoria = 0;
        private string _Cuenta = "";
        private int _CodigoEmpleado = 0;
        private DateTime _FechaModificiacion = DateTime.MinValue;
        private string _IBAN = "";
        private string _BIC = "";
        private string _Empleado = "";
    }
}
