/*
 * Describes the CuentaContableConceptoUO table, and the lookup tables joined to it, to the
 * GenericModel layer. Each Field names either an own column or an "AS"-aliased column of a joined
 * table, with its DbType, owning table and display label. The constructor then fills the inherited
 * RelationList with eight joins, five inner and three left, so that those joined columns can
 * resolve. CuentaContable is joined three times: once under its own name and once each under the
 * aliases CCCliente and CCCobro. Validator attributes declare the required, numeric and date
 * checks, and explicit IVigenciaRequest members expose the validity dates to code that works
 * through that interface.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Interfaces;

using Shared.Tipos;
using Shared.Tipos.GEN;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntCuentaContableConceptoUORequest
        : GenericModel, IVigenciaRequest
    {
        #region Fields

        /// <summary>
        /// The key is the one field built with isKey and isAutoincrement set to true. Its column
        /// comes from ConstanteBd.Id, the same constant every join condition uses on the joined
        /// table's side.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, ConstanteBd.Id), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, ConstanteEntity.Id,
                            isKey: true, isAutoincrement: true, isRequired: true);
        private Field _IdCuentaContable = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdCuentaContable), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Id Cuenta Contable",
                            isKey: false, isAutoincrement: false, isRequired: false);
        private Field _IdUnidadOperativa = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdUnidadOperativa), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Id Unidad Operativa",
                            isKey: false, isAutoincrement: false, isRequired: false);
        /// <summary>
        /// IdDelegacion is built with isRequired false, and its property has only an
        /// IsNumericValidator. By contrast, IdCuentaContable and IdUnidadOperativa also carry
        /// RequiredFieldValidator.
        /// </summary>
        private Field _IdDelegacion = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdDelegacion), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Id Delegación",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        /// <summary>
        /// VigenciaDesde, VigenciaHasta and TipoExpediente name their columns with string literals
        /// instead of Table.CuentaContableConceptoUO constants, so a column rename has to be edited
        /// in these strings.
        /// </summary>
        private Field _VigenciaDesde = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, "VigenciaDesde"), DbType.DateTime, TipoTablaBD.CuentaContableConceptoUO, "Vigencia Desde",
                           isKey: false, isAutoincrement: false, isRequired: false);
        private Field _VigenciaHasta = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, "VigenciaHasta"), DbType.DateTime, TipoTablaBD.CuentaContableConceptoUO, "Vigencia Hasta",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _IdTipoMovimiento = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdTipoMovimiento), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Id Tipo Movimiento",
                            isKey: false, isAutoincrement: false, isRequired: false);
        private Field _IdSubtipoMovimiento = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdSubtipoMovimiento), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Id Subtipo Movimiento",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _IdMetodoPago = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdMetodoPago), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Id Método Pago",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        /// <summary>
        /// ImporteMaximoFirmaAutomatica is the only Decimal column here, and CobroAutomatico the
        /// only Int16 own column; both are marked SelectInQuery = false.
        /// </summary>
        private Field _ImporteMaximoFirmaAutomatica = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.ImporteMaximoFirmaAutomatica), DbType.Decimal, TipoTablaBD.CuentaContableConceptoUO, "Importe Máximo Firma Automática",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _CobroAutomatico = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.CobroAutomatico), DbType.Int16, TipoTablaBD.CuentaContableConceptoUO, "Cobro Automático",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _IdCuentaContableCliente = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdCuentaContableCliente), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Id Cuenta Contable Cliente",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _IdCuentaContableCobro = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdCuentaContableCobro), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Id Cuenta Contable Cobro",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        /// <summary>
        /// enumDataType passes the TipoExpediente enum type alongside the Int32 column.
        /// </summary>
        private Field _TipoExpediente = new Field(string.Format("{0}.{1}", TipoTablaBD.CuentaContableConceptoUO, "TipoExpediente"), DbType.Int32, TipoTablaBD.CuentaContableConceptoUO, "Tipo Expediente",
                            isKey: false, isAutoincrement: false, isRequired: false, enumDataType: typeof(TipoExpediente)) { SelectInQuery = false };
        /// <summary>
        /// From here on the fields name columns of joined tables. The format "{0}.{1} AS {2}"
        /// yields, for example, the CuentaContable table, a dot, the Nombre constant, then AS and
        /// the CuentaContable constant, so the result column takes the third argument as its name.
        /// </summary>
        private Field _CuentaContable = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.CuentaContable, ConstanteEntity.Nombre, ConstanteEntity.CuentaContable), DbType.String, TipoTablaBD.CuentaContable, "Cuenta Contable",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _UnidadOperativa = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.UnidadOperativa, ConstanteEntity.Nombre, ConstanteEntity.UnidadOperativa), DbType.String, TipoTablaBD.UnidadOperativa, "Unidad Operativa",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _Delegacion = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.Delegacion, ConstanteEntity.Nombre, ConstanteEntity.Delegacion), DbType.String, TipoTablaBD.Delegacion, "Nombre Delegacion",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        /// <summary>
        /// CuentaContableNumero reads Numero through the plain CuentaContable join used for
        /// IdCuentaContable. CuentaContableCliente and CuentaContableCobro read the same Numero
        /// column through the CCCliente and CCCobro aliases, and all three pass
        /// TipoTablaBD.CuentaContable as the table argument.
        /// </summary>
        private Field _CuentaContableNumero = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.CuentaContable, Table.CuentaContable.Numero, Columna.CuentaContableNumero), DbType.String, TipoTablaBD.CuentaContable, "Cuenta Contable Número",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        /// <summary>
        /// The prefix "CCCliente" must match the alias given to the relation and to its condition
        /// in the constructor. If it is changed in only one place, this column refers to an alias
        /// that no join defines.
        /// </summary>
        private Field _CuentaContableCliente = new Field(string.Format("{0}.{1} AS {2}", "CCCliente", Table.CuentaContable.Numero, Columna.CuentaContableCliente), DbType.String, TipoTablaBD.CuentaContable, "Cuenta Contable Cliente",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _TipoMovimiento = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.TipoPagoTerceros, ConstanteEntity.Nombre, Columna.TipoMovimiento), DbType.String, TipoTablaBD.TipoPagoTerceros, "Tipo Movimiento",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _SubtipoMovimiento = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.SubtipoPagoTercero, ConstanteEntity.Nombre, Columna.SubtipoMovimiento), DbType.String, TipoTablaBD.SubtipoPagoTercero, "Subtipo Movimiento",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        /// <summary>
        /// Type and subtype each yield two columns, name and prefix, read from the same joined
        /// TipoPagoTerceros or SubtipoPagoTercero row.
        /// </summary>
        private Field _TipoMovimientoPrefijo = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.TipoPagoTerceros, Columna.Prefijo, Columna.TipoMovimientoPrefijo), DbType.String, TipoTablaBD.TipoPagoTerceros, "Tipo Movimiento Prefijo",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _SubtipoMovimientoPrefijo = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.SubtipoPagoTercero, Columna.Prefijo, Columna.SubtipoMovimientoPrefijo), DbType.String, TipoTablaBD.SubtipoPagoTercero, "Subtipo Movimiento Prefijo",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        private Field _MetodoPago = new Field(string.Format("{0}.{1} AS {2}", TipoTablaBD.MetodoPago, ConstanteEntity.Nombre, Columna.MetodoPago), DbType.String, TipoTablaBD.MetodoPago, "Método Pago",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        /// <summary>
        /// "CCCobro" must match the alias used by the last relation in the constructor, in the same
        /// way as "CCCliente" above.
        /// </summary>
        private Field _CuentaContableCobro = new Field(string.Format("{0}.{1} AS {2}", "CCCobro", Table.CuentaContable.Numero, Columna.CuentaContableCobro), DbType.String, TipoTablaBD.CuentaContable, "Cuenta Contable Cobro",
                            isKey: false, isAutoincrement: false, isRequired: false) { SelectInQuery = false };
        /// <summary>
        /// Vigente is built with positional arguments, a bare name with no table prefix and
        /// string.Empty as its table, unlike every other field here. It is also passed the TipoSiNo
        /// enum type.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, string.Empty, "Vigente", false, false, false, true, typeof(TipoSiNo));

        #endregion

        #region Constructors

        /// <summary>
        /// Flags the request and three of its fields with Auditar, then appends one Relation per
        /// lookup to RelationList. Each relation pairs a foreign-key column of this table with the
        /// Id column of the joined table or alias through a single Condition.
        /// </summary>
        public EntCuentaContableConceptoUORequest()
        {
            Auditar = true;
            // Only these Field instances are flagged. A field replaced later through its setter
            // keeps whatever Auditar value it was built with.
            IdCuentaContable.Auditar = true;
            VigenciaDesde.Auditar = true;
            VigenciaHasta.Auditar = true;

            // Cuenta Cotable
            List<Condition> conditionsCuentaContable = new List<Condition>();
            // Most relations below are inner joins. A row whose foreign key has no match in an
            // inner-joined table, such as a null payment method or subtype, drops out of
            // the results entirely.
            conditionsCuentaContable.Add(new Condition(string.Join(".", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdCuentaContable), string.Join(".", TipoTablaBD.CuentaContable, ConstanteBd.Id)));
            // The Condition compares the CuentaContableConceptoUO table's IdCuentaContable column
            // with the CuentaContable table's Id column, both joined with ".". This join serves
            // CuentaContable and CuentaContableNumero.
            Relation relationCuentaContable = new Relation(TipoTablaBD.CuentaContableConceptoUO, TipoTablaBD.CuentaContable, RelationType.Inner, conditionsCuentaContable);
            RelationList.Add(relationCuentaContable);

            // Unidad Operativa
            List<Condition> conditionsUnidadOperativa = new List<Condition>();
            conditionsUnidadOperativa.Add(new Condition(string.Join(".", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdUnidadOperativa), string.Join(".", TipoTablaBD.UnidadOperativa, ConstanteBd.Id)));
            Relation relationUnidadOperativa = new Relation(TipoTablaBD.CuentaContableConceptoUO, TipoTablaBD.UnidadOperativa, RelationType.Inner, conditionsUnidadOperativa);
            RelationList.Add(relationUnidadOperativa);

            // Delegación
            List<Condition> conditionsDelegacion = new List<Condition>();
            conditionsDelegacion.Add(new Condition(string.Join(".", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdDelegacion), string.Join(".", TipoTablaBD.Delegacion, ConstanteBd.Id)));
            // This is a left join, matching the optional IdDelegacion: a row with no delegation is
            // kept and its Delegacion column comes back null.
            Relation relationDelegacion = new Relation(TipoTablaBD.CuentaContableConceptoUO, TipoTablaBD.Delegacion, RelationType.Left, conditionsDelegacion);
            RelationList.Add(relationDelegacion);

            // Tipo de movimiento
            List<Condition> conditionsTipoMovimiento = new List<Condition>();
            conditionsTipoMovimiento.Add(new Condition(string.Join(".", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdTipoMovimiento), string.Join(".", TipoTablaBD.TipoPagoTerceros, ConstanteBd.Id)));
            // TipoPagoTerceros supplies TipoMovimiento and TipoMovimientoPrefijo, and
            // IdTipoMovimiento is required by its validator.
            Relation relationTipoMovimiento = new Relation(TipoTablaBD.CuentaContableConceptoUO, TipoTablaBD.TipoPagoTerceros, RelationType.Inner, conditionsTipoMovimiento);
            RelationList.Add(relationTipoMovimiento);

            // Subtipo de movimiento
            List<Condition> conditionsSubTipoMovimiento = new List<Condition>();
            conditionsSubTipoMovimiento.Add(new Condition(string.Join(".", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdSubtipoMovimiento), string.Join(".", TipoTablaBD.SubtipoPagoTercero, ConstanteBd.Id)));
            // SubtipoPagoTercero supplies SubtipoMovimiento and SubtipoMovimientoPrefijo.
            Relation relationSubTipoMovimiento = new Relation(TipoTablaBD.CuentaContableConceptoUO, TipoTablaBD.SubtipoPagoTercero, RelationType.Inner, conditionsSubTipoMovimiento);
            RelationList.Add(relationSubTipoMovimiento);

            // Método pago
            List<Condition> conditionsMetodoPago = new List<Condition>();
            conditionsMetodoPago.Add(new Condition(string.Join(".", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdMetodoPago), string.Join(".", TipoTablaBD.MetodoPago, ConstanteBd.Id)));
            // MetodoPago supplies only the MetodoPago name column.
            Relation relationMetodoPago = new Relation(TipoTablaBD.CuentaContableConceptoUO, TipoTablaBD.MetodoPago, RelationType.Inner, conditionsMetodoPago);
            RelationList.Add(relationMetodoPago);

            // Cuenta contable cliente
            List<Condition> conditionsCCC = new List<Condition>();
            conditionsCCC.Add(new Condition(string.Join(".", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdCuentaContableCliente), string.Join(".", "CCCliente", ConstanteBd.Id)));
            // string.Join(" ", table, "CCCliente") yields the CuentaContable table name, a space,
            // then CCCliente, which is table-then-alias syntax, so the same table can be joined a
            // second time. The condition's right side therefore uses CCCliente instead of the
            // table name.
            Relation relationCCC = new Relation(TipoTablaBD.CuentaContableConceptoUO, string.Join(" ",  TipoTablaBD.CuentaContable, "CCCliente"), RelationType.Left, conditionsCCC);
            RelationList.Add(relationCCC);

            // Cuenta contable cobro
            List<Condition> conditionsCColeccion = new List<Condition>();
            conditionsCColeccion.Add(new Condition(string.Join(".", TipoTablaBD.CuentaContableConceptoUO, Table.CuentaContableConceptoUO.IdCuentaContableCobro), string.Join(".", "CCCobro", ConstanteBd.Id)));
            // This repeats the same pattern under the alias CCCobro for IdCuentaContableCobro.
            // Because both aliased joins are left joins, an empty IdCuentaContableCliente or
            // IdCuentaContableCobro leaves the row in place with a null account number.
            Relation relationCColeccion = new Relation(TipoTablaBD.CuentaContableConceptoUO, string.Join(" ", TipoTablaBD.CuentaContable, "CCCobro"), RelationType.Left, conditionsCColeccion);
            RelationList.Add(relationCColeccion);
        }
        #endregion

        #region Properties
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// IdCuentaContable, IdUnidadOperativa and IdTipoMovimiento are the three foreign keys
        /// whose properties carry RequiredFieldValidator, and each is inner-joined in the
        /// constructor.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdCuentaContable
        {
            get { return _IdCuentaContable; }
            set { _IdCuentaContable = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }
        /// <summary>
        /// Display fields such as this one carry no validator attributes; their Field is built with
        /// an AS alias and SelectInQuery = false.
        /// </summary>
        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        [DataMember]
        public Field CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }
        [DataMember]
        public Field CuentaContableNumero
        {
            get { return _CuentaContableNumero; }
            set { _CuentaContableNumero = value; }
        }
        /// <summary>
        /// Among the Id foreign keys, this is the only property with no validator attribute at all,
        /// whereas IdCuentaContableCobro carries IsNumericValidator.
        /// </summary>
        [DataMember]
        public Field IdCuentaContableCliente
        {
            get { return _IdCuentaContableCliente; }
            set { _IdCuentaContableCliente = value; }
        }
        [DataMember]
        public Field CuentaContableCliente
        {
            get { return _CuentaContableCliente; }
            set { _CuentaContableCliente = value; }
        }
        [DataMember]
        public Field TipoMovimiento
        {
            get { return _TipoMovimiento; }
            set { _TipoMovimiento = value; }
        }
        [DataMember]
        public Field SubtipoMovimiento
        {
            get { return _SubtipoMovimiento; }
            set { _SubtipoMovimiento = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field IdMetodoPago
        {
            get { return _IdMetodoPago; }
            set { _IdMetodoPago = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field IdCuentaContableCobro
        {
            get { return _IdCuentaContableCobro; }
            set { _IdCuentaContableCobro = value; }
        }
        [DataMember]
        public Field CuentaContableCobro
        {
            get { return _CuentaContableCobro; }
            set { _CuentaContableCobro = value; }
        }
        /// <summary>
        /// TipoExpediente (Int32) and CobroAutomatico (Int16) are checked only as numeric.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field TipoExpediente
        {
            get { return _TipoExpediente; }
            set { _TipoExpediente = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CobroAutomatico
        {
            get { return _CobroAutomatico; }
            set { _CobroAutomatico = value; }
        }
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        public Field MetodoPago
        {
            get { return _MetodoPago; }
            set { _MetodoPago = value; }
        }
        /// <summary>
        /// ImporteMaximoFirmaAutomatica is checked only by IsNumericValidator; no range rule is
        /// attached to it here.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ImporteMaximoFirmaAutomatica
        {
            get { return _ImporteMaximoFirmaAutomatica; }
            set { _ImporteMaximoFirmaAutomatica = value; }
        }
        /// <summary>
        /// VigenciaDesde is both required and date-checked, while VigenciaHasta is only
        /// date-checked, so a record may pass validation with a start date and no end date.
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
        [DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoMovimiento
        {
            get { return _IdTipoMovimiento; }
            set { _IdTipoMovimiento = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field IdSubtipoMovimiento
        {
            get { return _IdSubtipoMovimiento; }
            set { _IdSubtipoMovimiento = value; }
        }
        [DataMember]
        public Field TipoMovimientoPrefijo
        {
            get { return _TipoMovimientoPrefijo; }
            set { _TipoMovimientoPrefijo = value; }
        }
        [DataMember]
        public Field SubtipoMovimientoPrefijo
        {
            get { return _SubtipoMovimientoPrefijo; }
            set { _SubtipoMovimientoPrefijo = value; }
        }
        /// <summary>
        /// These explicit interface members read VigenciaDesde and VigenciaHasta on each call. A
        /// Field assigned through those setters is therefore what interface callers receive,
        /// Auditar flag included, and the members are not visible on the class type itself.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return VigenciaDesde; }
        }
        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return VigenciaHasta; }
        }
        /// <summary>
        /// Vigente has no validator attribute, unlike most own columns.
        /// </summary>
        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
        #endregion
    }
}
