/*
 * Links a reduction (RCACODREC) to a CCAA code and an optional province code, with validity dates,
 * a percentage, an amount and a limit, stored on table TESREDCCA. Both classes also carry display
 * values that live in other tables. These are the reduction's RECDESCRI, RECAUTOMA and RECTIPRED,
 * the name CAUNOMBRE from INTCOMAUT, and the name PRONOMBRE from INTPROVIN. The request declares
 * Fields on those tables, and its constructor registers three left outer joins from TESREDCCA so
 * those columns can be resolved together with each row. Validators on the request properties
 * require the reduction, the CCAA and the start date, and bound the percentage to 0..100.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
	#region EntReduccionCCAAModel

	[Serializable]       
	[DataContract] 
	public class EntReduccionCCAAModel
    {
        #region Propiedades y Atributos
        int _Codigo = 0;
        int _CodigoReduccion = 0;
        int _CodigoCCAA = 0;
        int _CodigoProvincia = 0;
        /// <summary>
        /// Both dates default to DateTime.MinValue. Only VigenciaDesde is required by the request
        /// validators, so a row without an end date still passes validation.
        /// </summary>
        DateTime _VigenciaDesde = DateTime.MinValue;
        DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// Porcentaje, Importe and Limite default to 0, which cannot be told apart from an explicit
        /// zero.
        /// </summary>
        decimal _Porcentaje = 0;
        decimal _Importe = 0;
        decimal _Limite = 0;
        string _ReferenciaExterna = "";
        string _Descripcion = "";
        string _Reduccion = "";
        string _ComunidadAutonoma = "";
        string _Provincia = "";
        int _InsercionAutomatica = 0;
        /// <summary>
        /// There is no initializer, but an int field still starts at 0 like the others.
        /// </summary>
        int _TipoReduccionEnumerado;

        [DataMember, DataTableColumnAssignation("RCACODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember, DataTableColumnAssignation("RCACODREC")]
        public int CodigoReduccion
        {
            get { return _CodigoReduccion; }
            set { _CodigoReduccion = value; }
        }
        [DataMember, DataTableColumnAssignation("RCACODCCA")]
        public int CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }
        [DataMember, DataTableColumnAssignation("RCACODPRV")]
        public int CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        [DataMember, DataTableColumnAssignation("RCAVIGDES")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        [DataMember, DataTableColumnAssignation("RCAVIGHAS")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        [DataMember, DataTableColumnAssignation("RCAPORCEN")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        [DataMember, DataTableColumnAssignation("RCAIMPORT")]
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember, DataTableColumnAssignation("RCALIMITE")]
        public decimal Limite
        {
            get { return _Limite; }
            set { _Limite = value; }
        }
        /// <summary>
        /// Reduccion maps RECDESCRI, the same column EntReduccionModel exposes as Descripcion, so
        /// here it carries the parent reduction's text.
        /// </summary>
        [DataMember, DataTableColumnAssignation("RECDESCRI")]
        public string Reduccion
        {
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }
        [DataMember, DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember, DataTableColumnAssignation("RCAREFEXT")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        [DataMember, DataTableColumnAssignation("RCADESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// InsercionAutomatica and TipoReduccionEnumerado come from the parent table's RECAUTOMA
        /// and RECTIPRED columns. Every CCAA row of one reduction therefore repeats the same
        /// values.
        /// </summary>
        [DataMember, DataTableColumnAssignation("RECAUTOMA")]
        public int InsercionAutomatica
        {
            get { return _InsercionAutomatica; }
            set { _InsercionAutomatica = value; }
        }
        [DataMember, DataTableColumnAssignation("RECTIPRED")]
        public int TipoReduccionEnumerado
        {
            get { return _TipoReduccionEnumerado; }
            set { _TipoReduccionEnumerado = value; }
        }
        #endregion
    }
    #endregion

    #region EntReduccionCCAARequest
    [Serializable]
    [DataContract]
    public class EntReduccionCCAARequest : GenericModel
    {
        #region Atributos

        /// <summary>
        /// Codigo is key, read-only and autoincrement, and has no validator.
        /// </summary>
        private Field _Codigo = new Field("RCACODIGO", DbType.Int32, TipoTablaBD.TESREDCCA, "Código", isKey: true, isReadOnly: true, isAutoincrement: true);
        private Field _CodigoReduccion = new Field("RCACODREC", DbType.Int32, TipoTablaBD.TESREDCCA, "Codigo Reducción", false, false, false, true);
        private Field _CodigoCCAA = new Field("RCACODCCA", DbType.Int32, TipoTablaBD.TESREDCCA, "Codigo Comunidad Autónoma", false, false, false, true);
        /// <summary>
        /// CodigoProvincia is built with only the four basic arguments, like most Fields here. Only
        /// CodigoReduccion, CodigoCCAA and VigenciaDesde pass extra positional flags.
        /// </summary>
        private Field _CodigoProvincia = new Field("RCACODPRV", DbType.Int32, TipoTablaBD.TESREDCCA, "Codigo Provincia");
        private Field _VigenciaDesde = new Field("RCAVIGDES", DbType.DateTime, TipoTablaBD.TESREDCCA, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("RCAVIGHAS", DbType.DateTime, TipoTablaBD.TESREDCCA, "Vigencia Hasta");
        private Field _Porcentaje = new Field("RCAPORCEN", DbType.Decimal, TipoTablaBD.TESREDCCA, "Porcentaje");
        private Field _Importe = new Field("RCAIMPORT", DbType.Decimal, TipoTablaBD.TESREDCCA, "Importe");
        private Field _Limite = new Field("RCALIMITE", DbType.Decimal, TipoTablaBD.TESREDCCA, "Límite");
        private Field _ReferenciaExterna = new Field("RCAREFEXT", DbType.String, TipoTablaBD.TESREDCCA, "Referencia Externa");
        private Field _Descripcion = new Field("RCADESCRI", DbType.String, TipoTablaBD.TESREDCCA, "Descripción");
        /// <summary>
        /// Reduccion, InsercionAutomatica and TipoReduccionEnumerado belong to TESREDUCC,
        /// ComunidadAutonoma to INTCOMAUT and Provincia to INTPROVIN. They can only be resolved
        /// through the joins the constructor registers, and none has a validator.
        /// </summary>
        private Field _Reduccion = new Field("RECDESCRI", DbType.String, TipoTablaBD.TESREDUCC, "Reducción");
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma");
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia");
        private Field _InsercionAutomatica = new Field("RECAUTOMA", DbType.Int16, TipoTablaBD.TESREDUCC, "Insercion Automatica");
        private Field _TipoReduccionEnumerado = new Field("RECTIPRED", DbType.Int32, TipoTablaBD.TESREDUCC, "Tipo Reducción", false, false, false, false, false, false);

        #endregion

        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoReduccion
        {
            get { return _CodigoReduccion; }
            set { _CodigoReduccion = value; }
        }

        /// <summary>
        /// CodigoCCAA must be present and numeric, while CodigoProvincia below is only checked as
        /// numeric. A row may therefore apply to a CCAA without naming a province.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// VigenciaDesde is the only required date and must pass DateFormatValidator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Porcentaje must be numeric and inside 0..100, so 12.5 fits and 150 falls outside the
        /// range. It is not required, so it may be left empty.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RangeValidator(0,100)]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// Limite and Importe are checked only as numeric, with no range and no requirement.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Limite
        {
            get { return _Limite; }
            set { _Limite = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        [DataMember]
        public Field Reduccion
        {
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }

        /// <summary>
        /// ReferenciaExterna allows up to 100 characters and Descripcion up to 250. Neither is
        /// required.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        [DataMember]
        [StringLengthValidator(250)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public Field InsercionAutomatica
        {
            get { return _InsercionAutomatica; }
            set { _InsercionAutomatica = value; }
        }

        [DataMember]
        public Field TipoReduccionEnumerado
        {
            get { return _TipoReduccionEnumerado; }
            set { _TipoReduccionEnumerado = value; }
        }

        #endregion

        #region Propiedades Privadas
        #endregion


        /// <summary>
        /// Each new instance adds three Relation entries to RelationList, which is inherited from
        /// GenericModel. Every Relation pairs TESREDCCA with another table through one Condition
        /// that equates a code column on TESREDCCA with the other table's code column. All three
        /// are LEFT_OUTER_JOIN, so a TESREDCCA row is kept even when the joined table has no match,
        /// and then its joined columns come back empty.
        /// </summary>
        public EntReduccionCCAARequest()
        {

            List<Condition> Conditions = new List<Condition>();
            // Each side of the Condition is built by appending a dot and a column name to the
            // TipoTablaBD member. This links TESREDCCA.RCACODREC to TESREDUCC.RECCODIGO and
            // supplies Reduccion, InsercionAutomatica and TipoReduccionEnumerado.
            Conditions.Add(new Condition(TipoTablaBD.TESREDCCA + ".RCACODREC", TipoTablaBD.TESREDUCC + ".RECCODIGO"));
            Relation relationTtipoReduccion = new Relation(TipoTablaBD.TESREDCCA, TipoTablaBD.TESREDUCC, RelationType.LEFT_OUTER_JOIN, Conditions);
            RelationList.Add(relationTtipoReduccion);

            List<Condition> Conditions2 = new List<Condition>();
            // RCACODCCA is matched to INTCOMAUT's CAUCODIGO to supply ComunidadAutonoma.
            Conditions2.Add(new Condition(TipoTablaBD.TESREDCCA + ".RCACODCCA", TipoTablaBD.INTCOMAUT + ".CAUCODIGO"));
            Relation relationTComunidadAutonoma = new Relation(TipoTablaBD.TESREDCCA, TipoTablaBD.INTCOMAUT, RelationType.LEFT_OUTER_JOIN, Conditions2);
            RelationList.Add(relationTComunidadAutonoma);

            List<Condition> Conditions3 = new List<Condition>();
            // RCACODPRV is matched to INTPROVIN's PROCODIGO to supply Provincia. Because the
            // province is optional, the outer join keeps rows whose province code finds no match.
            Conditions3.Add(new Condition(TipoTablaBD.TESREDCCA + ".RCACODPRV", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation relationTProvincia = new Relation(TipoTablaBD.TESREDCCA, TipoTablaBD.INTPROVIN, RelationType.LEFT_OUTER_JOIN, Conditions3);
            RelationList.Add(relationTProvincia);
        }

    }

    #endregion

}
