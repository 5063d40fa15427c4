/*
 * Reports the outcome of accepting one proposal: the proposal's code and number, the invoice and
 * credit note codes and numbers (each code null when absent), and an error flag with a message.
 * Tipo, Numero and Codigo pick one document in the order invoice, credit note, proposal. They
 * carry no DataMember, so they are recomputed on each read and are not part of the contract.
 */
using System;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles.GEN
{
    [DataContract( )]
    [Serializable( )]
    public class EntFacturacionGENAceptacionPropuestasResultModel
    {

		private int _CodigoPropuesta = 0;
		private string _NumeroPropuesta = "";
		/// <summary>
		/// Null means no invoice. A value here makes Tipo, Numero and Codigo describe the invoice
		/// even if CodigoAbono is also set.
		/// </summary>
		private int? _CodigoFactura = null;
		private string _NumeroFactura = "";
		private int? _CodigoAbono = null;
		private string _NumeroAbono = "";

		private bool _IsError = false;
		private string _Error = "";

		#region Propiedades

		[DataMember( )]
		public bool IsError
		{
			get { return _IsError; }
			set { _IsError = value; }
		}

		[DataMember( )]
		public string Error
		{
			get { return _Error; }
			set { _Error = value; }
		}

		[DataMember( )]
		public int CodigoPropuesta
		{
			get { return _CodigoPropuesta; }
			set { _CodigoPropuesta = value; }
		}

		[DataMember( )]
		public string NumeroPropuesta
		{
			get { return _NumeroPropuesta; }
			set { _NumeroPropuesta = value; }
		}

		[DataMember( )]
		public int? CodigoFactura
		{
			get { return _CodigoFactura; }
			set { _CodigoFactura = value; }
		}

		[DataMember( )]
		public string NumeroFactura
		{
			get { return _NumeroFactura; }
			set { _NumeroFactura = value; }
		}

		[DataMember( )]
		public int? CodigoAbono
		{
			get { return _CodigoAbono; }
			set { _CodigoAbono = value; }
		}

		[DataMember( )]
		public string NumeroAbono
		{
			get { return _NumeroAbono; }
			set { _NumeroAbono = value; }
		}

		/// <summary>
		/// Example: with CodigoFactura null and CodigoAbono 7, Tipo gives "Abono", Codigo gives 7
		/// and Numero gives NumeroAbono. With both null, the proposal is reported.
		/// </summary>
		public string Tipo
		{
			get
			{
				if( CodigoFactura.HasValue )
					return "Factura";
				else if( CodigoAbono.HasValue )
					return "Abono";
				else
					return "Propuesta";
			}
		}

		public string Numero
		{
			get
			{
				if( CodigoFactura.HasValue )
					return NumeroFactura;
				else if( CodigoAbono.HasValue )
					return NumeroAbono;
				else
					return NumeroPropuesta;
			}
		}

		public int Codigo
		{
			get
			{
				if( CodigoFactura.HasValue )
					return CodigoFactura.Value;
				else if( CodigoAbono.HasValue )
					return CodigoAbono.Value;
				else
					return CodigoPropuesta;
			}
		}

		#endregion
	}
}
