/*
 * Gives two shapes of the same DGTPRORAP data. EntProcedenciaRappelGenericoRequest is a
 * GenericModel whose Field members name columns, types and labels, and whose constructor adds one
 * left relation to DGTPROCED so the Procedencia field can read PRONOMBRE from that table.
 * EntProcedenciaRappelGenericoModel is a plain DataContract class whose properties map, through
 * DataTableColumnAssignation, to the same column names, PRONOMBRE included.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;

	[Serializable]
	[DataContract]
    public class EntProcedenciaRappelGenericoRequest : GenericModel  
	{
		#region Constructor
		public EntProcedenciaRappelGenericoRequest()
		{
            List<Condition> procedenciaCondiciones = new List<Condition>();
            // The single condition matches DGTPRORAP.PRACODPRO to DGTPROCED.PROCODIGO, each
            // written as table identifier, dot and column.
            procedenciaCondiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPRORAP, "PRACODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

            Relation procedenciaRelation = new Relation(TipoTablaBD.DGTPRORAP,
                                                        TipoTablaBD.DGTPROCED,
                                                        RelationType.Left,
                                                        procedenciaCondiciones);

            RelationList.Add(procedenciaRelation);
        }
		#endregion
		
		#region	Campos
		private Field _Codigo = new Field("PRACODIGO", DbType.Int32, TipoTablaBD.DGTPRORAP, "Código", true, true, true, true);
		[DataMember]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}	
		
		/// <summary>
		/// Validated as numeric but, unlike Porcentaje, not marked as required.
		/// </summary>
		private Field _CodigoProcedencia = new Field("PRACODPRO", DbType.Int32, TipoTablaBD.DGTPRORAP, "Código Procedencia", false, false, false, true);
		[DataMember]
		[IsNumericValidator]
		public Field CodigoProcedencia
		{
			get { return _CodigoProcedencia; }
			set { _CodigoProcedencia = value; }
		}	
		
		private Field _Porcentaje = new Field("PRAPORCEN", DbType.Decimal, TipoTablaBD.DGTPRORAP, "Porcentaje", false, false, false, true);
		[RequiredFieldValidator]
		[IsNumericValidator]
		[DataMember]
		public Field Porcentaje
		{
			get { return _Porcentaje; }
			set { _Porcentaje = value; }
		}	
		
		/// <summary>
		/// Neither validity date carries a validator, so nothing in this class checks that
		/// VigenciaDesde precedes VigenciaHasta or that either one is set.
		/// </summary>
		private Field _VigenciaDesde = new Field("PRAVIGDES", DbType.DateTime, TipoTablaBD.DGTPRORAP, "Vigencia Desde", false, false, false, false);
		[DataMember]
		public Field VigenciaDesde
		{
			get { return _VigenciaDesde; }
			set { _VigenciaDesde = value; }
		}	
		
		private Field _VigenciaHasta = new Field("PRAVIGHAS", DbType.DateTime, TipoTablaBD.DGTPRORAP, "Vigencia Hasta", false, false, false, false);
		[DataMember]
		public Field VigenciaHasta
		{
			get { return _VigenciaHasta; }
			set { _VigenciaHasta = value; }
		}

        /// <summary>
        /// Read from DGTPROCED through the constructor's relation and limited to 100 characters by
        /// its validator.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false);
        [StringLengthValidator(100)]
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
		#endregion

	}

    [Serializable]
	[DataContract]
    public class EntProcedenciaRappelGenericoModel
    {
        private int _Codigo = 0;
        [DataTableColumnAssignation("PRACODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private int _CodigoProcedencia = 0;
        [DataTableColumnAssignation("PRACODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Decimal, matching the DbType.Decimal of the request's Porcentaje field; no scale or
        /// range is enforced here.
        /// </summary>
        private decimal _Porcentaje = 0;
        [DataTableColumnAssignation("PRAPORCEN")]
        [DataMember]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// Both dates start at DateTime.MinValue, so a value equal to DateTime.MinValue may mean
        /// the date was never assigned.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        [DataTableColumnAssignation("PRAVIGDES")]
        [DataMember]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        private DateTime _VigenciaHasta = DateTime.MinValue;
        [DataTableColumnAssignation("PRAVIGHAS")]
        [DataMember]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        private string _Procedencia = "";
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
    }
}
