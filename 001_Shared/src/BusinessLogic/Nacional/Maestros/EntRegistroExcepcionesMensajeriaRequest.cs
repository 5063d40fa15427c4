/*
 * Query model for the messaging exception table DGTEXMREG. Each Field ties a column to its DbType,
 * table and label, and the public properties add validation attributes. Its result columns match
 * the DataTableColumnAssignation names of EntRegistroExcepcionesMensajeriaModel. The constructor
 * registers three left joins, to providers, provider tariffs and delegations, so each entry is
 * returned with the provider, tariff and delegation names next to its codes. Unlike
 * EntRegistroCuentaRequest, it leaves Auditar unset.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic;
using Shared.BusinessLogic;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRegistroExcepcionesMensajeriaRequest : GenericModel
    {
        /// <summary>
        /// The identifier is the only field here built with all four flags true. The registry,
        /// delegation, provider and tariff codes share the pattern false, false, false, true.
        /// </summary>
        private Field _Codigo = new Field("EMRCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTEXMREG, "Código", true, true, true, true);
        private Field _CodigoRegistro = new Field("EMRCODREG", System.Data.DbType.Int32, TipoTablaBD.DGTEXMREG, "Código Registro", false, false, false, true);
        private Field _CodigoDelegacion = new Field("EMRCODDEL", System.Data.DbType.Int32, TipoTablaBD.DGTEXMREG, "Código Delegación", false, false, false, true);
        private Field _CodigoProveedor = new Field("EMRCODPRV", System.Data.DbType.Int32, TipoTablaBD.DGTEXMREG, "Código Proveedor", false, false, false, true);
        private Field _CodigoTarifa = new Field("EMRCODPTA", System.Data.DbType.Int32, TipoTablaBD.DGTEXMREG, "Código Tarifa", false, false, false, true);
        /// <summary>
        /// These three fields read from INTPROVEE, INTPRVTAR and INTDELEGA rather than DGTEXMREG,
        /// so each depends on the matching Relation in the constructor.
        /// </summary>
        private Field _Proveedor = new Field("PRVNOMBRE", System.Data.DbType.Int32, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false);
        private Field _TarifaProveedor = new Field("TARNOMBRE", System.Data.DbType.Int32, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false);
        private Field _Delegacion = new Field("DELNOMBRE", System.Data.DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, false);

        /// <summary>
        /// Each Relation equates one DGTEXMREG code column with its lookup table's code column:
        /// EMRCODPRV with PRVCODIGO, EMRCODPTA with TARCODIGO and EMRCODDEL with DELCODIGO. As left
        /// joins, they keep an entry whose code finds no lookup row and leave that name column
        /// without a value.
        /// </summary>
        public EntRegistroExcepcionesMensajeriaRequest()
        {
            List<Condition> relationList = new List<Condition>();
            relationList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTEXMREG, "EMRCODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            Relation relation = new Relation(TipoTablaBD.DGTEXMREG, TipoTablaBD.INTPROVEE, RelationType.left_join, relationList);
            base.RelationList.Add(relation);

            List<Condition> relationList2 = new List<Condition>();
            relationList2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTEXMREG, "EMRCODPTA"), string.Format("{0}.{1}", TipoTablaBD.INTPRVTAR, "TARCODIGO")));
            Relation relation2 = new Relation(TipoTablaBD.DGTEXMREG, TipoTablaBD.INTPRVTAR, RelationType.left_join, relationList2);
            base.RelationList.Add(relation2);

            List<Condition> relationList3 = new List<Condition>();
            relationList3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTEXMREG, "EMRCODDEL"), string.Format("{0}.{1}", TipoTablaBD.INTDELEGA, "DELCODIGO")));
            Relation relation3 = new Relation(TipoTablaBD.DGTEXMREG, TipoTablaBD.INTDELEGA, RelationType.left_join, relationList3);
            base.RelationList.Add(relation3);
        }

        #region properties
        /// <summary>
        /// The identifier carries no validator attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// The registry, delegation, provider and tariff codes are each marked required and
        /// numeric, so every join key has to be supplied together with the registry code.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }
        /// <summary>
        /// The delegation name has no validator, while the provider and tariff names below carry
        /// length validators of 100. None of the three joined names is marked required.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(100)]
        public Field TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }
        #endregion
    }
}
