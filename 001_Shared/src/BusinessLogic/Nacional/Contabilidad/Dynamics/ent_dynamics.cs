/*
 * Describes one customer record of the DynamicsClientes table in two shapes.
 * EntDynamicsClientesModel holds plain values bound to data-table columns.
 * EntDynamicsClientesRequest wraps each column in a Field carrying validation attributes, on top
 * of GenericModel. The two classes are tied only by column names: each DataTableColumnAssignation
 * string in the model equals the unbracketed column name and display label of the matching Field,
 * so renaming a column means editing both classes. On the request, CIF/NIF, GC Cliente, Forma Pago
 * and Terminos Pago are required. The model itself validates nothing.
 */
using System;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos.Maestros;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Dynamics
{
    #region EntDynamicsClientesModel (Model)
    /// <summary>
    /// Flat data-contract row. Every string starts as String.Empty and Tratado as 0, so a freshly
    /// built instance holds no null strings.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntDynamicsClientesModel
    {
        private string _CIFNIF = String.Empty;
        private string _Nombre = String.Empty;
        private string _Direccion = String.Empty;
        private string _CP = String.Empty;
        private string _Provincia = String.Empty;
        private string _Poblacion = String.Empty;
        private string _Telefono = String.Empty;
        private string _Fax = String.Empty;
        private string _EMail = String.Empty;
        private string _Pais = String.Empty;
        private string _GCCliente = String.Empty;
        private string _FormaPago = String.Empty;
        private string _TerminosPago = String.Empty;
        private int _Tratado = 0;

        public EntDynamicsClientesModel() { }

        /// <summary>
        /// Names the column this property is bound to; the slash is part of the name and matches
        /// the request's CIF/NIF field.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CIF/NIF")]
        public string CIFNIF
        {
            get { return _CIFNIF; }
            set { _CIFNIF = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Direccion")]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("CP")]
        public string CP
        {
            get { return _CP; }
            set { _CP = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Poblacion")]
        public string Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Telefono")]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Fax")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// The column name keeps the hyphen, "E-Mail", while the property name drops it.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("E-Mail")]
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Pais")]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("GC Cliente")]
        public string GCCliente
        {
            get { return _GCCliente; }
            set { _GCCliente = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Forma Pago")]
        public string FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Terminos Pago")]
        public string TerminosPago
        {
            get { return _TerminosPago; }
            set { _TerminosPago = value; }
        }

        /// <summary>
        /// Tratado is an int here and Int32 in the request, unlike every other column of this
        /// record, which is text.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Tratado")]
        public int Tratado
        {
            get { return _Tratado; }
            set { _Tratado = value; }
        }
    }
    #endregion

    #region EntDynamicsClientesRequest (Request)
    /// <summary>
    /// Request counterpart built on GenericModel. Each Field pairs a column name with its DbType,
    /// the DynamicsClientes table, a display label and four boolean flags whose pattern varies by
    /// column.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntDynamicsClientesRequest : GenericModel
    {
        /// <summary>
        /// Column names are bracketed so identifiers containing '/', spaces or '-' stay whole.
        /// CIF/NIF is the only Field here whose second and third flags are true.
        /// </summary>
        private Field _CIFNIF = new Field("[CIF/NIF]", DbType.String, TipoTablaBD.DynamicsClientes, "CIF/NIF", false, true, true, true);
        private Field _Nombre = new Field("[Nombre]", DbType.String, TipoTablaBD.DynamicsClientes, "Nombre", false, false, false, false);
        private Field _Direccion = new Field("[Direccion]", DbType.String, TipoTablaBD.DynamicsClientes, "Direccion", false, false, false, false);
        private Field _CP = new Field("[CP]", DbType.String, TipoTablaBD.DynamicsClientes, "CP", false, false, false, false);
        private Field _Provincia = new Field("[Provincia]", DbType.String, TipoTablaBD.DynamicsClientes, "Provincia", false, false, false, false);
        private Field _Poblacion = new Field("[Poblacion]", DbType.String, TipoTablaBD.DynamicsClientes, "Poblacion", false, false, false, false);
        private Field _Telefono = new Field("[Telefono]", DbType.String, TipoTablaBD.DynamicsClientes, "Telefono", false, false, false, false);
        private Field _Fax = new Field("[Fax]", DbType.String, TipoTablaBD.DynamicsClientes, "Fax", false, false, false, false);
        private Field _EMail = new Field("[E-Mail]", DbType.String, TipoTablaBD.DynamicsClientes, "E-Mail", false, false, false, false);
        private Field _Pais = new Field("[Pais]", DbType.String, TipoTablaBD.DynamicsClientes, "Pais", false, false, false, false);
        private Field _GCCliente = new Field("[GC Cliente]", DbType.String, TipoTablaBD.DynamicsClientes, "GC Cliente", false, false, false, true);
        private Field _FormaPago = new Field("[Forma Pago]", DbType.String, TipoTablaBD.DynamicsClientes, "Forma Pago", false, false, false, true);
        private Field _TerminosPago = new Field("[Terminos Pago]", DbType.String, TipoTablaBD.DynamicsClientes, "Terminos Pago", false, false, false, true);
        /// <summary>
        /// Tratado is the one column written without brackets, which works because its name has no
        /// special characters.
        /// </summary>
        private Field _Tratado = new Field("Tratado", DbType.Int32, TipoTablaBD.DynamicsClientes, "Tratado", false, false, false, true);

        public EntDynamicsClientesRequest() { }

        /// <summary>
        /// CIF/NIF is required and capped at 20 characters; these validators act on the Field, not
        /// on the model's string.
        /// </summary>
        [DataMember]
        [StringLengthValidator(20)]
        [RequiredFieldValidator]
        public Field CIFNIF
        {
            get { return _CIFNIF; }
            set { _CIFNIF = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [StringLengthValidator(100)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember]
        [StringLengthValidator(20)]
        public Field CP
        {
            get { return _CP; }
            set { _CP = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember]
        [StringLengthValidator(30)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// E-mail allows 80 characters, between the 30 allowed for the phone fields and the 100 for
        /// name and address.
        /// </summary>
        [DataMember]
        [StringLengthValidator(80)]
        public Field EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        /// <summary>
        /// Country is limited to 10 characters, the same cap as the three required code fields
        /// below.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        /// <summary>
        /// GC Cliente, Forma Pago and Terminos Pago are each required and at most 10 characters.
        /// Their Fields share the flag pattern (false, false, false, true) with Tratado.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        public Field GCCliente
        {
            get { return _GCCliente; }
            set { _GCCliente = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        public Field FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        public Field TerminosPago
        {
            get { return _TerminosPago; }
            set { _TerminosPago = value; }
        }

        /// <summary>
        /// Checked only for being numeric; unlike the three code fields above, it carries no
        /// RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Tratado
        {
            get { return _Tratado; }
            set { _Tratado = value; }
        }
    }
    #endregion
}
