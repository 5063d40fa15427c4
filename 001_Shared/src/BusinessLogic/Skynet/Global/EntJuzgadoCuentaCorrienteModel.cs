/*
 * Holds one link between a Juzgado and a CuentaCorriente as plain values, including the account
 * text and that account's own validity dates. Its IVigenciaModel members report the account's
 * window, CuentaCorrienteVigenciaDesde and CuentaCorrienteVigenciaHasta, rather than the link's
 * FechaBaja.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Attribs = Generic.ModeledBusiness.DataTableColumnAssignationAttribute;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Skynet.Global
{
	[Serializable]
    [DataContract]
	public class EntJuzgadoCuentaCorrienteModel : IVigenciaModel
	{
		#region "Declaración de variables para propiedades."
		/// <summary>
		/// Almacena el Id (PK)
		/// </summary>
		private int _Id = 0;
        
        /// <summary>
        /// Almacena el IdJuzgado (FK)
        /// </summary>
        private int _IdJuzgado = 0;
        
        /// <summary>
        /// Almacena el IdCuentaCorriente (FK)
        /// </summary>
		private int _IdCuentaCorriente = 0;

		/// <summary>
		/// Almacena la FechaBaja (DATETIME)
		/// </summary>
		private DateTime _FechaBaja = DateTime.MinValue;

		/// <summary>
		/// Almacena la propiedad CuentaCorriente(VARCHAR)
		/// </summary>
		private string _CuentaCorriente = "";

		/// <summary>
		/// Almacena la propiedad CuentaCorrienteVigenciaDesde (DATETIME)
		/// </summary>
		private DateTime _CuentaCorrienteVigenciaDesde = DateTime.MinValue;

        /// <summary>
        /// Almacena la propiedad CuentaCorrienteVigenciaHasta (DATETIME)
        /// </summary>
        private DateTime _CuentaCorrienteVigenciaHasta = DateTime.MinValue;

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
		[Attribs("IdJuzgado")]
		public int IdJuzgado
		{
			get { return _IdJuzgado; }
			set { _IdJuzgado = value; }
		}
		
		[Attribs("IdCuentaCorriente")]
		[DataMember()]
		public int IdCuentaCorriente
		{
			get { return _IdCuentaCorriente; }
			set { _IdCuentaCorriente = value; }
		}

		/// <summary>
		/// FechaBaja defaults to DateTime.MinValue when not assigned and takes no part in the
		/// IVigenciaModel dates.
		/// </summary>
		[DataMember()]
		[Attribs("FechaBaja")]
		public DateTime FechaBaja
		{
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
		}

		[Attribs("CuentaCorriente")]
		[DataMember()]
		public string CuentaCorriente
		{
			get
			{
				return _CuentaCorriente;
			}

			set
			{
				_CuentaCorriente = value;
			}
		}

		/// <summary>
		/// The Attribs names here are CCVigenciaDesde and CCVigenciaHasta, not the property names,
		/// so the source columns must use those shortened names.
		/// </summary>
		[DataMember()]
		[Attribs("CCVigenciaDesde")]
		public DateTime CuentaCorrienteVigenciaDesde
		{
			get { return _CuentaCorrienteVigenciaDesde; }
			set { _CuentaCorrienteVigenciaDesde = value; }
		}

		[DataMember()]
		[Attribs("CCVigenciaHasta")]
		public DateTime CuentaCorrienteVigenciaHasta
		{
			get { return _CuentaCorrienteVigenciaHasta; }
			set { _CuentaCorrienteVigenciaHasta = value; }
		}

		/// <summary>
		/// These explicit members are reachable only through an IVigenciaModel reference. An
		/// account with no dates set reports DateTime.MinValue for both.
		/// </summary>
		DateTime IVigenciaModel.FechaVigenciaDesde
		{
			get { return this.CuentaCorrienteVigenciaDesde; }
		}

		DateTime IVigenciaModel.FechaVigenciaHasta
		{
			get { return this.CuentaCorrienteVigenciaHasta; }
		}

		#endregion

	}
}
