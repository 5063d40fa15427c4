/*
 * Query and edit model for the billing validity periods of a procedencia, stored in DGTPROFAV.
 * Each property wraps a Field that names its column, database type, table and caption, and
 * validation attributes are checked on the values. The constructor registers one inner join from
 * DGTPROFAV to DGTPROCED so the procedencia name can be read alongside the period. The column
 * names line up with the DataTableColumnAssignation names on
 * EntProcedenciaVigenciaFacturacionModel.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Generic.ModeledBusiness;
using Generic.Validation;

using System.Runtime.Serialization;
using Shared;
using Shared.Tipos;
using Shared.Tipos.Codificadores;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    #region SERIALIZACIÓN / PERSISTENCIA
    #region: GETTERS&SETTERS
    [Serializable]
    [DataContract()]
    public class EntProcedenciaVigenciaFacturacionRequest : GenericModel
    {
        #region Campos
        /// <summary>
        /// The table name is a literal here, while DGTPROCED comes from TipoTablaBD. The same
        /// literal is repeated in the join, so renaming the table means changing every occurrence
        /// together.
        /// </summary>
        private Field _Codigo = new Field("FAVCODIGO", DbType.Int32, "DGTPROFAV", "Código", true, true, true, true, false, false);
        private Field _Delegacion = new Field("FAVDELEGA", DbType.String, "DGTPROFAV", "Delegación", false, true, false, true, typeof(TipoDelegacion), null);
        private Field _CodigoProcedencia = new Field("FAVCODPRO", DbType.Decimal, "DGTPROFAV", "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        private Field _FechaDesde = new Field("FAVFECDES", DbType.DateTime, "DGTPROFAV", "Fecha Desde", false, false, false, true);
        private Field _FechaHasta = new Field("FAVFECHAS", DbType.DateTime, "DGTPROFAV", "Fecha Hasta", false, false, false, false);
        private Field _CodigoFormaFacturacion = new Field("FAVCODFAC", DbType.String, "DGTPROFAV", "Código Forma Facturación", false, false, false, false, typeof(TipoFacturacion), null);
        private Field _CodigoFormaFacturacionGastosBanco = new Field("FAVFACGBA", DbType.String, "DGTPROFAV", "Forma Facturación Gastos Banco", false, false, false, false, typeof(TipoFacturacion), null);
        /// <summary>
        /// PRONOMBRE belongs to DGTPROCED, not DGTPROFAV, so its value depends on the join set up
        /// in the constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        #endregion

        #region Constructores
        public EntProcedenciaVigenciaFacturacionRequest() : base()
		{
            List<Condition> conditions = new List<Condition>();
            // Matches FAVCODPRO on each period to PROCODIGO. Because it is an inner join, a period
            // whose procedencia code has no DGTPROCED row is left out of joined results.
            conditions.Add(new Condition(string.Format("{0}.{1}", "DGTPROFAV", "FAVCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relation = new Relation("DGTPROFAV", TipoTablaBD.DGTPROCED, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);
        }
		#endregion

		#region: Accesores Públicos
        #region: Campos de la Tabla

		[DataMember()]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

        [DataMember()]
        [RequiredFieldValidator()]
        [StringLengthValidator(3)]
        [IsBranchProperty()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Required and must pass the numeric check, since the value is the join key to DGTPROCED;
        /// the model class stores it as a decimal.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataMember()]
        [StringLengthValidator(4)]
        public Field CodigoFormaFacturacion
        {
            get { return _CodigoFormaFacturacion; }
            set { _CodigoFormaFacturacion = value; }
        }

        [DataMember()]
        [StringLengthValidator(4)]
        public Field CodigoFormaFacturacionGastosBanco
        {
            get { return _CodigoFormaFacturacionGastosBanco; }
            set { _CodigoFormaFacturacionGastosBanco = value; }
        }

        /// <summary>
        /// The start date is required and format-checked, while FechaHasta below has no validators,
        /// so a period can be saved with no end date.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field FechaDesde
        {
            get { return _FechaDesde; }
            set { _FechaDesde = value; }
        }

        [DataMember()]
        public Field FechaHasta
        {
            get { return _FechaHasta; }
            set { _FechaHasta = value; }
        }
        #endregion
        #endregion
    }
    #endregion
    #endregion
}
