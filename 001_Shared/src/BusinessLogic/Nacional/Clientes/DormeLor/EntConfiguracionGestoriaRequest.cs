/*
 * Describes the DGTMARGES table to the GenericModel base, with one Field per column, and adds a
 * single relation to DGTPROCED so the Procedencia name sits next to the code that points at it.
 * Validation attributes on the properties set presence, numeric and length rules. The column names
 * match those tagged on EntConfiguracionGestoriaModel.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.DormeLor
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntConfiguracionGestoriaRequest : GenericModel
    {
        private Field _Codigo = new Field("MGECODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTMARGES, "Código", true, true, true, true, false, false);
        private Field _CodigoGestoria = new Field("MGECODGES", System.Data.DbType.Int32, TipoTablaBD.DGTMARGES, "Código Gestoria", false, false, false, true);
        private Field _Delegacion = new Field("MGEDELEGA", System.Data.DbType.String, TipoTablaBD.DGTMARGES, "Delegación", false, false, false, true, typeof(TipoDelegacion), null);
        private Field _CodigoProcedencia = new Field("MGECODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTMARGES, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        private Field _CuentaBanco = new Field("MGECTABAN", System.Data.DbType.String, TipoTablaBD.DGTMARGES, "Cuenta Banco", false, false, false, true);
        private Field _CuentaAuxiliar = new Field("MGECTAAUX", System.Data.DbType.String, TipoTablaBD.DGTMARGES, "Cuenta Auxiliar", false, false, false, true);
        /// <summary>
        /// Procedencia's Field names DGTPROCED as its table, the table the constructor relates to
        /// DGTMARGES.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);

        /// <summary>
        /// Adds the one relation at construction: MGECODPRO in DGTMARGES is paired with PROCODIGO
        /// in DGTPROCED, with each side written as a "TABLE.COLUMN" string.
        /// </summary>
        public EntConfiguracionGestoriaRequest()
        {
            List<Condition> lCondiciones = new List<Condition>();
            Condition cond = new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTMARGES, "MGECODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO"));
            lCondiciones.Add(cond);
            Relation relacion = new Relation(TipoTablaBD.DGTMARGES, TipoTablaBD.DGTPROCED, RelationType.None, lCondiciones);
            base.RelationList.Add(relacion);
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoGestoria
        {
            get { return _CodigoGestoria; }
            set { _CodigoGestoria = value; }
        }

        /// <summary>
        /// Delegacion is required and may hold at most 3 characters, so "MAD" passes and "MADR"
        /// does not. The Field also passes typeof(TipoDelegacion).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Procedencia has only a length limit of 100 and no required check, unlike the required,
        /// 250-character Procedencia in the other request class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Both account columns are required and capped at 30 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [StringLengthValidator(30)]
        public Field CuentaBanco
        {
            get { return _CuentaBanco; }
            set { _CuentaBanco = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [StringLengthValidator(30)]
        public Field CuentaAuxiliar
        {
            get { return _CuentaAuxiliar; }
            set { _CuentaAuxiliar = value; }
        }
    }
}
