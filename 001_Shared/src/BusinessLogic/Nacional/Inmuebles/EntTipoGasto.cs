/*
 * Models TipoGasto records in two forms. EntTipoGastoModel is a flat DataContract carrier whose
 * properties are tagged with DGTINMTGP columns plus the PRONOMBRE column. EntTipoGastoRequest is
 * the GenericModel counterpart that wraps those columns in Field objects. Its constructor
 * registers a left join from DGTINMTGP to DGTPROCED so the procedencia name can be selected with
 * each row. The aliased Procedencia Field lines that joined column up with the model's Procedencia
 * property.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [System.Serializable]
    public class EntTipoGastoModel
    {
        /// <summary>
        /// Numbers start at 0 and text starts empty, so a model that was never filled holds no null
        /// strings.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Descripcion = "";
        private string _Apartado = "";
        private string _Capitulo = "";
        private string _Partida = "";
        private string _CuentaGasto = "";
        private string _SubcuentaGasto = "";
        private string _Procedencia = "";

        [DataMember]
        [DataTableColumnAssignation(Campos.TGPCODIGO)]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TGPCODPRO)]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TGPDESCRI)]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TGPAPARTA)]
        public string Apartado
        {
            get { return _Apartado; }
            set { _Apartado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TGPCAPITU)]
        public string Capitulo
        {
            get { return _Capitulo; }
            set { _Capitulo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TGPPARTID)]
        public string Partida
        {
            get { return _Partida; }
            set { _Partida = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TGPCTAGAS)]
        public string CuentaGasto
        {
            get { return _CuentaGasto; }
            set { _CuentaGasto = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TGPSCTGAS)]
        public string SubcuentaGasto
        {
            get { return _SubcuentaGasto; }
            set { _SubcuentaGasto = value; }
        }
        /// <summary>
        /// This is the only property tagged with a column that lives in DGTPROCED rather than
        /// DGTINMTGP. The request reaches that column through its join.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(Campos.PRONOMBRE)]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
    }

    [DataContract]
    [System.Serializable]
    public class EntTipoGastoRequest : GenericModel
    {
        private Field _Codigo = new Field(Campos.TGPCODIGO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTGP, "Codigo", isKey: true, isAutoincrement: true);
        /// <summary>
        /// The extra arguments link this Field to TipoBusqueda.ProcedenciaInmueble. FilterOrder 1
        /// places it ahead of Descripcion, which gets 2. Every other Field leaves FilterOrder
        /// unset.
        /// </summary>
        private Field _CodigoProcedencia = new Field(Campos.TGPCODPRO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTGP, "Código Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble) { FilterOrder = 1 };
        private Field _Descripcion = new Field(Campos.TGPDESCRI.ToString(), DbType.String, TipoTablaBD.DGTINMTGP, "Descripción", false, false, false, true) { FilterOrder = 2 };
        private Field _Apartado = new Field(Campos.TGPAPARTA.ToString(), DbType.String, TipoTablaBD.DGTINMTGP, "Apartado");
        private Field _Capitulo = new Field(Campos.TGPCAPITU.ToString(), DbType.String, TipoTablaBD.DGTINMTGP, "Capitulo");
        private Field _Partida = new Field(Campos.TGPPARTID.ToString(), DbType.String, TipoTablaBD.DGTINMTGP, "Partida");
        private Field _CuentaGasto = new Field(Campos.TGPCTAGAS.ToString(), DbType.String, TipoTablaBD.DGTINMTGP, "Cuenta Gasto");
        private Field _SubcuentaGasto = new Field(Campos.TGPSCTGAS.ToString(), DbType.String, TipoTablaBD.DGTINMTGP, "Subcuenta Gasto");
        /// <summary>
        /// The name takes the form table.column AS column. Here PRONOMBRE is qualified with
        /// DGTPROCED and aliased back to plain PRONOMBRE, the same Campos.PRONOMBRE tag the model's
        /// Procedencia property carries. This is the only Field whose table argument is DGTPROCED.
        /// </summary>
        private Field _Procedencia = new Field(string.Format("{0}.{1} AS {1}", TipoTablaBD.DGTPROCED, Campos.PRONOMBRE), DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
        /// <summary>
        /// HasFiles and Auditar are not assigned here, unlike in the TipoContacto and
        /// PeriodoPagoVoluntario requests. Both stay at GenericModel's values.
        /// </summary>
        public EntTipoGastoRequest()
        {
            //Relaciones de la entidad.

            List<Condition> l_ConditionList = new List<Condition>();

            // The condition equates DGTINMTGP's TGPCODPRO with DGTPROCED's PROCODIGO.
            l_ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTGP, Campos.TGPCODPRO), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, Campos.PROCODIGO)));

            // Because this is a left join, a TipoGasto row whose TGPCODPRO has no DGTPROCED match
            // is still returned, just without a procedencia name. Adding the relation to the
            // inherited RelationList makes every new request carry it from construction.
            Relation lRelation = new Relation(TipoTablaBD.DGTINMTGP, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, l_ConditionList);

            RelationList.Add(lRelation);
        }
        #region Fields

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// The procedencia code gets both the numeric and the required attributes, matching its
        /// Int32 DbType.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// Apartado and the four text Fields after it share a length limit of 10, and none of them
        /// is marked required.
        /// </summary>
        [DataMember]
        [StringLengthValidator(10)]

        public Field Apartado
        {
            get { return _Apartado; }
            set { _Apartado = value; }
        }
        [DataMember]
        [StringLengthValidator(10)]
        public Field Capitulo
        {
            get { return _Capitulo; }
            set { _Capitulo = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field Partida
        {
            get { return _Partida; }
            set { _Partida = value; }
        }
        [StringLengthValidator(10)]
        [DataMember]
        public Field CuentaGasto
        {
            get { return _CuentaGasto; }
            set { _CuentaGasto = value; }
        }
        [DataMember]
        [StringLengthValidator(10)]
        public Field SubcuentaGasto
        {
            get { return _SubcuentaGasto; }
            set { _SubcuentaGasto = value; }
        }

        /// <summary>
        /// The joined name has no validator attributes. This differs from CodigoProcedencia, which
        /// is the column the join matches on.
        /// </summary>
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        #endregion
    }
}
