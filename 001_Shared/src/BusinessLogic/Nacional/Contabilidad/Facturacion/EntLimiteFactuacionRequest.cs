/*
 * Describes the DGTLIMFAC columns as Field objects with their validation attributes: company code,
 * procedencia code, month number and maximum day. The constructor registers two left joins that
 * bring in the company and procedencia names. EntLimiteFactuacionModel uses the same column names.
 * This class declares the columns, joins and rules, while the model holds plain row values.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Contabilidad.Facturacion
{
    [DataContract()]
    [Serializable()]
    public class EntLimiteFactuacionRequest : GenericModel
    {
        #region Constructor

        /// <summary>
        /// Adds two left joins to the inherited RelationList in this order: LIFCODEMP = EMPCODIGO
        /// to INTEMPRES, then LIFCODPRO = PROCODIGO to DGTPROCED. Unlike
        /// EntImporteFacturacionRequest, the company relation here is a left join rather than an
        /// inner join.
        /// </summary>
        public EntLimiteFactuacionRequest()
        {
            List<Condition> Condicion = new List<Condition>();
            Condicion.Add(new Condition(TipoTablaBD.DGTLIMFAC + ".LIFCODEMP", TipoTablaBD.INTEMPRES + ".EMPCODIGO"));
            Relation Entorno = new Relation(TipoTablaBD.DGTLIMFAC, TipoTablaBD.INTEMPRES, RelationType.LeftJoin, Condicion);
            this.RelationList.Add(Entorno);

            List<Condition> Condicion2 = new List<Condition>();
            Condicion2.Add(new Condition(TipoTablaBD.DGTLIMFAC + ".LIFCODPRO", TipoTablaBD.DGTPROCED + ".PROCODIGO"));
            Relation Entorno2 = new Relation(TipoTablaBD.DGTLIMFAC, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, Condicion2);
            this.RelationList.Add(Entorno2);
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Key column. It is the only Field here whose first three boolean arguments are true, and
        /// it has no validator.
        /// </summary>
        private Field _Codigo = new Field("LIFCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTLIMFAC, "Código", true, true, true, true, false, false);
        [DataMember()]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }
        #region CodigoEmpresa

        /// <summary>
        /// Required and numeric. It passes TipoBusqueda.Empresa in the last slot, where plain
        /// fields pass false.
        /// </summary>
        private Field _CodigoEmpresa = new Field("LIFCODEMP", System.Data.DbType.Int32, TipoTablaBD.DGTLIMFAC, "Código Empresa", false, false, false, true, null, TipoBusqueda.Empresa);
        [DataMember(), RequiredFieldValidator, IsNumericValidator]
        public Field CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }

        #endregion

        #region Empresa

        /// <summary>
        /// Name from INTEMPRES, limited by StringLengthValidator(50), whereas the procedencia name
        /// below allows 100.
        /// </summary>
        private Field _Empresa = new Field("EMPNOMBRE", System.Data.DbType.String, TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false, false, false);
        [DataMember(), StringLengthValidator(50)]
        public Field Empresa { get { return _Empresa; } set { _Empresa = value; } }

        #endregion
        #region CodigoProcedencia
        private Field _CodigoProcedencia = new Field("LIFCODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTLIMFAC, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        [DataMember(), RequiredFieldValidator, IsNumericValidator]
        public Field CodigoProcedencia { get { return _CodigoProcedencia; } set { _CodigoProcedencia = value; } }
        #endregion
        #region Procedencia

        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        [DataMember(), StringLengthValidator(100)]
        public Field Procedencia { get { return _Procedencia; } set { _Procedencia = value; } }

        #endregion
        #region Mes
        /// <summary>
        /// Passes typeof(TipoMes) and null where CodigoEmpresa passes null and a TipoBusqueda. It
        /// is also required and numeric.
        /// </summary>
        private Field _Mes = new Field("LIFNUMMES", System.Data.DbType.Int32, TipoTablaBD.DGTLIMFAC, "Número Mes", false, false, false, true, typeof(TipoMes), null);
        [DataMember(), RequiredFieldValidator, IsNumericValidator]
        public Field Mes { get { return _Mes; } set { _Mes = value; } }

        #endregion
        #region DiaMaximo
        /// <summary>
        /// Required and numeric but with no range attribute, so no day bounds are declared for
        /// LIFMAXDIA in this class.
        /// </summary>
        private Field _DiaMaximo = new Field("LIFMAXDIA", System.Data.DbType.Int32, TipoTablaBD.DGTLIMFAC, "Dia Máximo", false, false, false, true, false, false);
        [DataMember(), RequiredFieldValidator, IsNumericValidator]
        public Field DiaMaximo { get { return _DiaMaximo; } set { _DiaMaximo = value; } }

        #endregion
        #endregion



    }
}
