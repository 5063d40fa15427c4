/*
 * Holds one record as plain values tagged with HLI column names: keys and codes as Int32, dates as
 * DateTime, INE codes and free text as strings, and every amount as Decimal. The class is
 * Serializable and DataContract, every property is a DataMember, and the defaults are 0, empty
 * string or DateTime.MinValue. No property reads or writes another, so derived figures such as
 * TotalKilometros and Total hold only what the caller assigns.
 */
using System;
using Generic;
using Generic.Validation;
using Generic.StandardLibrary;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad.HojaGastos
{
	[Serializable]
	[DataContract()]
	public class EntHojaGastoLineaModel 
	{
		public EntHojaGastoLineaModel () 
		{
		}

		private Int32 _Codigo = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLICODIGO")]
		public Int32 Codigo {
			get { return _Codigo; }
			set { _Codigo = value; }
		}
	
		/// <summary>
		/// CodigoHojaGasto is declared as int and CodigoEmpleadoCreacion as Int32; both are the
		/// same System.Int32 type.
		/// </summary>
		private int _CodigoHojaGasto = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLICODHOJ")]
		public int CodigoHojaGasto {
			get { return _CodigoHojaGasto; }
			set { _CodigoHojaGasto = value; }
		}
	
		private Int32 _CodigoEmpleadoCreacion = 0;
		[DataTableColumnAssignationAttribute("HLICODEMC")]
		[DataMember()]
		public Int32 CodigoEmpleadoCreacion {
			get { return _CodigoEmpleadoCreacion; }
			set { _CodigoEmpleadoCreacion = value; }
		}
		
		/// <summary>
		/// Fecha and FechaCreacion are separate columns (HLIFECHA and HLIFECCRE). Both start at
		/// DateTime.MinValue, so an unassigned one reads as that value rather than null.
		/// </summary>
		private DateTime _Fecha = DateTime.MinValue;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIFECHA")]
		public DateTime Fecha {
			get { return _Fecha; }
			set { _Fecha = value; }
		}
						
		private DateTime _FechaCreacion = DateTime.MinValue;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIFECCRE")]
		public DateTime FechaCreacion {
			get { return _FechaCreacion; }
			set { _FechaCreacion = value; }
		}
	
		/// <summary>
		/// INE province and town codes are kept as strings, so any leading zeros survive. The
		/// default is the empty string.
		/// </summary>
		private String _CodigoINEProvincia = "";
		[DataTableColumnAssignationAttribute("HLIINEPRO")]
		[DataMember()]
		public String CodigoINEProvincia {
			get { return _CodigoINEProvincia; }
			set { _CodigoINEProvincia = value; }
		}

		private String _CodigoINEPoblacion = "";
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIINEPOB")]
		public String CodigoINEPoblacion {
			get { return _CodigoINEPoblacion; }
			set { _CodigoINEPoblacion = value; }
		}
	
		/// <summary>
		/// TipoGasto is a plain Int32 with no enum or range check here; 0 is the default.
		/// </summary>
		private Int32 _TipoGasto = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLITIPGAS")]
		public Int32 TipoGasto {
			get { return _TipoGasto; }
			set { _TipoGasto = value; }
		}
	
		/// <summary>
		/// Peaje, Parking, Taxi, Dieta and Otros are independent Decimal amounts. Decimal keeps
		/// cents exact, so 12.10 + 3.45 sums to exactly 15.55, which double does not guarantee.
		/// </summary>
		private Decimal _Peaje = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIPEAJES")]
		public Decimal Peaje {
			get { return _Peaje; }
			set { _Peaje = value; }
		}
	
		private Decimal _Parking = 0;
		[DataTableColumnAssignationAttribute("HLIPARKIN")]
		[DataMember()]
		public Decimal Parking {
			get { return _Parking; }
			set { _Parking = value; }
		}
	
		private Decimal _Taxi = 0;
		[DataTableColumnAssignationAttribute("HLITAXI")]
		[DataMember()]
		public Decimal Taxi {
			get { return _Taxi; }
			set { _Taxi = value; }
		}
	
		private Decimal _Dieta = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIDIETAS")]
		public Decimal Dieta {
			get { return _Dieta; }
			set { _Dieta = value; }
		}
	
		private Decimal _Otros = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIOTROS")]
		public Decimal Otros {
			get { return _Otros; }
			set { _Otros = value; }
		}
	
		/// <summary>
		/// Kilometros and CosteKilometro are stored apart from TotalKilometros. Setting Kilometros
		/// to 100 and CosteKilometro to 0.19 leaves TotalKilometros at 0 until it is assigned,
		/// since no setter computes it.
		/// </summary>
		private Decimal _Kilometros = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIKILOME")]
		public Decimal Kilometros {
			get { return _Kilometros; }
			set { _Kilometros = value; }
		}
	
		private Decimal _CosteKilometro = 0;
		[DataTableColumnAssignationAttribute("HLICOSKIL")]
		[DataMember()]
		public Decimal CosteKilometro {
			get { return _CosteKilometro; }
			set { _CosteKilometro = value; }
		}
	
		private Decimal _TotalKilometros = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLITOTKIL")]
		public Decimal TotalKilometros {
			get { return _TotalKilometros; }
			set { _TotalKilometros = value; }
		}
	
		/// <summary>
		/// Total is likewise never summed from the amounts above: with Peaje at 5 and Taxi at 10,
		/// it still reads 0 until it is set.
		/// </summary>
		private Decimal _Total = 0;
		[DataTableColumnAssignationAttribute("HLITOTAL")]
		[DataMember()]
		public Decimal Total {
			get { return _Total; }
			set { _Total = value; }
		}
	
		/// <summary>
		/// TieneFactura is an Int32, not a bool, so it can hold any integer; this class does not
		/// restrict it.
		/// </summary>
		private Int32 _TieneFactura = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIFACTUR")]
		public Int32 TieneFactura {
			get { return _TieneFactura; }
			set { _TieneFactura = value; }
		}
	
		private Int32 _CodigoProcedencia = 0;
		[DataTableColumnAssignationAttribute("HLICODPRO")]
		[DataMember()]
		public Int32 CodigoProcedencia {
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}
	
		private Int32 _CodigoDespacho = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLICODDES")]
		public Int32 CodigoDespacho {
			get { return _CodigoDespacho; }
			set { _CodigoDespacho = value; }
		}
	
		/// <summary>
		/// PersonasReunidas and Comentarios are free text with no length limit in this class.
		/// </summary>
		private String _PersonasReunidas = "";
		[DataTableColumnAssignationAttribute("HLIPERREU")]
		[DataMember()]
		public String PersonasReunidas {
			get { return _PersonasReunidas; }
			set { _PersonasReunidas = value; }
		}
	
		private String _Comentarios = "";
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLICOMENT")]
		public String Comentarios {
			get { return _Comentarios; }
			set { _Comentarios = value; }
		}
	
		private String _UsuarioBD = "";
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIUSUARIO")]
		public String UsuarioBD {
			get { return _UsuarioBD; }
			set { _UsuarioBD = value; }
		}
	
		private DateTime _AltaBD = DateTime.MinValue;
		[DataTableColumnAssignationAttribute("HLIALTABD")]
		[DataMember()]
		public DateTime AltaBD {
			get { return _AltaBD; }
			set { _AltaBD = value; }
		}
	
		private DateTime _ModificacionDB = DateTime.MinValue;
		[DataTableColumnAssignationAttribute("HLIMODBD")]
		[DataMember()]
		public DateTime ModificacionDB {
			get { return _ModificacionDB; }
			set { _ModificacionDB = value; }
		}
		
		/// <summary>
		/// The four HLIDGE properties form a separate group: an int code, an int type and two INE
		/// strings. They are held in parallel to CodigoINEProvincia and CodigoINEPoblacion above
		/// and are not filled from them.
		/// </summary>
		private int _CodigoDireccionGestoria = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIDGECOD")]
		public int CodigoDireccionGestoria {
			get { return _CodigoDireccionGestoria; }
			set { _CodigoDireccionGestoria = value; }
		}
		
		private int _TipoDireccionGestoria = 0;
		[DataMember()]
		[DataTableColumnAssignationAttribute("HLIDGETIP")]
		public int TipoDireccionGestoria {
			get { return _TipoDireccionGestoria; }
			set { _TipoDireccionGestoria = value; }
		}
		
		private string _CodigoINEProvinciaGestion = "";
		[DataTableColumnAssignationAttribute("HLIDGEPRO")]
		[DataMember()]
		public string CodigoINEProvinciaGestion {
			get { return _CodigoINEProvinciaGestion; }
			set { _CodigoINEProvinciaGestion = value; }
		}
		
		private string _CodigoINEPoblacionGestion = "";
		[DataTableColumnAssignationAttribute("HLIDGEPOB")]
		[DataMember()]
		public string CodigoINEPoblacionGestion {
			get { return _CodigoINEPoblacionGestion; }
			set { _CodigoINEPoblacionGestion = value; }
		}
	}
}
