/*
 * Describes one budget row for a procedencia, with a delegación, a year, twelve monthly amounts, a
 * budget type and an empresa. Each Field pairs a property with a column of a given table. The
 * constructor adds three left joins to the inherited RelationList so the descriptive columns
 * PRONOMBRE, CODDES_01 and EMPNOMBRE come from their own tables alongside the budget columns. The
 * attributes on the public properties set what validation checks: required values, numeric content
 * and maximum string lengths. Field initializers run before the constructor body, so the
 * constructor can already read _CodigoTipoPresupuesto.DbFieldName when it builds the second join.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.ModeledBusiness;
using System.Data;
using Shared.Tipos;
using Shared.Tipos.Codificadores;
namespace Shared.BusinessLogic.Nacional.Maestros.Presupuesto
{
    /// <summary>
    /// DataContract with DataMember on every public property lets each Field travel across the
    /// service boundary; Serializable also allows binary serialization.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntProcedenciaPresupuestoRequest:GenericModel
    {
        /// <summary>
        /// The typeof(TipoDelegacion) argument ties this column to that type, and the matching
        /// property carries IsBranchProperty. Of all the Fields here, only this one and
        /// _CodigoTipoPresupuesto pass such a type argument.
        /// </summary>
        private Field _Delegacion = new Field("PREDELEGA", DbType.String, TipoTablaBD.DGTPRESUP, "Delegación", false, true, false, true, typeof(TipoDelegacion));
        /// <summary>
        /// Stored as DbType.Decimal, yet the property only has IsNumericValidator, with no required
        /// check or length limit. Its third boolean argument is true, which no other Field in this
        /// class has.
        /// </summary>
        private Field _Codigo = new Field("PREID", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Código", false, true, true, true, false, false);
        /// <summary>
        /// Passes null for the type argument and TipoBusqueda.Procedencia as the last argument.
        /// PREPROID is also the join column to DGTPROCED in the constructor.
        /// </summary>
        private Field _CodigoProcedencia = new Field("PREPROID", DbType.Int32, TipoTablaBD.DGTPRESUP, "Código Procedencia", false, true, false, true, null, TipoBusqueda.Procedencia);
        /// <summary>
        /// The year is a string column, and the Año property limits it to 4 characters.
        /// </summary>
        private Field _Año = new Field("PREAÑO", DbType.String, TipoTablaBD.DGTPRESUP, "Año", false, true, false, true);
        /// <summary>
        /// The twelve monthly amounts all share the same Decimal type, table and flag pattern. They
        /// differ only in column name and label, so a change to one month usually has to be
        /// repeated for all twelve.
        /// </summary>
        private Field _PresupuestoEnero = new Field("PREENE", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Enero", false, false, false, false);
        private Field _PresupuestoFebrero = new Field("PREFEB", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Febrero", false, false, false, false);
        private Field _PresupuestoMarzo = new Field("PREMAR", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Marzo", false, false, false, false);
        private Field _PresupuestoAbril = new Field("PREABR", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Abril", false, false, false, false);
        private Field _PresupuestoMayo = new Field("PREMAY", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Mayo", false, false, false, false);
        private Field _PresupuestoJunio = new Field("PREJUN", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Junio", false, false, false, false);
        private Field _PresupuestoJulio = new Field("PREJUL", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Julio", false, false, false, false);
        private Field _PresupuestoAgosto = new Field("PREAGO", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Agosto", false, false, false, false);
        private Field _PresupuestoSeptiembre = new Field("PRESEP", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Septiembre", false, false, false, false);
        private Field _PresupuestoOctubre = new Field("PREOCT", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Octubre", false, false, false, false);
        private Field _PresupuestoNoviembre = new Field("PRENOV", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Noviembre", false, false, false, false);
        private Field _PresupuestoDiciembre = new Field("PREDIC", DbType.Decimal, TipoTablaBD.DGTPRESUP, "Presupuesto Diciembre", false, false, false, false);
        /// <summary>
        /// The type argument TipoPresupuesto goes with this code. Its value is matched against
        /// CODCODIGO in the DGTCODIFI join.
        /// </summary>
        private Field _CodigoTipoPresupuesto = new Field("PRETIPPRE", DbType.String, TipoTablaBD.DGTPRESUP, "Código Tipo Presupuesto", false, false, false, false, typeof(TipoPresupuesto));
        /// <summary>
        /// PRECODEMP joins to INTEMPRES.EMPCODIGO, and that join supplies _Empresa.
        /// </summary>
        private Field _CodigoEmpresa = new Field("PRECODEMP", DbType.Int32, TipoTablaBD.DGTPRESUP, "Código Empresa", false, false, false, true, null, TipoBusqueda.Empresa);
        //joined fields
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// CODDES_01 belongs to DGTCODIFI and is only filled through the second join in the
        /// constructor, which also filters that table by family.
        /// </summary>
        private Field _TipoPresupuesto = new Field("CODDES_01", DbType.String, TipoTablaBD.DGTCODIFI, "Tipo Presupuesto", false, false, false, false, false, false);
        private Field _Empresa = new Field("EMPNOMBRE", DbType.String, TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false, false, false);
        /// <summary>
        /// The three relations are added in a fixed order, each as a LeftJoin from DGTPRESUP. A
        /// budget row with no matching procedencia, codifier or empresa still comes back, and the
        /// joined name columns are then empty.
        /// </summary>
        public EntProcedenciaPresupuestoRequest()
        {
            //R_P_T_DGTPRESUP_DGTPROCED
            List<Condition> jointConditions1 = new List<Condition>();
            // Each Condition compares two column names qualified as table.column, produced by
            // string.Format from the TipoTablaBD value and the column name.
            jointConditions1.Add(new Condition(string.Format("{0}.PREPROID", TipoTablaBD.DGTPRESUP), string.Format("{0}.PROCODIGO", TipoTablaBD.DGTPROCED)));
            Relation jointRelation1 = new Relation(TipoTablaBD.DGTPRESUP, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, jointConditions1);
            RelationList.Add(jointRelation1);

            //R_P_T_DGTPRESUP_DGTCODIFI
            List<Condition> jointConditions2 = new List<Condition>();
            // The budget-side column name is taken from the Field's DbFieldName rather than
            // written as text, so renaming PRETIPPRE in the field declaration also updates this
            // join.
            jointConditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPRESUP, _CodigoTipoPresupuesto.DbFieldName), string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            // This second condition compares CODCODFAM with a constant rather than a column. It
            // limits the codifier rows to the TipoPresupuesto family, so a code that also exists
            // in another family does not match.
            jointConditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoPresupuesto));
            Relation jointRelation2 = new Relation(TipoTablaBD.DGTPRESUP, TipoTablaBD.DGTCODIFI, RelationType.LeftJoin, jointConditions2);
            RelationList.Add(jointRelation2);

            //R_P_T_DGTPRESUP_INTEMPRES
            List<Condition> jointConditions3 = new List<Condition>();
            jointConditions3.Add(new Condition(string.Format("{0}.PRECODEMP", TipoTablaBD.DGTPRESUP), string.Format("{0}.EMPCODIGO", TipoTablaBD.INTEMPRES)));
            Relation jointRelation3 = new Relation(TipoTablaBD.DGTPRESUP, TipoTablaBD.INTEMPRES, RelationType.LeftJoin, jointConditions3);
            RelationList.Add(jointRelation3);
        }
        /// <summary>
        /// Delegacion is required and at most 3 characters long. IsBranchProperty marks it
        /// separately from the other properties.
        /// </summary>
        [IsBranchProperty]
        [DataMember]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Required, with a maximum of 4 characters. No numeric check applies, because the column
        /// is a string.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        public Field Año
        {
            get { return _Año; }
            set { _Año = value; }
        }
        /// <summary>
        /// Required and numeric. The name shown for the code comes from the joined Procedencia
        /// property, which has no required check.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        /// <summary>
        /// Required and numeric. The joined Empresa name is limited to 50 characters.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        [DataMember]
        [StringLengthValidator(50)]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        /// <summary>
        /// Required with at most 4 characters, although its Field declaration is set up like the
        /// monthly amounts rather than like the other required keys.
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        [RequiredFieldValidator]
        public Field CodigoTipoPresupuesto
        {
            get { return _CodigoTipoPresupuesto; }
            set { _CodigoTipoPresupuesto = value; }
        }
        [DataMember]
        [StringLengthValidator(60)]
        public Field TipoPresupuesto
        {
            get { return _TipoPresupuesto; }
            set { _TipoPresupuesto = value; }
        }
        /// <summary>
        /// The monthly amounts have only a numeric check, so any month may be left empty.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoEnero
        {
            get { return _PresupuestoEnero; }
            set { _PresupuestoEnero = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoFebrero
        {
            get { return _PresupuestoFebrero; }
            set { _PresupuestoFebrero = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoMarzo
        {
            get { return _PresupuestoMarzo; }
            set { _PresupuestoMarzo = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoAbril
        {
            get { return _PresupuestoAbril; }
            set { _PresupuestoAbril = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoMayo
        {
            get { return _PresupuestoMayo; }
            set { _PresupuestoMayo = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoJunio
        {
            get { return _PresupuestoJunio; }
            set { _PresupuestoJunio = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoJulio
        {
            get { return _PresupuestoJulio; }
            set { _PresupuestoJulio = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoAgosto
        {
            get { return _PresupuestoAgosto; }
            set { _PresupuestoAgosto = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoSeptiembre
        {
            get { return _PresupuestoSeptiembre; }
            set { _PresupuestoSeptiembre = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoOctubre
        {
            get { return _PresupuestoOctubre; }
            set { _PresupuestoOctubre = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoNoviembre
        {
            get { return _PresupuestoNoviembre; }
            set { _PresupuestoNoviembre = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PresupuestoDiciembre
        {
            get { return _PresupuestoDiciembre; }
            set { _PresupuestoDiciembre = value; }
        }
    }
}
