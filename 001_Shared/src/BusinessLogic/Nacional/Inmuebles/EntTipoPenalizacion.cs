/*
 * Models TipoPenalizacion as a DataContract model tagged with DGTINMTPN columns plus PRONOMBRE,
 * paired with a GenericModel request of Field objects. Besides a code, procedencia and name, each
 * row has an Importe amount and a Porcentaje value. Both are nullable in the model and are not
 * marked required in the request. The request's constructor adds a left join to DGTPROCED on the
 * procedencia code, and its aliased Procedencia Field supplies the value tagged PRONOMBRE in the
 * model.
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
    public class EntTipoPenalizacionModel
    {
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Nombre = "";
        /// <summary>
        /// Importe and Porcentaje are nullable and start as null, so a model can tell a missing
        /// amount or percentage apart from an explicit zero. Codigo and CodigoProcedencia, by
        /// contrast, default to 0.
        /// </summary>
        private decimal? _Importe = null;
        private int? _Porcentaje = null;
        private string _Procedencia = "";

        [DataMember]
        [DataTableColumnAssignation(Campos.TPNCODIGO)]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TPNCODPRO)]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.PRONOMBRE)]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TPNNOMBRE)]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// Importe maps to TPNIMPORT as decimal, and Porcentaje below maps to TPNPORCEN as a whole
        /// int, so fractional percentages have no place in this model.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(Campos.TPNIMPORT)]
        public decimal? Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember]
        [DataTableColumnAssignation(Campos.TPNPORCEN)]
        public int? Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
    }

    [DataContract]
    [System.Serializable]
    public class EntTipoPenalizacionRequest : GenericModel
    {
        private Field _Codigo = new Field(Campos.TPNCODIGO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTPN, "Código", isKey: true, isAutoincrement: true);
        /// <summary>
        /// The trailing arguments link the procedencia code to TipoBusqueda.ProcedenciaInmueble.
        /// Nombre below passes the same leading flags but no search type.
        /// </summary>
        private Field _CodigoProcedencia = new Field(Campos.TPNCODPRO.ToString(), DbType.Int32, TipoTablaBD.DGTINMTPN, "Procedencia", false, false, false, true, null, TipoBusqueda.ProcedenciaInmueble);
        private Field _Nombre = new Field(Campos.TPNNOMBRE.ToString(), DbType.String, TipoTablaBD.DGTINMTPN, "Nombre", false, false, false, true);
        /// <summary>
        /// Importe uses a Decimal DbType and Porcentaje an Int32 one. Neither passes the extra
        /// arguments that Nombre and CodigoProcedencia do.
        /// </summary>
        private Field _Importe = new Field(Campos.TPNIMPORT.ToString(), DbType.Decimal, TipoTablaBD.DGTINMTPN, "Importe");
        private Field _Porcentaje = new Field(Campos.TPNPORCEN.ToString(), DbType.Int32, TipoTablaBD.DGTINMTPN, "Porcentaje");
        /// <summary>
        /// The AS alias keeps the DGTPROCED column named PRONOMBRE, which is the name the model's
        /// Procedencia property is tagged with.
        /// </summary>
        private Field _Procedencia = new Field(string.Format("{0}.{1} AS {1}", TipoTablaBD.DGTPROCED, Campos.PRONOMBRE), DbType.String, TipoTablaBD.DGTPROCED, "Nombre Procedencia");


        /// <summary>
        /// The constructor only registers the join; it does not assign HasFiles or Auditar.
        /// </summary>
        public EntTipoPenalizacionRequest()
        {
            //Relaciones de la entidad.

            List<Condition> l_ConditionList = new List<Condition>();

            // TPNCODPRO on DGTINMTPN is matched to PROCODIGO on DGTPROCED. The left join keeps a
            // TipoPenalizacion whose code has no match, leaving its procedencia name empty.
            l_ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTPN, Campos.TPNCODPRO), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, Campos.PROCODIGO)));

            Relation lRelation = new Relation(TipoTablaBD.DGTINMTPN, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, l_ConditionList);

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
        /// <summary>
        /// Importe and Porcentaje carry only the numeric attribute, not the required one that
        /// CodigoProcedencia and Nombre have.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        #endregion
    }
}
