/*
 * Holds the TipoLlaves entity in two shapes. One is a DataContract model tagged with DGTINMTLL
 * columns and the PRONOMBRE column. The other is a GenericModel request whose Fields describe
 * those same columns. The request's constructor adds a left join on the procedencia code to
 * DGTPROCED, so the procedencia name can be selected beside each row. The aliased Procedencia
 * Field is what matches the model's PRONOMBRE tag.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [System.Serializable]
    public class EntTipoLlavesModel
    {
        /// <summary>
        /// Unfilled models read as codes of 0 and empty strings, not null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Nombre = "";
        private string _Procedencia = "";

        [DataMember]
        [DataTableColumnAssignation(Campos.TLLCODIGO)]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TLLCODPRO)]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// This is tagged with Campos.PRONOMBRE, the same name the request's Procedencia Field
        /// aliases its joined value to.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(Campos.PRONOMBRE)]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TLLNOMBRE)]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
    }

    [DataContract]
    [System.Serializable]
    public class EntTipoLlavesRequest : GenericModel
    {
        private Field _Codigo = new Field(Campos.TLLCODIGO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTLL, "Código", isKey: true, isAutoincrement: true);
        /// <summary>
        /// Passing TipoBusqueda.ProcedenciaInmueble links this code Field to that search type.
        /// Unlike EntTipoGastoRequest, no Field here sets FilterOrder.
        /// </summary>
        private Field _CodigoProcedencia = new Field(Campos.TLLCODPRO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTLL, "Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        private Field _Nombre = new Field(Campos.TLLNOMBRE.ToString(), DbType.String, TipoTablaBD.DGTINMTLL, "Nombre", false, false, false, true);
        /// <summary>
        /// The AS alias keeps the selected column named PRONOMBRE, even though the column is
        /// qualified with DGTPROCED.
        /// </summary>
        private Field _Procedencia = new Field(string.Format("{0}.{1} AS {1}", TipoTablaBD.DGTPROCED, Campos.PRONOMBRE), DbType.String, TipoTablaBD.DGTPROCED, "Nombre Procedencia");
        /// <summary>
        /// HasFiles and Auditar are not assigned; the constructor only registers the join.
        /// </summary>
        public EntTipoLlavesRequest()
        {
            //Relaciones de la entidad.

            List<Condition> l_ConditionList = new List<Condition>();

            // TLLCODPRO on DGTINMTLL must equal PROCODIGO on DGTPROCED. Under the left join, a
            // TipoLlaves row with no matching code still comes back, only without a procedencia
            // name.
            l_ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTLL, Campos.TLLCODPRO), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, Campos.PROCODIGO)));

            Relation lRelation = new Relation(TipoTablaBD.DGTINMTLL, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, l_ConditionList);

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
        /// The procedencia code is both required and numeric, while the joined Procedencia below it
        /// carries no validators.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        #endregion
    }
}
