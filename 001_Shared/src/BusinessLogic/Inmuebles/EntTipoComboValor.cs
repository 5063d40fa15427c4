using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Inmuebles
{
    /// <summary>
    /// Contiene los campos de negocio para la entidad TipoComboValor
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoComboValorModel
    { 
        /// <summary>
        /// Código llave identificador de tabla en BBDD
        /// </summary>
        long _Codigo = 0;
        /// <summary>
        /// Código único del combo padre al que pertenece la clave-valor.
        /// </summary>
        long _CodigoCombo = 0;
        /// <summary>
        /// Código identificador del tipo de combo. 
        /// </summary>
        long _Clave = 0;
        /// <summary>
        /// Valor literal de la clave del combo
        /// </summary>
        string _Valor = "";
        /// <summary>
        /// Nombre del Tipo de Combo de la instancia.
        /// </summary>
        string _NombreTipoCombo = "";
        /// <summary>
        /// Parameterless constructor kept for serializers and mappers that fill the entry after
        /// creation.
        /// </summary>
        public EntTipoComboValorModel(){}
        /// <summary>
        /// Campo de negocio Codigo, la columna asignada son["TCVCODIGO"] de la tabla["DGTINMTCV"]
        /// </summary>
        [DataTableColumnAssignation("TCVCODIGO")]
        [DataMember]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Campo de negocio CodigoCombo, la columna asignada son["TCVCODCOM"] de la tabla["DGTINMTCV"]
        /// </summary>
        [DataTableColumnAssignation("TCVCODCOM")]
        [DataMember]
        public long CodigoCombo
        {
            get { return _CodigoCombo; }
            set { _CodigoCombo = value; }
        }
        /// <summary>
        /// Campo de negocio Clave, la columna asignada son["TCVCLAVE"] de la tabla["DGTINMTCV"]
        /// </summary>
        [DataTableColumnAssignation("TCVCLAVE")]
        [DataMember]
        public long Clave
        {
            // Clave is the numeric key shown against Valor; the request side checks it with
            // IsNumericValidator.
            get { return _Clave; }
            set { _Clave = value; }
        }
        /// <summary>
        /// Campo de negocio Valor, la columna asignada son["TCVVALOR"] de la tabla["DGTINMTCV"]
        /// </summary>
        [DataMember, DataTableColumnAssignation("TCVVALOR")]
        public string Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
        /// <summary>
        /// Campo de negocio NombreTipoCombo, la columna asignada son["TCONOMBRE"] de la tabla["DGTINMTCO"]
        /// </summary>
        [DataMember, DataTableColumnAssignation("TCONOMBRE")]
        public string NombreTipoCombo
        {
            // Filled from TCONOMBRE of DGTINMTCO, not DGTINMTCV, so it only has a value when the
            // query joins the parent combo table.
            get { return _NombreTipoCombo; }
            set { _NombreTipoCombo = value; }
        }
    }
    /// <summary>
    /// Contiene los atributos necesarios para la validación Tipo combo valor
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoComboValorRequest : GenericModel
    { 
        Field _Codigo = new Field("TCVCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMTCV, "Codigo", true, true, true, true, false, false);
        Field _CodigoCombo = new Field("TCVCODCOM", System.Data.DbType.Int32, TipoTablaBD.DGTINMTCV, "CodigoCombo", false, false, false, true, false, false);
        Field _Clave = new Field("TCVCLAVE", System.Data.DbType.Int32, TipoTablaBD.DGTINMTCV, "Clave", false, false, false, true, false, false);
        Field _Valor = new Field("TCVVALOR", System.Data.DbType.String, TipoTablaBD.DGTINMTCV, "Valor", false, false, false, false, false, false);
        /// <summary>
        /// This field belongs to DGTINMTCO, so reads that include it depend on the join set up in
        /// the constructor.
        /// </summary>
        Field _NombreTipoCombo = new Field("TCONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTINMTCO, "Nombre Tipo Combo", false, false, false, false, false, false);
        /// <summary>
        /// Every entry request registers an inner join from DGTINMTCV to DGTINMTCO. Entries whose
        /// TCVCODCOM matches no TCOCODIGO drop out of joined results.
        /// </summary>
        public EntTipoComboValorRequest()
        { 
            List<Condition> Cond = new List<Condition>();
            // Join condition DGTINMTCV.TCVCODCOM = DGTINMTCO.TCOCODIGO, built as "table.column"
            // strings from the table type names.
            Cond.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMTCV, "TCVCODCOM"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTCO, "TCOCODIGO")));
            Relation Rel = new Relation(TipoTablaBD.DGTINMTCV, TipoTablaBD.DGTINMTCO, Generic.ModeledBusiness.RelationType.INNERJOIN, Cond);
            // Adds to the inherited RelationList; a second call on the same instance would
            // register the join twice.
            this.RelationList.Add(Rel);
        }
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// An entry must name its parent combo.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        public Field CodigoCombo
        {
            get { return _CodigoCombo; }
            set { _CodigoCombo = value; }
        }
        /// <summary>
        /// Clave is both required and checked as numeric before the Int32 column is written.
        /// </summary>
        [Generic.Validation.RequiredFieldValidator]
        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Generic.ModeledBusiness.Field Clave
        {
            get { return _Clave; }
            set { _Clave = value; }
        }
        /// <summary>
        /// Valor may be empty but is limited to 250 characters.
        /// </summary>
        [Generic.Validation.StringLengthValidator(250)]
        [DataMember]
        public Field Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
        [DataMember]
        public Field NombreTipoCombo
        {
            get { return _NombreTipoCombo; }
            set { _NombreTipoCombo = value; }
        }
    }

}
