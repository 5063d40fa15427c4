/*
 * Plain data carrier for a registered account row. Each property names, through
 * DataTableColumnAssignation, the result column it is filled from, and these names match the
 * columns of EntRegistroCuentaRequest. Numbers start at 0, strings at "" and dates at
 * DateTime.MinValue, so a value that was never set reads as zero, empty or the minimum date rather
 * than null.
 */
using System;
using Generic;
using Shared.Tipos;
using Generic.Validation;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRegistroCuentaModel
    {
        private int _Codigo = 0;
        private int _CodigoRegistro = 0;
        private string _Cuenta = "";
        private int _CodigoEmpleado = 0;
        /// <summary>
        /// DateTime is a non-nullable value type, so both dates start at DateTime.MinValue instead
        /// of null.
        /// </summary>
        private DateTime _FechaModificacion = DateTime.MinValue;
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _IBAN = "";
        private string _BIC = "";
        private string _Empleado = "";

        #region properties
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CURCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CURCODREG")]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CURCUENTA")]
        public string Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CURCODEML")]
        public int CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CURFECBAJ")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CURFECMOD")]
        public DateTime FechaModificacion
        {
            get { return _FechaModificacion; }
            set { _FechaModificacion = value; }
        }
        /// <summary>
        /// EMLNOMAPE is not a column of the account table. It is the alias that
        /// EntRegistroCuentaRequest gives to the employee's first name and surname joined with a
        /// space, so the alias there and this attribute must stay identical.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("EMLNOMAPE")]
        public string Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CURIBABCO")]
        public string IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("CURBICBCO")]
        public string BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }
        #endregion
    }
}
