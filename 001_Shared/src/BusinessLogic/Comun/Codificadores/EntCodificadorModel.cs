/*
 * Describes a codificador entry in two shapes: EntCodificadorModel with plain values, and
 * EntCodificadorRequest, derived from GenericModel, with one Field per column. Most columns belong
 * to DGTCODIFI, but Familia is FAMDESCRI from DGTFAMCOD. The Request constructor therefore
 * registers a relation between the two tables that pairs CODCODFAM with FAMCODIGO, which lets one
 * request describe the code's columns and its family description together. CODDES_01 to CODDES_03
 * hold one description each, labelled Spanish, Portuguese and Catalan.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Generic;
using ModeledBusiness = Generic.ModeledBusiness;
using Validation = Generic.Validation;
using Shared;
using Shared.Tipos;
using Shared.BusinessLogic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Codificadores
{
    #region Model

    /// <summary>
    /// Values never set stay at 0 or the empty string. Familia maps FAMDESCRI, the same column
    /// EntFamiliaCodificadorModel.Descripcion maps, not a DGTCODIFI column.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCodificadorModel
    {
        #region Variables
        private int _CodigoFamilia = 0;
        private string _Codificador = "";
        private string _ValorAdicional1 = "";
        private string _ValorAdicional2 = "";
        private string _ValorAdicional3 = "";
        private string _Descripcion_ES = "";
        private string _Descripcion_POR = "";
        private string _Descripcion_CAT = "";
        private string _Familia = "";

        #endregion

        #region Constructores
        public EntCodificadorModel() { }
        #endregion

        #region Propiedades
        [ModeledBusiness.DataTableColumnAssignation("CODCODFAM")]
        [DataMember]
        public int CodigoFamilia
        {
            get { return _CodigoFamilia; }
            set { _CodigoFamilia = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("CODCODIGO")]
        [DataMember]
        public string Codificador
        {
            get { return _Codificador; }
            set { _Codificador = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("CODVALFIC")]
        [DataMember]
        public string ValorAdicional1
        {
            get { return _ValorAdicional1; }
            set { _ValorAdicional1 = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("CODVALFI2")]
        [DataMember]
        public string ValorAdicional2
        {
            get { return _ValorAdicional2; }
            set { _ValorAdicional2 = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("CODVALFI3")]
        [DataMember]
        public string ValorAdicional3
        {
            get { return _ValorAdicional3; }
            set { _ValorAdicional3 = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("CODDES_01")]
        [DataMember]
        public string Descripcion_ES
        {
            get { return _Descripcion_ES; }
            set { _Descripcion_ES = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("CODDES_02")]
        [DataMember]
        public string Descripcion_POR
        {
            get { return _Descripcion_POR; }
            set { _Descripcion_POR = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("CODDES_03")]
        [DataMember]
        public string Descripcion_CAT
        {
            get { return _Descripcion_CAT; }
            set { _Descripcion_CAT = value; }
        }

        [ModeledBusiness.DataTableColumnAssignation("FAMDESCRI")]
        [DataMember]
        public string Familia
        {
            get { return _Familia; }
            set { _Familia = value; }
        }
        #endregion
    }
    #endregion

    #region Request

    /// <summary>
    /// Every field describes a DGTCODIFI column except _Familia, and the constructor adds the
    /// relation that reaches that one.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCodificadorRequest : ModeledBusiness.GenericModel
    {
        #region Variables
        /// <summary>
        /// After its four flags, _CodigoFamilia passes null and TipoBusqueda.FamiliaCodificador; it
        /// is the only field here that names a TipoBusqueda value. Its Int32 column is the one the
        /// relation compares with FAMCODIGO.
        /// </summary>
        private ModeledBusiness.Field _CodigoFamilia = new ModeledBusiness.Field(
                     "CODCODFAM",
                     DbType.Int32,
                     Shared.Tipos.TipoTablaBD.DGTCODIFI,
                     "Código Familia",
                     false, true, false, true, null, Shared.Tipos.TipoBusqueda.FamiliaCodificador);

        /// <summary>
        /// All four flags are true here, the same pattern as FAMCODIGO in
        /// EntFamiliaCodificadorRequest. _CodigoFamilia, by contrast, has its first and third flags
        /// false.
        /// </summary>
        private ModeledBusiness.Field _Codificador = new ModeledBusiness.Field(
                     "CODCODIGO",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCODIFI,
                     "Codificador",
                     true, true, true, true);

        private ModeledBusiness.Field _ValorAdicional1 = new ModeledBusiness.Field(
                     "CODVALFIC",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCODIFI,
                     "Valor Adicional 1",
                     false, false, false, false);

        private ModeledBusiness.Field _ValorAdicional2 = new ModeledBusiness.Field(
                     "CODVALFI2",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCODIFI,
                     "Valor Adicional 2",
                     false, false, false, false);

        private ModeledBusiness.Field _ValorAdicional3 = new ModeledBusiness.Field(
                     "CODVALFI3",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCODIFI,
                     "Valor Adicional 3",
                     false, false, false, false);

        /// <summary>
        /// The three description fields differ only in the column suffix _01, _02 or _03 and in the
        /// label. Another language would need its own column, Field, Request property and Model
        /// member in the same pattern.
        /// </summary>
        private ModeledBusiness.Field _Descripcion_ES = new ModeledBusiness.Field(
                     "CODDES_01",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCODIFI,
                     "Descripción Español",
                     false, false, false, false);

        private ModeledBusiness.Field _Descripcion_POR = new ModeledBusiness.Field(
                     "CODDES_02",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCODIFI,
                     "Descripción Portugués",
                     false, false, false, false);

        private ModeledBusiness.Field _Descripcion_CAT = new ModeledBusiness.Field(
                     "CODDES_03",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTCODIFI,
                     "Descripción Catalán",
                     false, false, false, false);

        /// <summary>
        /// _Familia names DGTFAMCOD while every other field names DGTCODIFI, and it passes six
        /// flags, all false. It is linked to the code rows through the relation built in the
        /// constructor.
        /// </summary>
        private ModeledBusiness.Field _Familia = new ModeledBusiness.Field(
                     "FAMDESCRI",
                     DbType.String,
                     Shared.Tipos.TipoTablaBD.DGTFAMCOD,
                     "Familia",
                     false, false, false, false, false, false);


        #endregion

        #region Constructores
        /// <summary>
        /// Builds the one relation this request declares. Example: a code row with CODCODFAM 3 is
        /// paired with the family row whose FAMCODIGO is 3, and that row's FAMDESCRI is the Familia
        /// column. Because this runs in the constructor, every new request already carries the
        /// relation before any caller uses it.
        /// </summary>
        public EntCodificadorRequest()
        {
            // Each Condition pairs two "table.column" strings. string.Format joins the text of the
            // table value and the column name with a dot.
            List<ModeledBusiness.Condition> conditionList = new List<ModeledBusiness.Condition>();
            // Añadimos la condición de igualdad de la relación, teniendo los campos ya hechos un dominio que contiene el nombre de la tabla
            conditionList.Add(new ModeledBusiness.Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"),
                                                            string.Format("{0}.{1}", TipoTablaBD.DGTFAMCOD, "FAMCODIGO")));

            // DGTCODIFI comes first and DGTFAMCOD second, the same order as the two sides of the
            // condition, with RelationType.InnerJoin.
            ModeledBusiness.Relation relationFiltradoProcedencia = new ModeledBusiness.Relation(Shared.Tipos.TipoTablaBD.DGTCODIFI,
                                                                                                Shared.Tipos.TipoTablaBD.DGTFAMCOD,
                                                                                                ModeledBusiness.RelationType.InnerJoin, conditionList);
            // RelationList is inherited from GenericModel and is not cleared here, so the relation
            // is appended after whatever the base constructor left in it.
            this.RelationList.Add(relationFiltradoProcedencia);
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Codificador has RequiredFieldValidator with a length argument of 4. CodigoFamilia pairs
        /// RequiredFieldValidator with IsNumericValidator. These two are the only properties here
        /// with RequiredFieldValidator.
        /// </summary>
        [Validation.RequiredFieldValidator]
        [Validation.StringLengthValidator(4)]
        [DataMember]
        public ModeledBusiness.Field Codificador
        {
            get { return _Codificador; }
            set { _Codificador = value; }
        }

        [Validation.RequiredFieldValidator]
        [Validation.IsNumericValidator()]
        [DataMember]
        public ModeledBusiness.Field CodigoFamilia
        {
            get { return _CodigoFamilia; }
            set { _CodigoFamilia = value; }
        }

        /// <summary>
        /// The length argument of 50 matches Descripcion in EntFamiliaCodificadorRequest, which
        /// maps the same FAMDESCRI column.
        /// </summary>
        [Validation.StringLengthValidator(50)]
        [DataMember]
        public ModeledBusiness.Field Familia
        {
            get { return _Familia; }
            set { _Familia = value; }
        }

        /// <summary>
        /// The additional values share a length argument of 150 and the descriptions share 60.
        /// These attributes are the only place in this file where such limits appear.
        /// </summary>
        [Validation.StringLengthValidator(150)]
        [DataMember]
        public ModeledBusiness.Field ValorAdicional1
        {
            get { return _ValorAdicional1; }
            set { _ValorAdicional1 = value; }
        }

        [Validation.StringLengthValidator(150)]
        [DataMember]
        public ModeledBusiness.Field ValorAdicional2
        {
            get { return _ValorAdicional2; }
            set { _ValorAdicional2 = value; }
        }

        [Validation.StringLengthValidator(150)]
        [DataMember]
        public ModeledBusiness.Field ValorAdicional3
        {
            get { return _ValorAdicional3; }
            set { _ValorAdicional3 = value; }
        }

        [Validation.StringLengthValidator(60)]
        [DataMember]
        public ModeledBusiness.Field Descripcion_ES
        {
            get { return _Descripcion_ES; }
            set { _Descripcion_ES = value; }
        }

        [Validation.StringLengthValidator(60)]
        [DataMember]
        public ModeledBusiness.Field Descripcion_POR
        {
            get { return _Descripcion_POR; }
            set { _Descripcion_POR = value; }
        }

        [Validation.StringLengthValidator(60)]
        [DataMember]
        public ModeledBusiness.Field Descripcion_CAT
        {
            get { return _Descripcion_CAT; }
            set { _Descripcion_CAT = value; }
        }
        #endregion
    }
    #endregion
}
