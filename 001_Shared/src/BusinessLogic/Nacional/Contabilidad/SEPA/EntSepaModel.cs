/*
 * Carries the data used to build SEPA payment files. EntDatosFicheroSCTModel describes a
 * credit-transfer batch from one ordering account. EntDatosFicheroSDDModel describes a
 * direct-debit batch collected for one creditor. Each batch holds header fields plus a Movimientos
 * list of per-item models: EntDatosMovimientosFicheroSCTModel for beneficiaries, and
 * EntDatosMovimientosFicheroSDDModel for debtors together with their mandate data. The classes are
 * property bags with no logic, so nothing here checks IBAN or BIC formats, sums item amounts into
 * header totals or enforces field lengths; the code that fills and reads them owns those rules.
 */
using Shared.BusinessLogic.Nacional.Contabilidad.SEPA.V3;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.SEPA
{
	#region SEPA Comunes

	/// <summary>
	/// The class is marked both Serializable and DataContract. The data contract serializer uses
	/// only the DataMember properties, while formatters that honour Serializable work on the
	/// private fields directly.
	/// </summary>
	[Serializable, DataContract]
	public class EntDatosFicheroSCTModel
	{
		/// <summary>
		/// Strings default to empty, not null, so reading an unassigned header field gives an empty
		/// string.
		/// </summary>
		string _IdentificadorMensaje = "";
		int _IdUnidadOperativa = 0;
		string _ParteIniciadoraCIF = "";
		string _ParteIniciadoraNombre = "";
		/// <summary>
		/// TotalGasto is stored independently of Movimientos. Nothing in this class adds up the
		/// item Importe values, so a caller that changes the list has to update the total itself.
		/// </summary>
		decimal _TotalGasto = 0;
		string _Sufijo = "";
		/// <summary>
		/// The field defaults to DateTime.MinValue, which is an ordinary date value. An execution
		/// date that was never set therefore looks like a real date.
		/// </summary>
		DateTime _FechaEjecucionSolicitada = DateTime.MinValue;
		string _IdentificadorInformacionPago = "";
		/// <summary>
		/// The field has no initializer, so it holds the default value of TipoMetodoPago until
		/// someone assigns it.
		/// </summary>
		TipoMetodoPago _MetodoPago;
		string _OrdenanteBICEntidad = "";
		string _OrdenanteIBAN = "";
		string _OrdenanteIdentificacionOrdenanteCIF = "";
		string _OrdenanteIdentificacionOrdenanteNombre = "";

		/// <summary>
		/// The list starts as null, not empty. Adding items needs a list assigned first, and
		/// readers must expect null when no items were supplied.
		/// </summary>
		List<EntDatosMovimientosFicheroSCTModel> _Movimientos = null;

		#region Properties Datos
		#region Datos Generales
		[DataMember]
		public string IdentificadorMensaje
		{
			get { return _IdentificadorMensaje; }
			set { _IdentificadorMensaje = value; }
		}

		[DataMember]
		public int IdUnidadOperativa
		{
			get { return _IdUnidadOperativa; }
			set { _IdUnidadOperativa = value; }
		}

		[DataMember]
		public string ParteIniciadoraCIF
		{
			get { return _ParteIniciadoraCIF; }
			set { _ParteIniciadoraCIF = value; }
		}

		[DataMember]
		public string ParteIniciadoraNombre
		{
			get { return _ParteIniciadoraNombre; }
			set { _ParteIniciadoraNombre = value; }
		}

		[DataMember]
		public decimal TotalGasto
		{
			get { return _TotalGasto; }
			set { _TotalGasto = value; }
		}

		[DataMember]
		public string Sufijo
		{
			get { return _Sufijo; }
			set { _Sufijo = value; }
		}

		[DataMember]
		public DateTime FechaEjecucionSolicitada
		{
			get { return _FechaEjecucionSolicitada; }
			set { _FechaEjecucionSolicitada = value; }
		}

		[DataMember]
		public string IdentificadorInformacionPago
		{
			get { return _IdentificadorInformacionPago; }
			set { _IdentificadorInformacionPago = value; }
		}
		[DataMember]
		public TipoMetodoPago MetodoPago
		{
			get { return _MetodoPago; }
			set { _MetodoPago = value; }
		}
		#endregion

		#region Datos Ordenante
		[DataMember]
		public string OrdenanteBICEntidad
		{
			get { return _OrdenanteBICEntidad; }
			set { _OrdenanteBICEntidad = value; }
		}

		[DataMember]
		public string OrdenanteIBAN
		{
			get { return _OrdenanteIBAN; }
			set { _OrdenanteIBAN = value; }
		}

		[DataMember]
		public string OrdenanteIdentificacionOrdenanteCIF
		{
			get { return _OrdenanteIdentificacionOrdenanteCIF; }
			set { _OrdenanteIdentificacionOrdenanteCIF = value; }
		}

		[DataMember]
		public string OrdenanteIdentificacionOrdenanteNombre
		{
			get { return _OrdenanteIdentificacionOrdenanteNombre; }
			set { _OrdenanteIdentificacionOrdenanteNombre = value; }
		}
		#endregion

		#region Datos Movimientos
		[DataMember]
		public List<EntDatosMovimientosFicheroSCTModel> Movimientos
		{
			get { return _Movimientos; }
			set { _Movimientos = value; }
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// The direct-debit header has the same shape as the SCT header, plus a creditor block and
	/// IdGrupoProcedencia. Its total is named ImporteTotal rather than TotalGasto, so shared code
	/// cannot read both headers through one property name.
	/// </summary>
	[Serializable, DataContract]
	public class EntDatosFicheroSDDModel
	{
		string _IdentificadorMensaje = "";
		int _IdUnidadOperativa = 0;
		int _IdGrupoProcedencia = 0;
		string _ParteIniciadoraCIF = "";
		string _ParteIniciadoraNombre = "";
		/// <summary>
		/// As in the SCT header, this total is not derived from Movimientos and must be kept
		/// consistent by the caller.
		/// </summary>
		decimal _ImporteTotal = 0;
		string _IdentificadorInformacionPago = "";
		string _AcreedorBICEntidad = "";
		string _AcreedorCuentaAcreedor = "";
		string _AcreedorIdentificacionNombre = "";
		string _AcreedorIdentificacionAcreedor = "";
		/// <summary>
		/// The field has no initializer, so it holds the default value of TipoMetodoPago until
		/// someone assigns it.
		/// </summary>
		TipoMetodoPago _MetodoPago;

		string _OrdenanteBICEntidad = "";
		string _OrdenanteIBAN = "";
		string _OrdenanteIdentificacionOrdenanteCIF = "";
		string _OrdenanteIdentificacionOrdenanteNombre = "";

		/// <summary>
		/// The list is null until assigned, like the SCT list.
		/// </summary>
		List<EntDatosMovimientosFicheroSDDModel> _Movimientos = null;

		#region Properties Datos
		#region Datos Generales
		[DataMember]
		public string IdentificadorMensaje
		{
			get { return _IdentificadorMensaje; }
			set { _IdentificadorMensaje = value; }
		}

		[DataMember]
		public int IdUnidadOperativa
		{
			get { return _IdUnidadOperativa; }
			set { _IdUnidadOperativa = value; }
		}
		[DataMember]
		public int IdGrupoProcedencia
		{
			get { return _IdGrupoProcedencia; }
			set { _IdGrupoProcedencia = value; }
		}

		[DataMember]
		public string ParteIniciadoraCIF
		{
			get { return _ParteIniciadoraCIF; }
			set { _ParteIniciadoraCIF = value; }
		}

		[DataMember]
		public string ParteIniciadoraNombre
		{
			get { return _ParteIniciadoraNombre; }
			set { _ParteIniciadoraNombre = value; }
		}

		[DataMember]
		public decimal ImporteTotal
		{
			get { return _ImporteTotal; }
			set { _ImporteTotal = value; }
		}

		[DataMember]
		public string IdentificadorInformacionPago
		{
			get { return _IdentificadorInformacionPago; }
			set { _IdentificadorInformacionPago = value; }
		}

		[DataMember]
		public string AcreedorBICEntidad
		{
			get { return _AcreedorBICEntidad; }
			set { _AcreedorBICEntidad = value; }
		}

		[DataMember]
		public string AcreedorCuentaAcreedor
		{
			get { return _AcreedorCuentaAcreedor; }
			set { _AcreedorCuentaAcreedor = value; }
		}

		[DataMember]
		public string AcreedorIdentificacionNombre
		{
			get { return _AcreedorIdentificacionNombre; }
			set { _AcreedorIdentificacionNombre = value; }
		}

		[DataMember]
		public string AcreedorIdentificacionAcreedor
		{
			get { return _AcreedorIdentificacionAcreedor; }
			set { _AcreedorIdentificacionAcreedor = value; }
		}

		[DataMember]
		public TipoMetodoPago MetodoPago
		{
			get { return _MetodoPago; }
			set { _MetodoPago = value; }
		}
		#endregion

		#region Datos Ordenante
		[DataMember]
		public string OrdenanteBICEntidad
		{
			get { return _OrdenanteBICEntidad; }
			set { _OrdenanteBICEntidad = value; }
		}

		[DataMember]
		public string OrdenanteIBAN
		{
			get { return _OrdenanteIBAN; }
			set { _OrdenanteIBAN = value; }
		}

		[DataMember]
		public string OrdenanteIdentificacionOrdenanteCIF
		{
			get { return _OrdenanteIdentificacionOrdenanteCIF; }
			set { _OrdenanteIdentificacionOrdenanteCIF = value; }
		}

		[DataMember]
		public string OrdenanteIdentificacionOrdenanteNombre
		{
			get { return _OrdenanteIdentificacionOrdenanteNombre; }
			set { _OrdenanteIdentificacionOrdenanteNombre = value; }
		}
		#endregion

		#region Datos Movimientos
		[DataMember]
		public List<EntDatosMovimientosFicheroSDDModel> Movimientos
		{
			get { return _Movimientos; }
			set { _Movimientos = value; }
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// Represents one credit-transfer item: its amount, its concept, and the beneficiary's IBAN,
	/// BIC, name and tax identification. It holds no reference back to its header, so the batch an
	/// item belongs to depends only on which Movimientos list contains it.
	/// </summary>
	[Serializable, DataContract]
	public class EntDatosMovimientosFicheroSCTModel
	{
		string _IdentificadorMovimiento = "";
		/// <summary>
		/// Importe is a decimal like the header totals, so adding items up for a header keeps exact
		/// cent values, e.g. 10.10 + 20.20 gives exactly 30.30.
		/// </summary>
		decimal _Importe = 0;
		string _Concepto = "";
		string _BeneficiarioIBAN = "";
		string _BeneficiarioIdentificacionNombre = "";
		string _BeneficiarioIdentificacionCIF_NIF = "";
		string _BeneficiarioBIC = "";

		#region Properties
		[DataMember]
		public string IdentificadorMovimiento
		{
			get { return _IdentificadorMovimiento; }
			set { _IdentificadorMovimiento = value; }
		}

		[DataMember]
		public decimal Importe
		{
			get { return _Importe; }
			set { _Importe = value; }
		}

		[DataMember]
		public string Concepto
		{
			get { return _Concepto; }
			set { _Concepto = value; }
		}

		[DataMember]
		public string BeneficiarioIBAN
		{
			get { return _BeneficiarioIBAN; }
			set { _BeneficiarioIBAN = value; }
		}

		[DataMember]
		public string BeneficiarioIdentificacionNombre
		{
			get { return _BeneficiarioIdentificacionNombre; }
			set { _BeneficiarioIdentificacionNombre = value; }
		}

		[DataMember]
		public string BeneficiarioIdentificacionCIF_NIF
		{
			get { return _BeneficiarioIdentificacionCIF_NIF; }
			set { _BeneficiarioIdentificacionCIF_NIF = value; }
		}

		[DataMember]
		public string BeneficiarioBIC
		{
			get { return _BeneficiarioBIC; }
			set { _BeneficiarioBIC = value; }
		}
		#endregion
	}

	/// <summary>
	/// Represents one direct-debit item: the debtor's name, account, bank and tax identification,
	/// plus the mandate identifier and the date it was signed. Like the SCT item, it holds no
	/// reference to its header.
	/// </summary>
	[Serializable, DataContract]
	public class EntDatosMovimientosFicheroSDDModel
	{
		string _IdentificadorMovimiento = "";
		decimal _Importe = 0;
		string _Concepto = "";
		string _DeudorIdentificacionNombre = "";
		string _DeudorCuentaDeudor = "";
		string _DeudorEntidadDeudor = "";
		string _DeudorIdentificacionCIF_NIF = "";
		string _IdMandato = "";
		/// <summary>
		/// The mandate signature date is kept as a string, not a DateTime, so its format is
		/// whatever the caller writes and no date parsing or checking happens here.
		/// </summary>
		string _FechaFirmaMandato = "";

		#region Properties
		[DataMember]
		public string IdentificadorMovimiento
		{
			get { return _IdentificadorMovimiento; }
			set { _IdentificadorMovimiento = value; }
		}

		[DataMember]
		public decimal Importe
		{
			get { return _Importe; }
			set { _Importe = value; }
		}

		[DataMember]
		public string Concepto
		{
			get { return _Concepto; }
			set { _Concepto = value; }
		}

		[DataMember]
		public string DeudorIdentificacionNombre
		{
			get { return _DeudorIdentificacionNombre; }
			set { _DeudorIdentificacionNombre = value; }
		}

		[DataMember]
		public string DeudorCuentaDeudor
		{
			get { return _DeudorCuentaDeudor; }
			set { _DeudorCuentaDeudor = value; }
		}

		[DataMember]
		public string DeudorEntidadDeudor
		{
			get { return _DeudorEntidadDeudor; }
			set { _DeudorEntidadDeudor = value; }
		}

		[DataMember]
		public string DeudorIdentificacionCIF_NIF
		{
			get { return _DeudorIdentificacionCIF_NIF; }
			set { _DeudorIdentificacionCIF_NIF = value; }
		}

		[DataMember]
		public string IdMandato
		{
			get { return _IdMandato; }
			set { _IdMandato = value; }
		}

		[DataMember]
		public string FechaFirmaMandato
		{
			get { return _FechaFirmaMandato; }
			set { _FechaFirmaMandato = value; }
		}
		#endregion
	}
	#endregion
}
