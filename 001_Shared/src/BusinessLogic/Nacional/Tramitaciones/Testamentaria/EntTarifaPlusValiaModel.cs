/*
 * Carries one EntTarifaPlusValia record as plain typed values: an id, province and municipality
 * codes, an up-to year, a coefficient, a Tipo value, a validity window, and the province and
 * municipality names. Each public property wraps a private field and is tagged with a column name.
 * Those names match the Field definitions in EntTarifaPlusValiaRequest one for one, including
 * PRONOMBRE and MUNNOMBRE, which that request places on the joined INTPROVIN and INTMUNICI tables.
 * The class is marked both Serializable and DataContract, and every property is a DataMember, so
 * either serializer can carry it.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTarifaPlusValiaModel
    {
        //Id
		private int _Codigo = 0;
		//Cod. Prov
		private string _CodigoProvincia = "";
		//Cod. Mun
		private int _CodigoMunicipio = 0;
		//Año Hasta
		private int _AñoHasta = 0;
		//Coef
		private decimal _Coeficiente = 0;
		//Tipo
		private decimal _Tipo = 0;
		//Desde
		private DateTime _VigenciaDesde = System.DateTime.MinValue;
		//Hasta
		private DateTime _VigenciaHasta = System.DateTime.MinValue;
		//Provincia
		private string _Provincia = "";
		//Municipio
		private string _Municipio = "";
        public EntTarifaPlusValiaModel()
        {
        }
        /// <summary>
		/// Id
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("TPLCODIGO")]
		public int Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}
		/// <summary>
		/// Cod. Prov
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("TPLCODPRO")]
		public string CodigoProvincia
		{
			// The province code is a string while the municipality code is an int, the same split
			// as the String and Int32 DbTypes the request gives TPLCODPRO and TPLCODMUN.
			get { return _CodigoProvincia; }
			set { _CodigoProvincia = value; }
		}
		/// <summary>
		/// Cod. Mun
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("TPLCODMUN")]
		public int CodigoMunicipio
		{
			get { return _CodigoMunicipio; }
			set { _CodigoMunicipio = value; }
		}
		/// <summary>
		/// Año Hasta
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("TPLANOHAS")]
		public int AñoHasta
		{
			get { return _AñoHasta; }
			set { _AñoHasta = value; }
		}
		/// <summary>
		/// Coef
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("TPLCOEFIC")]
		public decimal Coeficiente
		{
			get { return _Coeficiente; }
			set { _Coeficiente = value; }
		}
		/// <summary>
		/// Tipo
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("TPLVATIPO")]
		public decimal Tipo
		{
			get { return _Tipo; }
			set { _Tipo = value; }
		}
		/// <summary>
		/// Desde
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("TPLVIGDES")]
		public DateTime VigenciaDesde
		{
			// Starts at DateTime.MinValue, as does VigenciaHasta, so a record that was never
			// filled shows both ends of its window at MinValue rather than an empty value.
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}
		/// <summary>
		/// Hasta
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("TPLVIGHAS")]
		public DateTime VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}
		/// <summary>
		/// Provincia
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
		public string Provincia
		{
			// This name and Municipio belong to the joined province and municipality tables, not
			// to DGTTARPLU.
			get { return _Provincia; }
			set { _Provincia = value; }
		}
		/// <summary>
		/// Municipio
		/// </summary>
		[DataMember()]
        [DataTableColumnAssignation("MUNNOMBRE")]
		public string Municipio
		{
			get { return _Municipio; }
			set { _Municipio = value; }
		}

    }
}
