/*
 * Holds one expense request record as a plain data carrier: each private field backs a get/set
 * property with no logic, and every property is a data member, so the whole record crosses the
 * service boundary. Nothing in the class computes, validates or links values. It only stores what
 * callers assign. Strings start empty, numbers start at zero, flags start false and dates start at
 * DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;

using Generic;
using Generic.ErrorsHandler;
using System.ServiceModel;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles.Belrelix
{
	/// <summary>
	/// [Serializable] lets field-based formatters write the private fields under their underscore
	/// names, while [DataContract] limits data-contract serialization to the [DataMember]
	/// properties below, so the two paths carry the same values under different member names.
	/// </summary>
	[Serializable]
	[DataContract]
	public class EntSolicitudGastosBelrelixModel
	{
		/// <summary>
		/// The constructor is empty, and the defaults come from the field initializers.
		/// DataContractSerializer runs neither constructors nor initializers when it rebuilds a
		/// [DataContract] object, so a member missing from an incoming message is left null or
		/// zero, not "".
		/// </summary>
		public EntSolicitudGastosBelrelixModel()
		{}

		#region Campos Privados
		
		private int _Codigo = 0;
		private int _CodigoPedido = 0;
		private string _Pedido = "";
		private int _CodigoCliente = 0;
		private string _Cliente = "";
		private decimal _Importe = 0;
		private int _CodigoServicio = 0;
		private string _Servicio = "";
		private string _Concepto = "";
		private string _Destinatario = "";
		private decimal _Provision = 0;
		private string _IDActivo = "";
		private string _NumeroProvisionFondos = "";
		private string _Observaciones = "";
		/// <summary>
		/// DateTime is not nullable, so DateTime.MinValue is the only default these date fields
		/// (and FechaAnulacion below) can have. A reader cannot tell an unset date from one
		/// explicitly set to that value.
		/// </summary>
		private DateTime _FechaDelDevengo = DateTime.MinValue;
		private DateTime _FechaLimitePago = DateTime.MinValue;
		private int _CodigoGrupoGasto = 0;
		private int _TipoConceptoGasto = 0;
		private int _SubtipoGasto = 0;
		private int _CodigoSociedadPatrimonial = 0;
		private int _CodigoError = 0;
		private string _DescripcionError = "";
		private bool _Seleccionado = false;
		private int _CodigoGrupoServicio = 0;
		private bool _ObraNueva = false;
		private bool _Arrendado = false;
		private bool _EsWELTANIX = false;
		private int _Periodicidad = 0;
		private string _Organismo = "";
		private DateTime _FechaAnulacion = DateTime.MinValue;
		private bool _EsSociedadTitulizada= false;
		#endregion 

		#region Sets Gets

		/// <summary>
		/// No property here carries DataTableColumnAssignation, unlike the models beside it in this
		/// namespace, so no column name is tied to these members by attribute.
		/// </summary>
		[DataMember]
		public int Codigo
		{
			get { return _Codigo; }			
			set{ _Codigo = value; }
		}

		[DataMember]
		public int CodigoPedido
		{
			get { return _CodigoPedido; }			
			set{ _CodigoPedido = value; }
		}

		[DataMember]
		public string Pedido
		{
			get { return _Pedido; }			
			set{ _Pedido = value; }
		}

		[DataMember]
		public int CodigoCliente
		{
			get { return _CodigoCliente; }			
			set{ _CodigoCliente = value; }
		}

		[DataMember]
		public string Cliente
		{
			get { return _Cliente; }			
			set{ _Cliente = value; }
		}

		/// <summary>
		/// Importe and Provision are decimals stored exactly as assigned. Nothing here rounds them,
		/// checks their sign or compares one with the other.
		/// </summary>
		[DataMember]
		public decimal Importe
		{
			get { return _Importe; }			
			set{ _Importe = value; }
		}

		[DataMember]
		public int CodigoServicio
		{
			get { return _CodigoServicio; }			
			set{ _CodigoServicio = value; }
		}

		[DataMember]
		public string Servicio
		{
			get { return _Servicio; }			
			set{ _Servicio = value; }
		}

		[DataMember]
		public string Concepto
		{
			get { return _Concepto; }			
			set{ _Concepto = value; }
		}

		[DataMember]
		public string Destinatario
		{
			get { return _Destinatario; }			
			set{ _Destinatario = value; }
		}

		[DataMember]
		public decimal Provision
		{
			get { return _Provision; }			
			set{ _Provision = value; }
		}

		[DataMember]
		public string IDActivo
		{
			get { return _IDActivo; }			
			set{ _IDActivo = value; }
		}

		[DataMember]
		public string NumeroProvisionFondos
		{
			get { return _NumeroProvisionFondos; }			
			set{ _NumeroProvisionFondos = value; }
		}

		[DataMember]
		public string Observaciones
		{
			get { return _Observaciones; }			
			set{ _Observaciones = value; }
		}

		[DataMember]
		public DateTime FechaDelDevengo
		{
			get { return _FechaDelDevengo; }			
			set{ _FechaDelDevengo = value; }
		}

		[DataMember]
		public DateTime FechaLimitePago
		{
			get { return _FechaLimitePago; }			
			set{ _FechaLimitePago = value; }
		}

		[DataMember]
		public int CodigoGrupoGasto
		{
			get { return _CodigoGrupoGasto; }			
			set{ _CodigoGrupoGasto = value; }
		}

		[DataMember]
		public int TipoConceptoGasto
		{
			get { return _TipoConceptoGasto; }			
			set{ _TipoConceptoGasto = value; }
		}

		[DataMember]
		public int SubtipoGasto
		{
			get { return _SubtipoGasto; }			
			set{ _SubtipoGasto = value; }
		}

		[DataMember]
		public int CodigoSociedadPatrimonial
		{
			get { return _CodigoSociedadPatrimonial; }			
			set{ _CodigoSociedadPatrimonial = value; }
		}


		/// <summary>
		/// CodigoError and DescripcionError travel with the record like any other member. They are
		/// plain values with no link to the ErrorsHandler types in the using list.
		/// </summary>
		[DataMember]
		public int CodigoError
		{
			get { return _CodigoError; }			
			set{ _CodigoError = value; }
		}

		[DataMember]
		public string DescripcionError
		{
			get { return _DescripcionError; }			
			set{ _DescripcionError = value; }
		}

		/// <summary>
		/// Seleccionado is serialized too, so a selection flag set on one side keeps its value
		/// after the round trip.
		/// </summary>
		[DataMember]
		public bool Seleccionado
		{
			get { return _Seleccionado; }			
			set{ _Seleccionado = value; }
		}

		[DataMember]
		public int CodigoGrupoServicio
		{
			get { return _CodigoGrupoServicio; }			
			set{ _CodigoGrupoServicio = value; }
		}

		[DataMember]
		public bool Arrendado
		{
			get { return _Arrendado; }			
			set{ _Arrendado = value; }
		}

		[DataMember]
		public bool ObraNueva
		{
			get { return _ObraNueva; }			
			set{ _ObraNueva = value; }
		}

		[DataMember]
		public bool EsWELTANIX
		{
			get { return _EsWELTANIX; }			
			set{ _EsWELTANIX = value; }
		}

		[DataMember]
		public int Periodicidad
		{
			get { return _Periodicidad; }			
			set{ _Periodicidad = value; }
		}

		[DataMember]
		public string Organismo
		{
			get { return _Organismo; }			
			set{ _Organismo = value; }
		}

			
		[DataMember]
		public DateTime FechaAnulacion
		{
			get { return this._FechaAnulacion; }			
			set{ this._FechaAnulacion = value; }
		}

		/// <summary>
		/// Sent as a data member, so the value set on the server reaches the client.
		/// </summary>
		[DataMember]
		public bool EsSociedadTitulizada
		{
			get { return _EsSociedadTitulizada; }
			set { _EsSociedadTitulizada = value; }
		}
		#endregion

	}
}
