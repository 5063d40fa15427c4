/*
 * Describes the same record as EntOficinaLiquidadoraExcepcionesMensajeriaModel, but with each
 * property held as a Field that names a column, its DbType, its table and a label. The five code
 * columns belong to DGTEXMOLQ, and the three name columns belong to INTPROVEE, INTPRVTAR and
 * INTDELEGA. The parameterless constructor adds one LEFT relation per related table to the
 * inherited RelationList, pairing a DGTEXMOLQ code column with that table's code column. Validator
 * attributes on the properties mark which code fields are checked as numeric and which as
 * required.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Data;
using Generic.Validation;
using Generic.Services;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntOficinaLiquidadoraExcepcionesMensajeriaRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field that passes true in all four trailing flag arguments. The other
        /// Fields pass false for all four, except Delegacion, whose last flag is true.
        /// </summary>
        private Field _Codigo = new Field("EMOCODIGO", DbType.Int32, TipoTablaBD.DGTEXMOLQ, "Código", true, true, true, true);
        private Field _CodigoOficinaLiquidadora = new Field("EMOCODOLQ", DbType.Int32, TipoTablaBD.DGTEXMOLQ, "Código Oficina Liquidadora", false, false, false, false);
        private Field _CodigoDelegacion = new Field("EMOCODDEL", DbType.Int32, TipoTablaBD.DGTEXMOLQ, "Código Delegación", false, false, false, false);
        private Field _CodigoProveedor = new Field("EMOCODPRV", DbType.Int32, TipoTablaBD.DGTEXMOLQ, "Código Proveedor", false, false, false, false);
        private Field _CodigoTarifa = new Field("EMOCODTAR", DbType.Int32, TipoTablaBD.DGTEXMOLQ, "Código Tarifa", false, false, false, false);
        /// <summary>
        /// Each of these three Fields names a column in a table other than DGTEXMOLQ, and a
        /// relation added in the constructor links that table. For example, PRVNOMBRE is in
        /// INTPROVEE, which the first relation pairs with DGTEXMOLQ through EMOCODPRV and
        /// PRVCODIGO.
        /// </summary>
        private Field _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false);
        private Field _TarifaProveedor = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false);
        private Field _Delegacion = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Delegación", false, false, false, true);
        
        public EntOficinaLiquidadoraExcepcionesMensajeriaRequest()
        {       
            // Each condition pairs two qualified column names, built by joining the TipoTablaBD
            // value's string form with a dot and the column name, as in TipoTablaBD.DGTEXMOLQ +
            // ".EMOCODPRV". The three blocks repeat this pattern for INTPROVEE, INTPRVTAR and
            // INTDELEGA.
            List<Condition> _CondProveedor = new List<Condition>();
            _CondProveedor.Add(new Condition(TipoTablaBD.DGTEXMOLQ + ".EMOCODPRV", TipoTablaBD.INTPROVEE + ".PRVCODIGO"));
            Relation relProveedor = new Relation(TipoTablaBD.DGTEXMOLQ, TipoTablaBD.INTPROVEE, RelationType.LEFT, _CondProveedor);
            this.RelationList.Add(relProveedor);

            List<Condition> _CondTarProveedor = new List<Condition>();
            _CondTarProveedor.Add(new Condition(TipoTablaBD.DGTEXMOLQ + ".EMOCODTAR", TipoTablaBD.INTPRVTAR + ".TARCODIGO"));
            Relation relTarProveedor = new Relation(TipoTablaBD.DGTEXMOLQ, TipoTablaBD.INTPRVTAR, RelationType.LEFT, _CondTarProveedor);
            this.RelationList.Add(relTarProveedor);


            List<Condition> _CondDelegacion = new List<Condition>();
            _CondDelegacion.Add(new Condition(TipoTablaBD.DGTEXMOLQ + ".EMOCODDEL", TipoTablaBD.INTDELEGA + ".DELCODIGO"));
            Relation relDelegacion = new Relation(TipoTablaBD.DGTEXMOLQ, TipoTablaBD.INTDELEGA, RelationType.LEFT, _CondDelegacion);
            this.RelationList.Add(relDelegacion);
            
        }       

        /// <summary>
        /// Values are restored through SetSerializedValues. This constructor does not chain to the
        /// parameterless one, so the three relations are not added to RelationList on this path.
        /// The field initializers above still run first.
        /// </summary>
        public EntOficinaLiquidadoraExcepcionesMensajeriaRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }

        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// CodigoOficinaLiquidadora is marked numeric, but unlike the three code fields below it
        /// has no RequiredFieldValidator.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoOficinaLiquidadora
        {
            get { return _CodigoOficinaLiquidadora; }
            set { _CodigoOficinaLiquidadora = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator]
        public Field CodigoTarifa
        {
            get { return _CodigoTarifa; }
            set { _CodigoTarifa = value; }
        }

        /// <summary>
        /// The three name Fields carry no validator attributes, only DataMember.
        /// </summary>
        [DataMember()]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        [DataMember()]
        public Field TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        [DataMember()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        
    }
}
