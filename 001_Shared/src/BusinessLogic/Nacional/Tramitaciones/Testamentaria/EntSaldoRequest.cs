/*
 * Describes a row of table DGTTESSAL as Field objects with validation attributes, plus one column,
 * TPFABREVI, taken from TipoTablaBD.DGTINGTPF. Both constructors register the relation that links
 * the two tables through TSATIPPRO and TPFCODIGO. Only a call with true then runs
 * SetDefaultValues. Child rows travel in IntervinientesSaldo as EntSaldoIntervinientesRequest
 * items.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Solicitud de base de datos para la Saldos
    /// </summary>
	[Serializable]
	[DataContract]
    public class EntSaldoRequest : GenericModel
	{
        /// <summary>
        /// Chains with false, so a plain new EntSaldoRequest() gets the relation but no default
        /// values.
        /// </summary>
        public EntSaldoRequest() : this(false) { }

        public EntSaldoRequest(bool pSetDefaultValues)
		{
            // The condition pairs DGTTESSAL.TSATIPPRO with TPFCODIGO of the table named by
            // TipoTablaBD.DGTINGTPF. That is the same value Abreviatura passes as its table, so
            // changing the constant moves both together.
            List<Condition> relaciones = new List<Condition>();
            relaciones.Add(new Condition("DGTTESSAL.TSATIPPRO", $"{TipoTablaBD.DGTINGTPF}.TPFCODIGO"));

            // The relation is requested as LeftOuterJoin, whereas EntSeguroRequest requests
            // InnerJoin for its equivalent type column.
            Relation relDetail = new Relation("DGTTESSAL", TipoTablaBD.DGTINGTPF, RelationType.LeftOuterJoin, relaciones);

            RelationList.Add(relDetail);

            // SetDefaultValues runs last, after the relation is already in RelationList. C# runs
            // field initializers before any constructor body, so every Field below exists when it
            // is called.
            if (pSetDefaultValues) SetDefaultValues();
		}
		
		/// <summary>
		/// As in EntSaldoIntervinientesRequest, Codigo alone is built with six flags. The three
		/// identifying fields after it pass true as the second and fourth flag.
		/// </summary>
		private Field _Codigo = new Field("TSACODIGO", DbType.Int32, "DGTTESSAL", "Código", false, true, true, true, false, false);
		[DataMember]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}
		
		private Field _Delegacion = new Field("TSADELEGA", DbType.String, "DGTTESSAL", "Delegación", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[StringLengthValidator(3)]
		[IsBranchProperty]
		public Field Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}
		
		private Field _CodigoExpediente = new Field("TSACODEXP", DbType.Decimal, "DGTTESSAL", "Código Expediente", false, true, false, true);
		[RequiredFieldValidator]
		[IsNumericValidator]
		[DataMember]
		public Field CodigoExpediente
		{
			get { return _CodigoExpediente; }
			set { _CodigoExpediente = value; }
		}
		
		private Field _CodigoProtocolo = new Field("TSACODPRO", DbType.Decimal, "DGTTESSAL", "Código Protocolo", false, true, false, true);
		[DataMember]
		[RequiredFieldValidator]
		[IsNumericValidator]
		public Field CodigoProtocolo
		{
			get { return _CodigoProtocolo; }
			set { _CodigoProtocolo = value; }
		}
		
		/// <summary>
		/// TipoProducto maps TSATIPPRO, the column the constructor's join condition reads.
		/// </summary>
		private Field _TipoProducto = new Field("TSATIPPRO", DbType.Int32, "DGTTESSAL", "Tipo Producto", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field TipoProducto
		{
			get { return _TipoProducto; }
			set { _TipoProducto = value; }
		}
		
		private Field _Producto = new Field("TSADESPRO", DbType.String, "DGTTESSAL", "Producto", false, false, false, false);
		[DataMember]
		[StringLengthValidator(50)]
		public Field Producto
		{
			get { return _Producto; }
			set { _Producto = value; }
		}
		
		private Field _CuentaCorriente = new Field("TSACCCCUE", DbType.String, "DGTTESSAL", "Cuenta Corriente", false, false, false, false);
		[DataMember]
		[StringLengthValidator(20)]
		public Field CuentaCorriente
		{
			get { return _CuentaCorriente; }
			set { _CuentaCorriente = value; }
		}
		
		private Field _SaldoContable = new Field("TSA_SALDO", DbType.Decimal, "DGTTESSAL", "Saldo", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field SaldoContable
		{
			get { return _SaldoContable; }
			set { _SaldoContable = value; }
		}
		
		/// <summary>
		/// NumeroIntervinientes is stored as its own column; nothing in this class keeps it equal
		/// to the size of IntervinientesSaldo.
		/// </summary>
		private Field _NumeroIntervinientes = new Field("TSANUMINT", DbType.Int32, "DGTTESSAL", "Número Intervinientes", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field NumeroIntervinientes
		{
			get { return _NumeroIntervinientes; }
			set { _NumeroIntervinientes = value; }
		}
		
		private Field _FechaContratacion = new Field("TSAFECCON", DbType.DateTime, "DGTTESSAL", "Fecha Contratación", false, false, false, false);
		[DataMember]
		public Field FechaContratacion
		{
			get { return _FechaContratacion; }
			set { _FechaContratacion = value; }
		}
		
		private Field _SaldoDisponible = new Field("TSASALDIS", DbType.Decimal, "DGTTESSAL", "Saldo Disponible", false, false, false, false);
		[DataMember]
		[IsNumericValidator]
		public Field SaldoDisponible
		{
			get { return _SaldoDisponible; }
			set { _SaldoDisponible = value; }
		}
		
		// No mapped
		private List<EntSaldoIntervinientesRequest> _IntervinientesSaldo = new List<EntSaldoIntervinientesRequest>();
		/// <summary>
		/// Being a List rather than a Field, it has no column, table or flags. After data contract
		/// deserialization its initializer has not run, so it is null if the member was absent.
		/// </summary>
		[DataMember]
		public List<EntSaldoIntervinientesRequest> IntervinientesSaldo
		{
			get { return _IntervinientesSaldo; }
			set { _IntervinientesSaldo = value; }
		}
		
		/// <summary>
		/// Abreviatura is the only field whose table is TipoTablaBD.DGTINGTPF rather than
		/// DGTTESSAL. That is the table the constructor's relation brings in.
		/// </summary>
		private Field _Abreviatura = new Field("TPFABREVI", DbType.String, TipoTablaBD.DGTINGTPF, "Abreviatura", false, false, false, false);
		[DataMember]
		[StringLengthValidator(5)]
		public Field Abreviatura
		{
			get { return _Abreviatura; }
			set { _Abreviatura = value; }
		}
		
		
    }
}
