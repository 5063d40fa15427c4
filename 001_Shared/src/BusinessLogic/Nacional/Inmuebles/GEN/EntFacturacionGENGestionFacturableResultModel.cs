/*
 * Reports one billing result per client: client code, NIF, name and total, the codes and numbers
 * of a proposal, invoice or credit note, and an error flag with a message. Tipo, Numero and Codigo
 * choose in the order proposal, invoice, credit note, which is not the order used by
 * EntFacturacionGENAceptacionPropuestasResultModel. They fall back to "" or 0 when no code is set.
 * They have no DataMember, so they are recomputed on each read.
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
    public class EntFacturacionGENGestionFacturableResultModel
    {

		private int _CodigoCliente = 0;
		private string _NIFCliente = "";
		private string _NombreCliente = "";
		private decimal _Total = 0;
		/// <summary>
		/// Unlike in the acceptance result, the proposal code here is nullable, and when set it
		/// takes precedence over the invoice and credit note.
		/// </summary>
		private int? _CodigoPropuesta = null;
		private string _NumeroPropuesta = "";
		private int? _CodigoFactura = null;
		private string _NumeroFactura = "";
		private int? _CodigoAbono = null;
		private string _NumeroAbono = "";
	
		private bool _IsError = false;
		private string _Error = "";

		#region Propiedades

		[DataMember( )]
		public int CodigoCliente
		{
			get { return _CodigoCliente; }
			set { _CodigoCliente = value; }
		}

		
		[DataMember( )]
		public string NIFCliente
		{
			get { return _NIFCliente; }
			set { _NIFCliente = value; }
		}

		[DataMember( )]
		public string NombreCliente
		{
			get { return _NombreCliente; }
			set { _NombreCliente = value; }
		}
		
		[DataMember( )]
		public decimal Total
		{
			get { return _Total; }
			set { _Total = value; }
		}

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
		public int? CodigoPropuesta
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

		public string Tipo
		{
			get
			{
				if( CodigoPropuesta.HasValue )
					return "Propuesta";
				else if( CodigoFactura.HasValue )
					return "Factura";
				else if( CodigoAbono.HasValue )
					return "Abono";
				else
					return "";
			}
		}

		/// <summary>
		/// Example: CodigoPropuesta null, CodigoFactura 12 and CodigoAbono 5 give Tipo "Factura",
		/// Numero from NumeroFactura, and Codigo 12.
		/// </summary>
		public string Numero
		{
			get
			{
				if( CodigoPropuesta.HasValue )
					return NumeroPropuesta;
				// Written without else, but it acts as an else-if because the branch above
				// returns.
				if( CodigoFactura.HasValue )
					return NumeroFactura;
				else if( CodigoAbono.HasValue )
					return NumeroAbono;
				else
					return "";
			}
		}

		/// <summary>
		/// Returns 0 when no document code is set, so a 0 can mean none of the three is present.
		/// </summary>
		public int Codigo
		{
			get
			{
				if( CodigoPropuesta.HasValue )
					return CodigoPropuesta.Value;
				if( CodigoFactura.HasValue )
					return CodigoFactura.Value;
				else if( CodigoAbono.HasValue )
					return CodigoAbono.Value;
				else
					return 0;
			}
		}

		#endregion
	}
}
