/*
 * Holds one IIVTNU fiscal-settings row as plain values, together with its province and
 * municipality names and its list of coefficient models. Each scalar property carries an Attribs
 * name that matches a column or alias selected by EntFiscalidadIIVTNURequest, such as "Provincia"
 * for Provincia.Nombre AS Provincia. The validity dates are also exposed through explicit
 * IVigenciaModel members, which read the same backing values as VigenciaDesde and VigenciaHasta.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Attribs = Generic.ModeledBusiness.DataTableColumnAssignationAttribute;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Skynet.Global
{
	[Serializable]
    [DataContract]
	public class EntFiscalidadIIVTNUModel : IVigenciaModel, IDocumentacion
	{
		#region "Declaración de variables para propiedades."
		/// <summary>
		/// Almacena el Id (PK)
		/// </summary>
		private int _Id = 0;
        
        /// <summary>
        /// Almacena el IdMunicipio (FK)
        /// </summary>
        private int _IdMunicipio = 0;

        /// <summary>
        /// Almacena la VigenciaDesde (DATE)
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;

        /// <summary>
        /// Almacena la VigenciaHasta (DATE)
        /// </summary>
        private DateTime _VigenciaHasta = DateTime.MinValue;

        /// <summary>
        /// Almacena la ReduccionValorSuelo (DECIMAL)
        /// </summary>
        private decimal _ReduccionValorSuelo = 0;

        /// <summary>
        /// Almacena la BonificacionViviendaHabitual (DECIMAL)
        /// </summary>
        private decimal _BonificacionViviendaHabitual = 0;

        /// <summary>
        /// Almacena la DescripcionViviendaHabitual (VARCHAR (5000))
        /// </summary>
        private string _DescripcionViviendaHabitual = "";

		/// <summary>
		/// Almacena la propiedad Provincia(VARCHAR)
		/// </summary>
		private string _Provincia = "";

		/// <summary>
		/// Almacena la propiedad Municipio(VARCHAR)
		/// </summary>
		private string _Municipio = "";

		/// <summary>
		/// Almacena el IdProvincia
		/// </summary>
		private int _IdProvincia = 0;

		/// <summary>
		/// Almacena el valor de la propiedad Coeficientes
		/// </summary>
		private List<EntFiscalidadIIVTNUCoeficienteModel> _Coeficientes = new List<EntFiscalidadIIVTNUCoeficienteModel>();

		/// <summary>
		/// Almacena el valor del Importe de Plusvalía
		/// </summary>
		decimal _ImportePlusvalia = 0;

		#endregion

		#region "Declaración de propiedades."

		[Attribs("Id")]
		[DataMember()]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[DataMember()]
		[Attribs("IdMunicipio")]
		public int IdMunicipio
		{
			get { return _IdMunicipio; }
			set { _IdMunicipio = value; }
		}

		/// <summary>
		/// Starts at DateTime.MinValue, so a model that was never filled reports MinValue as its
		/// start date instead of null; VigenciaHasta behaves the same way.
		/// </summary>
		[Attribs("VigenciaDesde")]
		[DataMember()]
		public DateTime VigenciaDesde
		{
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}

		[DataMember()]
		[Attribs("VigenciaHasta")]
		public DateTime VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}

		/// <summary>
		/// The decimal amounts default to 0, so an unset value cannot be told apart from an
		/// explicit zero.
		/// </summary>
		[DataMember()]
		[Attribs("ReduccionValorSuelo")]
		public decimal ReduccionValorSuelo
		{
			get { return _ReduccionValorSuelo; }
			set { _ReduccionValorSuelo = value; }
		}

		[Attribs("BonificacionViviendaHabitual")]
		[DataMember()]
		public decimal BonificacionViviendaHabitual
		{
			get { return _BonificacionViviendaHabitual; }
			set { _BonificacionViviendaHabitual = value; }
		}

		[DataMember()]
		[Attribs("DescripcionViviendaHabitual")]
		public string DescripcionViviendaHabitual
		{
			get { return _DescripcionViviendaHabitual; }
			set { _DescripcionViviendaHabitual = value; }
		}
		
		/// <summary>
		/// Provincia and Municipio hold names that the request selects through its relations to the
		/// Provincia and Municipio tables, not columns of FiscalidadIIVTNU itself.
		/// </summary>
		[Attribs("Provincia")]
		[DataMember()]
		public string Provincia
		{
			get
			{
				return _Provincia;
			}

			set
			{
				_Provincia = value;
			}
		}

		[Attribs("Municipio")]
		[DataMember()]
		public string Municipio
		{
			get
			{
				return _Municipio;
			}

			set
			{
				_Municipio = value;
			}
		}

		[DataMember()]
		[Attribs("IdProvincia")]
		public int IdProvincia
		{
			get { return _IdProvincia; }
			set { _IdProvincia = value; }
		}

		/// <summary>
		/// Coeficientes has no Attribs name, so it is not matched to any column. It starts as an
		/// empty list, and only the setter can make it null.
		/// </summary>
		[DataMember()]
		public List<EntFiscalidadIIVTNUCoeficienteModel> Coeficientes
		{
			get { return _Coeficientes; }
			set { _Coeficientes = value; }
		}

		/// <summary>
		/// Matches the request Field that has an empty table argument and an unqualified name,
		/// unlike the FiscalidadIIVTNU columns.
		/// </summary>
		[Attribs("ImportePlusvalia")]
		[DataMember()]
		public decimal ImportePlusvalia
		{
			get { return _ImportePlusvalia; }
			set { _ImportePlusvalia = value; }
		}

		/// <summary>
		/// These explicit members are reachable only through an IVigenciaModel reference and return
		/// VigenciaDesde and VigenciaHasta, so changing those properties changes what the interface
		/// reports.
		/// </summary>
		DateTime IVigenciaModel.FechaVigenciaDesde
		{
			get { return this.VigenciaDesde; }
		}

		DateTime IVigenciaModel.FechaVigenciaHasta
		{
			get { return this.VigenciaHasta; }
		}

		#endregion

	}
}
