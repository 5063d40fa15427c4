/*
 * Defines TipoPedido in two shapes. One is a DataContract model whose properties are tagged with
 * DGTINMTPE columns and PRONOMBRE. The other is a GenericModel request holding matching Field
 * objects. The request's constructor registers a left join from DGTINMTPE to DGTPROCED on the
 * procedencia code, so the aliased Procedencia Field can supply the name the model's Procedencia
 * property is tagged with. The model also has one flag, MultiSeleccion, that the request does not
 * describe.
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
    public class EntTipoPedidoModel
    {
        /// <summary>
        /// Defaults are 0, empty strings and false, so an unfilled model holds no nulls.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Nombre = "";
        private string _Procedencia = "";
        private bool _MultiSeleccion = false;
        [DataMember]
        [DataTableColumnAssignation(Campos.TPECODIGO)]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
          [DataMember]
        [DataTableColumnAssignation(Campos.TPECODPRO)]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// This is tagged with Campos.PRONOMBRE, the alias the request gives its joined DGTPROCED
        /// column.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(Campos.PRONOMBRE)]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TPENOMBRE)]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// MultiSeleccion has no DataTableColumnAssignation and no counterpart Field in
        /// EntTipoPedidoRequest. It is not tied to any column and stays false until code sets it.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
    }

    [DataContract]
    [System.Serializable]
    public class EntTipoPedidoRequest : GenericModel
    {
        private Field _Codigo = new Field(Campos.TPECODIGO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTPE, "Código", isKey: true, isAutoincrement: true);
        /// <summary>
        /// The trailing arguments link this Field to TipoBusqueda.ProcedenciaInmueble, as in the
        /// TipoLlaves and TipoGasto requests.
        /// </summary>
        private Field _CodigoProcedencia = new Field(Campos.TPECODPRO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTPE, "Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        private Field _Nombre = new Field(Campos.TPENOMBRE.ToString(), DbType.String, TipoTablaBD.DGTINMTPE, "Nombre", false, false, false, true);
        /// <summary>
        /// The name is DGTPROCED's PRONOMBRE with an AS alias back to PRONOMBRE, so the selected
        /// column keeps the unqualified name.
        /// </summary>
        private Field _Procedencia = new Field(string.Format("{0}.{1} AS {1}", TipoTablaBD.DGTPROCED, Campos.PRONOMBRE), DbType.String, TipoTablaBD.DGTPROCED, "Nombre Procedencia");
        /// <summary>
        /// No HasFiles or Auditar assignment happens here, so both keep GenericModel's values.
        /// </summary>
        public EntTipoPedidoRequest()
        {
            //Relaciones de la entidad.

            List<Condition> l_ConditionList = new List<Condition>();

            // TPECODPRO on DGTINMTPE is matched to PROCODIGO on DGTPROCED. Under the left join, a
            // TipoPedido with no matching procedencia is still kept, without a name.
            l_ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTPE, Campos.TPECODPRO), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, Campos.PROCODIGO)));

            Relation lRelation = new Relation(TipoTablaBD.DGTINMTPE, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, l_ConditionList);

            RelationList.Add(lRelation);
        }
        #region Fields

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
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
        /// <summary>
        /// Nombre is required and limited to 100, the same rules as the Nombre Fields of the other
        /// requests here.
        /// </summary>
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        #endregion
    }
}
