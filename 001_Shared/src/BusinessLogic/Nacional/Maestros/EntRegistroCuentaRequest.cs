/*
 * Query model for the registered accounts table DGTCUEREG, built on GenericModel. Each Field ties
 * a column to its DbType, table and label, and the public properties add validation attributes.
 * The constructor left joins the employees table on the employee code so that the employee's full
 * name is returned with each account. It also turns on the base Auditar flag for every instance.
 * Its column names line up with the DataTableColumnAssignation names in EntRegistroCuentaModel.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic;
using Shared.BusinessLogic;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRegistroCuentaRequest : GenericModel
    {
        /// <summary>
        /// The identifier is the only field in this model built with all four boolean flags set to
        /// true.
        /// </summary>
        private Field _Codigo = new Field("CURCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTCUEREG, "Código", true, true, true, true);
        private Field _CodigoRegistro = new Field("CURCODREG", System.Data.DbType.Int32, TipoTablaBD.DGTCUEREG, "Código Registro", false, false, false, true);
        private Field _Cuenta = new Field("CURCUENTA", System.Data.DbType.String, TipoTablaBD.DGTCUEREG, "Cuenta", false, false, false, true, null, null, false, true);
        private Field _CodigoEmpleado = new Field("CURCODEML", System.Data.DbType.Int32, TipoTablaBD.DGTCUEREG, "Código Empleado", false, false, false, false);
        private Field _FechaModificacion = new Field("CURFECMOD", System.Data.DbType.DateTime, TipoTablaBD.DGTCUEREG, "Fecha Modificiación", false, false, false, false);
        private Field _FechaBaja = new Field("CURFECBAJ", System.Data.DbType.DateTime, TipoTablaBD.DGTCUEREG, "Fecha Baja", false, false, false, false);
        private Field _IBAN = new Field("CURIBABCO", System.Data.DbType.String, TipoTablaBD.DGTCUEREG, "IBAN", false, false, false, false);
        private Field _BIC = new Field("CURBICBCO", System.Data.DbType.String, TipoTablaBD.DGTCUEREG, "BIC", false, false, false, false);
        /// <summary>
        /// The employee name is a computed expression, not a single column. The format call yields
        /// "EMLNOMBRE + ' ' + EMLAPELLI AS EMLNOMAPE", which joins first name and surname with a
        /// space under the alias EMLNOMAPE. That alias is the column
        /// EntRegistroCuentaModel.Empleado is bound to, and the expression reads from INTEMPLEA
        /// through the join below.
        /// </summary>
        private Field _Empleado = new Field(String.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS EMLNOMAPE"), System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Empleado", false, false, false, false, false, false);

        public EntRegistroCuentaRequest()
        {
            List<Condition> relationList = new List<Condition>();
            // CURCODEML is matched to EMLCODIGO. As a left join, this still returns an account
            // whose employee code finds no employee, with no name in EMLNOMAPE.
            relationList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCUEREG, "CURCODEML"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODIGO")));
            Relation relation = new Relation(TipoTablaBD.DGTCUEREG, TipoTablaBD.INTEMPLEA, RelationType.left_join, relationList);
            base.RelationList.Add(relation);

            // Auditar is switched on for every instance of this request; the other two request
            // models in this namespace do not set it.
            base.Auditar = true;
        }

        #region properties
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        /// <summary>
        /// The account number must pass AccountValidator, is limited by a length validator of 30
        /// and is required. It is the only required property of this model.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [AccountValidator]
        [StringLengthValidator(30)]
        [RequiredFieldValidator]
        public Field Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        public Field CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }
        /// <summary>
        /// Both dates are checked only by DateFormatValidator, and neither is required.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [DateFormatValidator]
        public Field FechaModificacion
        {
            get { return _FechaModificacion; }
            set { _FechaModificacion = value; }
        }
        [System.Runtime.Serialization.DataMember]
        public Field Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }
        /// <summary>
        /// The length limits of 34 for IBAN and 11 for BIC equal the maximum lengths those
        /// international formats allow.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(34)]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(11)]
        public Field BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }
        #endregion
    }
}
