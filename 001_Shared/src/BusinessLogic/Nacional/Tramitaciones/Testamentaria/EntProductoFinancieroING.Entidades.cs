/*
 * Defines two shapes for one catalog row on table TipoTablaBD.DGTINGTPF: a plain model with typed
 * values, and a request built on GenericModel whose properties are Field objects. The model tags
 * each property with a column name, and the request's Field for that property uses the same name,
 * so renaming a column means editing both classes. Validation rules (required, length, numeric)
 * exist only as attributes on the request properties. The model carries none of them.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
	#region EntProductoFinancieroINGModel

	/// <summary>
	/// Values default to 0, "" or DateTime.MinValue rather than null, so an instance that was never
	/// filled still reads cleanly. Only DataMember properties take part in data contract
	/// serialization.
	/// </summary>
	[Serializable]       
	[DataContract] 
	public class EntProductoFinancieroINGModel
    {
        #region Propiedades y Atributos
        int _Codigo = 0;
        string _Abreviatura = "";
        string _Descripcion = "";
        int _Orden = 0;
        string _TipoCuenta = "";
        int _Tarjeta = 0;
        int _Prestamo = 0;
        int _PlanFondo = 0;
        /// <summary>
        /// DateTime cannot be null, so an unset synchronization date shows up as DateTime.MinValue.
        /// </summary>
        DateTime _FechaSincronizacion = DateTime.MinValue;

        [DataMember, DataTableColumnAssignation("TPFCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember, DataTableColumnAssignation("TPFABREVI")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        [DataMember, DataTableColumnAssignation("TPFDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember, DataTableColumnAssignation("TPF_ORDEN")]
        public int Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
        [DataMember, DataTableColumnAssignation("TPFTIPCUE")]
        public string TipoCuenta
        {
            get { return _TipoCuenta; }
            set { _TipoCuenta = value; }
        }
        /// <summary>
        /// Tarjeta, Prestamo and PlanFondo are held as int here. The matching request Fields
        /// declare DbType.Int16 with enum type TipoSiNoDocumento, so this model exposes them as
        /// plain numbers, not enum members.
        /// </summary>
        [DataMember, DataTableColumnAssignation("TPFES_TAR")]
        public int Tarjeta
        {
            get { return _Tarjeta; }
            set { _Tarjeta = value; }
        }
        [DataMember, DataTableColumnAssignation("TPFES_HIP")]
        public int Prestamo
        {
            get { return _Prestamo; }
            set { _Prestamo = value; }
        }
        [DataMember, DataTableColumnAssignation("TPFES_POF")]
        public int PlanFondo
        {
            get { return _PlanFondo; }
            set { _PlanFondo = value; }
        }
        [DataMember, DataTableColumnAssignation("TPFFECSIN")]
        public DateTime FechaSincronizacion
        {
            get { return _FechaSincronizacion; }
            set { _FechaSincronizacion = value; }
        }
        #endregion
    }
    #endregion

    #region EntProductoFinancieroINGRequest
    /// <summary>
    /// Each Field bundles a column name, a DbType, its owning table and a display label. The
    /// properties hand out the Field objects themselves rather than raw values, and the validator
    /// attributes sit on those properties, not on the private fields.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProductoFinancieroINGRequest : GenericModel
    {
        #region Atributos

        /// <summary>
        /// Named arguments mark Codigo as key, read-only and autoincrement. Its property has no
        /// validator, so a request can leave it empty.
        /// </summary>
        private Field _Codigo = new Field("TPFCODIGO", DbType.Int32, TipoTablaBD.DGTINGTPF, "Código", isKey: true, isReadOnly: true, isAutoincrement: true);
        /// <summary>
        /// The unnamed booleans after the label are matched by position to the Field constructor.
        /// Abreviatura, Descripcion, Orden and TipoCuenta differ in which positions are true, so
        /// keep the order when editing.
        /// </summary>
        private Field _Abreviatura = new Field("TPFABREVI", DbType.String, TipoTablaBD.DGTINGTPF, "Abreviatura", false, false, false, false, false, false);
        private Field _Descripcion = new Field("TPFDESCRI", DbType.String, TipoTablaBD.DGTINGTPF, "Descripción", false, false, false, true, false, true);
        private Field _Orden = new Field("TPF_ORDEN", DbType.Int32, TipoTablaBD.DGTINGTPF, "Orden", false, false, false, false, false, true);
        private Field _TipoCuenta = new Field("TPFTIPCUE", DbType.String, TipoTablaBD.DGTINGTPF, "Tipo Cuenta", false, false, false, false, false, true);
        /// <summary>
        /// These three Fields set enumDataType and leave the other flags at their defaults. Their
        /// properties carry only IsNumericValidator, so a request may omit them.
        /// </summary>
        private Field _Tarjeta = new Field("TPFES_TAR", DbType.Int16, TipoTablaBD.DGTINGTPF, "Tarjeta", enumDataType: typeof(TipoSiNoDocumento));
        private Field _Prestamo = new Field("TPFES_HIP", DbType.Int16, TipoTablaBD.DGTINGTPF, "Préstamo", enumDataType: typeof(TipoSiNoDocumento));
        private Field _PlanFondo = new Field("TPFES_POF", DbType.Int16, TipoTablaBD.DGTINGTPF, "Plan Fondo", enumDataType: typeof(TipoSiNoDocumento));
        private Field _FechaSincronizacion = new Field("TPFFECSIN", DbType.DateTime, TipoTablaBD.DGTINGTPF, "Fecha Sincronización", false, false, false, false, false, false);

        #endregion

        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Abreviatura is required and limited to 5 characters. Descripcion allows 50 and
        /// TipoCuenta 10, both also required.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        [RequiredFieldValidator]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Orden must be present and numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }

        [DataMember]
        [StringLengthValidator(10)]
        [RequiredFieldValidator]
        public Field TipoCuenta
        {
            get { return _TipoCuenta; }
            set { _TipoCuenta = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Tarjeta
        {
            get { return _Tarjeta; }
            set { _Tarjeta = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Prestamo
        {
            get { return _Prestamo; }
            set { _Prestamo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field PlanFondo
        {
            get { return _PlanFondo; }
            set { _PlanFondo = value; }
        }

        /// <summary>
        /// FechaSincronizacion has no validator, so it passes validation whether set or not.
        /// </summary>
        [DataMember]
        public Field FechaSincronizacion
        {
            get { return _FechaSincronizacion; }
            set { _FechaSincronizacion = value; }
        }

        #endregion
    }

    #endregion

}
