/*
 * Plain data holder for one row of a procedencia's billing validity period, serializable both
 * through [Serializable] and as a data contract. DataTableColumnAssignation ties each property to
 * a column name. The FAV columns match the Field names in
 * EntProcedenciaVigenciaFacturacionRequest, and PRONOMBRE is the column that request's join to
 * DGTPROCED brings in.
 */
using System;

using Generic.ModeledBusiness;

using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[Serializable]
	[DataContract()]
	public class EntProcedenciaVigenciaFacturacionModel
	{
        private int _Codigo = 0;
        private string _Delegacion = "";
        private decimal _CodigoProcedencia = 0;
        /// <summary>
        /// Both dates start at DateTime.MinValue, so an unset end date cannot be told apart from
        /// one that holds the minimum date.
        /// </summary>
        private DateTime _FechaDesde = DateTime.MinValue;
        private DateTime _FechaHasta = DateTime.MinValue;
        private string _CodigoFormaFacturacion = "";
        private string _CodigoFormaFacturacionGastosBanco = "";

        /// <summary>
        /// Maps to PRONOMBRE, not a FAV column; in the request model that column arrives through
        /// the inner join on FAVCODPRO = PROCODIGO.
        /// </summary>
        private string _Procedencia = ""; //Descripción de la procedencia

		public EntProcedenciaVigenciaFacturacionModel()
		{
		}

		[DataMember()]
		[DataTableColumnAssignation("FAVCODIGO")]
		public int Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("FAVDELEGA")]
		public string Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}

		/// <summary>
		/// Kept as decimal; it is the value matched against PROCODIGO when the procedencia name is
		/// joined in.
		/// </summary>
		[DataMember()]
		[DataTableColumnAssignation("FAVCODPRO")]
		public decimal CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("FAVFECDES")]
		public DateTime FechaDesde
		{
			get { return _FechaDesde; }
			set { _FechaDesde = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("FAVFECHAS")]
		public DateTime FechaHasta
		{
			get { return _FechaHasta; }
			set { _FechaHasta = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("FAVCODFAC")]
		public string CodigoFormaFacturacion
		{
			get { return _CodigoFormaFacturacion; }
			set { _CodigoFormaFacturacion = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("FAVFACGBA")]
		public string CodigoFormaFacturacionGastosBanco
		{
			get { return _CodigoFormaFacturacionGastosBanco; }
			set { _CodigoFormaFacturacionGastosBanco = value; }
		}

		[DataMember]
		[DataTableColumnAssignation("PRONOMBRE")]
		public string Procedencia
		{
			get { return _Procedencia; }
			set { _Procedencia = value; }
		}
		
	}
}
