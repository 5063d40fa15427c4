/*
 * Describes a fee tariff row of DGTTARHON as a GenericModel request, with one Field per column
 * plus the Procedencia name read from DGTPROCED. The constructor registers an inner join from
 * TAHCODPRO to PROCODIGO in the inherited RelationList. That join is what lets the display-only
 * Procedencia field, PRONOMBRE, come from the second table. Validation attributes mark procedence
 * code, operation type, start date and protocol count as required; the three amounts are only
 * checked as numeric.
 */
using System;
using System.Collections.Generic;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Maestros;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    #region EntTarifaHonorariosRequest (Request)

    [Serializable, DataContract]
    public class EntTarifaHonorariosRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field here whose first four flags are all true, and its property
        /// carries no validators.
        /// </summary>
        private Field _Codigo = new Field("TAHCODIGO", DbType.Int32, TipoTablaBD.DGTTARHON, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The named arguments fill optional constructor parameters. tipoBusqueda tags this column
        /// with TipoBusqueda.Procedencia, and the next Field binds its value to the TipoOperacion
        /// enum type through enumDataType.
        /// </summary>
        private Field _CodigoProcedencia = new Field("TAHCODPRO", DbType.Int32, TipoTablaBD.DGTTARHON, "Código Procedencia", false, false, false, false, tipoBusqueda: TipoBusqueda.Procedencia);
        private Field _TipoOperacion = new Field("TAHTIPOPE", DbType.Int32, TipoTablaBD.DGTTARHON, "Tipo Operación", false, false, false, false, enumDataType: typeof(TipoOperacion));
        private Field _NumeroProtocolos = new Field("TAHNUMPRO", DbType.Int32, TipoTablaBD.DGTTARHON, "Número Protocolos", false, false, false, false, false, false);
        private Field _VigenciaDesde = new Field("TAHVIGDES", DbType.DateTime, TipoTablaBD.DGTTARHON, "Vigencia Desde", false, false, false, false);
        private Field _VigenciaHasta = new Field("TAHVIGHAS", DbType.DateTime, TipoTablaBD.DGTTARHON, "Vigencia Hasta", false, false, false, false);
        private Field _HonorariosGestion = new Field("TAHHONGES", DbType.Decimal, TipoTablaBD.DGTTARHON, "Honorarios Gestión", false, false, false, false, false, false);
        private Field _GestionEmpleado = new Field("TAHGESEMP", DbType.Decimal, TipoTablaBD.DGTTARHON, "Gestión Empleado", false, false, false, false, false, false);
        private Field _Rappel = new Field("TAHIMPRAP", DbType.Decimal, TipoTablaBD.DGTTARHON, "Rappel", false, false, false, false, false, false);

        #region Campos Visualizacion
        /// <summary>
        /// Belongs to DGTPROCED, not DGTTARHON, so its value depends on the join built in the
        /// constructor.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        #endregion

        /// <summary>
        /// Every instance adds this relation while it is being built, so RelationList already holds
        /// the join before any other use. Each side of the condition is formatted as table, a dot,
        /// then column: DGTTARHON with TAHCODPRO against DGTPROCED with PROCODIGO.
        /// </summary>
        public EntTarifaHonorariosRequest()
        {
            List<Condition> lstConditions = new List<Condition>();
            lstConditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTTARHON, "TAHCODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relation = new Relation(TipoTablaBD.DGTTARHON, TipoTablaBD.DGTPROCED, RelationType.InnerJoin, lstConditions);
            RelationList.Add(relation);
        }

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        #region Campos Visualizacion
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        #endregion

        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }

        /// <summary>
        /// Only the start date is required; VigenciaHasta below has the same date-format check but
        /// no RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        [RequiredFieldValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field NumeroProtocolos
        {
            get { return _NumeroProtocolos; }
            set { _NumeroProtocolos = value; }
        }

        /// <summary>
        /// The three Decimal amounts are validated as numeric only, and none of them is required.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field HonorariosGestion
        {
            get { return _HonorariosGestion; }
            set { _HonorariosGestion = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field GestionEmpleado
        {
            get { return _GestionEmpleado; }
            set { _GestionEmpleado = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Field Rappel
        {
            get { return _Rappel; }
            set { _Rappel = value; }
        }
    }
    #endregion
}
