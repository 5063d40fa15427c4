/*
 * Plain data holder for one rappel row, serializable both through [Serializable] and as a data
 * contract. DataTableColumnAssignation ties each property to a column name. The RAP columns hold
 * the rappel's own codes, percentage, type, validity dates and maximum amount, while PRONOMBRE,
 * DOCDESCRI, ZONDESCRI and CODDES_01 carry description text. There is no logic: every property
 * reads and writes its backing field directly.
 */
using System;

using Generic.ModeledBusiness;

using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
	[Serializable]
	[DataContract()]
	public class EntRappelModel
    {
        /// <summary>
        /// Numeric fields default to 0, strings to empty and dates to DateTime.MinValue, so a
        /// property that was never assigned reads as that default rather than as missing.
        /// </summary>
        private string _Delegacion = "";
        private decimal _CodigoProcedencia = 0;
        private decimal _CodigoDocumento = 0;
        private decimal _CodigoZona = 0;
        private decimal _Linea = 0;
        /// <summary>
        /// Stored exactly as given; nothing here checks its range or relates it to ImporteMaximo.
        /// </summary>
        private decimal _Porcentaje = 0;
        private string _CodigoTipoRappel = "";
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private decimal _ImporteMaximo = 0;

        /// <summary>
        /// These description fields lack the RAP prefix and stay empty strings until something
        /// assigns them from a result that includes those columns.
        /// </summary>
        private string _Procedencia = "";
        private string _Documento = "";
        private string _Zona = "";
        private string _DescripcionRappel = "";

        public EntRappelModel()
		{
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPDELEGA")]
		public string Delegacion
		{
			get { return _Delegacion; }
			set { _Delegacion = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPPROID")]
		public decimal CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPDOCID")]
		public decimal CodigoDocumento
		{
			get { return _CodigoDocumento; }
			set { _CodigoDocumento = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPZONID")]
		public decimal CodigoZona
		{
			get { return _CodigoZona; }
			set { _CodigoZona = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPLINID")]
		public decimal Linea
		{
			get { return _Linea; }
			set { _Linea = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPPORCEN")]
		public decimal Porcentaje
		{
			get { return _Porcentaje; }
			set { _Porcentaje = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPTIPRAP")]
		public string CodigoTipoRappel
		{
			get { return _CodigoTipoRappel; }
			set { _CodigoTipoRappel = value; }
		}

		/// <summary>
		/// Because VigenciaHasta also defaults to MinValue, an unset end date reads as the earliest
		/// possible date.
		/// </summary>
		[DataMember()]
		[DataTableColumnAssignation("RAPVIGDES")]
		public DateTime VigenciaDesde
		{
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPVIGHAS")]
		public DateTime VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("RAPIMPMAX")]
		public decimal ImporteMaximo
		{
			get { return _ImporteMaximo; }
			set { _ImporteMaximo = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("PRONOMBRE")]
		public string Procedencia
		{
			get { return _Procedencia; }
			set { _Procedencia = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("DOCDESCRI")]
		public string Documento
		{
			get { return _Documento; }
			set { _Documento = value; }
		}

		[DataMember()]
		[DataTableColumnAssignation("ZONDESCRI")]
		public string Zona
		{
			get { return _Zona; }
			set { _Zona = value; }
		}
        
        [DataMember()]
        [DataTableColumnAssignation("CODDES_01")]
        public string DescripcionRappel
        {
            get { return _DescripcionRappel; }
            set { _DescripcionRappel = value; }
        }
    }
}
