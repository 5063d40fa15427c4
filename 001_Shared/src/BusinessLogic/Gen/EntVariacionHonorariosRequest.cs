/*
 * Describes the VariacionHonorarios table for the GenericModel query layer. Each Field records a
 * select expression, its DbType, the owning table, a display label and further settings, and the
 * constructor registers joins to Vertical, UnidadOperativa, Delegacion and Acto in the inherited
 * RelationList. The joined name columns are selected under aliases that match the column names
 * EntVariacionHonorariosModel expects. Validator attributes mark which inputs are required,
 * numeric or length-limited, and FilterOrder gives nine of the fields a separate ordering from 1
 * to 9. Field initializers run before the constructor body, so the Field objects already exist
 * when the constructor sets Auditar on two of them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Gen
{
    [DataContract]
    [Serializable]
    public class EntVariacionHonorariosRequest : GenericModel
    {
        public EntVariacionHonorariosRequest()
        {
            HasFiles = false;
            Auditar = true;
            // Only FechaVenta and FechaCierre get Auditar set here. The flag is set on the Field
            // instances created by the initializers, so assigning a new Field to either property
            // after construction replaces the flagged instance.
            FechaVenta.Auditar = true;
            FechaCierre.Auditar = true;
            // These two variables are reused only as names; every join block below makes its own
            // new condition list and a new Relation.
            List<Condition> condition = null;
            Relation relation = null;

            // Joins are added in this order: Vertical, UnidadOperativa, Delegacion, Acto. The first
            // three are inner joins, so a row whose foreign id has no match in those tables drops out
            // of the result.
            condition = new List<Condition>();
            // Each Condition pairs a column of VariacionHonorarios with the Id of the joined
            // table. Both sides are built by string.Format as the table name, a dot and the column
            // name.
            condition.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.VariacionHonorarios, "IdVertical"), string.Format("{0}.{1}", TipoTablaBD.Vertical, "Id")));
            relation = new Relation(TipoTablaBD.VariacionHonorarios, TipoTablaBD.Vertical, RelationType.InnerJoin, condition);
            RelationList.Add(relation);

            condition = new List<Condition>();
            condition.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.VariacionHonorarios, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            relation = new Relation(TipoTablaBD.VariacionHonorarios, TipoTablaBD.UnidadOperativa, RelationType.InnerJoin, condition);
            RelationList.Add(relation);

            condition = new List<Condition>();
            condition.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.VariacionHonorarios, "IdDelegacion"), string.Format("{0}.{1}", TipoTablaBD.Delegacion, "Id")));
            relation = new Relation(TipoTablaBD.VariacionHonorarios, TipoTablaBD.Delegacion, RelationType.InnerJoin, condition);
            RelationList.Add(relation);

            // IdActo is optional, so this join is a left join and rows without an act are
            // kept in queries that use this relation list.
            condition = new List<Condition>();
            condition.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.VariacionHonorarios, "IdActo"), string.Format("{0}.{1}", TipoTablaBD.Acto, "Id")));
            relation = new Relation(TipoTablaBD.VariacionHonorarios, TipoTablaBD.Acto, RelationType.LeftJoin, condition);
            RelationList.Add(relation);
        }

        /// <summary>
        /// Id is qualified with its table because Vertical, UnidadOperativa, Delegacion and Acto,
        /// joined in the constructor, each have an Id column too, which would make a bare Id
        /// ambiguous in the joined query.
        /// </summary>
        private Field _Id = new Field("VariacionHonorarios.Id", DbType.Int32, TipoTablaBD.VariacionHonorarios, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// IdVertical, IdUnidadOperativa and IdDelegacion use the overload ending in a TipoBusqueda
        /// value, each with its own search type. Their FilterOrder values are 1, 3 and 2, so
        /// Delegacion comes before UnidadOperativa in that ordering even though it is declared
        /// after it.
        /// </summary>
        private Field _IdVertical = new Field("IdVertical", DbType.Int32, TipoTablaBD.VariacionHonorarios, "Vertical", false, false, false, true, null, TipoBusqueda.SkynetVertical) { FilterOrder = 1 };
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        private Field _IdUnidadOperativa = new Field("IdUnidadOperativa", DbType.Int32, TipoTablaBD.VariacionHonorarios, "Unidad Operativa", false, false, false, true, null, TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 3 };
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        private Field _IdDelegacion = new Field("IdDelegacion", DbType.Int32, TipoTablaBD.VariacionHonorarios, "Delegación", false, false, false, true, null, TipoBusqueda.SkyNetDelegacion) { FilterOrder = 2 };
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        /// <summary>
        /// Selected from the joined Vertical table under the alias Vertical, which is the column
        /// name EntVariacionHonorariosModel.Vertical is assigned from. Delegacion and
        /// UnidadOperativa below follow the same pattern. Since each joined table has a Nombre
        /// column, the aliases also keep the three results distinct.
        /// </summary>
        private Field _Vertical = new Field("Vertical.Nombre AS Vertical", DbType.String, TipoTablaBD.Vertical, "Nombre Vertical", false, false, false, false, true, false);
        [DataMember]
        public Field Vertical
        {
            get { return _Vertical; }
            set { _Vertical = value; }
        }

        private Field _Delegacion = new Field("Delegacion.Nombre AS Delegacion", DbType.String, TipoTablaBD.Delegacion, "Nombre Delegación", false, false, false, false, true, false);
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, true, false);
        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        /// <summary>
        /// IdExpediente is required and numeric but gets no FilterOrder, unlike Expediente below.
        /// </summary>
        private Field _IdExpediente = new Field("IdExpediente", DbType.Int32, TipoTablaBD.VariacionHonorarios, "Id Expediente", false, false, false, true, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdExpediente
        {
            get { return _IdExpediente; }
            set { _IdExpediente = value; }
        }

        /// <summary>
        /// Expediente is the only string input. It is required, limited to 20 characters by
        /// StringLengthValidator, and placed fourth in FilterOrder after the three organisational
        /// ids.
        /// </summary>
        private Field _Expediente = new Field("Expediente", DbType.String, TipoTablaBD.VariacionHonorarios, "Expediente", false, false, false, true, true, true) { FilterOrder = 4 };
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(20)]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        /// <summary>
        /// IdActo and IdOperacion carry only IsNumericValidator, matching the int? properties in
        /// both models. The Acto name selected next comes through the left join registered in the
        /// constructor, so it is null for rows without a matching act.
        /// </summary>
        private Field _IdActo = new Field("IdActo", DbType.Int32, TipoTablaBD.VariacionHonorarios, "Id Acto", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }

        private Field _Acto = new Field("Acto.Nombre AS Acto", DbType.String, TipoTablaBD.Acto, "Nombre Acto", false, false, false, false, true, false);
        [DataMember]
        public Field Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }

        private Field _IdOperacion = new Field("IdOperacion", DbType.Int32, TipoTablaBD.VariacionHonorarios, "Id Operacion", false, false, false, false, false, false);
        [DataMember]
        [IsNumericValidator]
        public Field IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }

        /// <summary>
        /// The four dates take FilterOrder 5 to 8 in declaration order. Only FechaMovimiento and
        /// FechaVenta are required, so FechaValor and FechaCierre may be left empty on input.
        /// </summary>
        private Field _FechaMovimiento = new Field("FechaMovimiento", DbType.DateTime, TipoTablaBD.VariacionHonorarios, "Fecha Movimiento", false, false, false, false, false, true) { FilterOrder = 5 };
        [DataMember]
        [RequiredFieldValidator]
        public Field FechaMovimiento
        {
            get { return _FechaMovimiento; }
            set { _FechaMovimiento = value; }
        }

        private Field _FechaValor = new Field("FechaValor", DbType.DateTime, TipoTablaBD.VariacionHonorarios, "Fecha Valor", false, false, false, false, false, true) { FilterOrder = 6 };
        [DataMember]
        public Field FechaValor
        {
            get { return _FechaValor; }
            set { _FechaValor = value; }
        }

        private Field _FechaVenta = new Field("FechaVenta", DbType.DateTime, TipoTablaBD.VariacionHonorarios, "Fecha Venta", false, false, false, false, false, true) { FilterOrder = 7 };
        [DataMember]
        [RequiredFieldValidator]
        public Field FechaVenta
        {
            get { return _FechaVenta; }
            set { _FechaVenta = value; }
        }

        private Field _FechaCierre = new Field("FechaCierre", DbType.DateTime, TipoTablaBD.VariacionHonorarios, "Fecha Cierre", false, false, false, false, false, true) { FilterOrder = 8 };
        [DataMember]
        public Field FechaCierre
        {
            get { return _FechaCierre; }
            set { _FechaCierre = value; }
        }

        /// <summary>
        /// Importe is required and numeric but has no FilterOrder.
        /// </summary>
        private Field _Importe = new Field("Importe", DbType.Decimal, TipoTablaBD.VariacionHonorarios, "Importe", false, false, false, false, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// Factura uses the overload that takes a Type followed by an Enum, passing
        /// typeof(TipoSiNo) as the type. The (Enum)null cast makes the null argument bind to that
        /// overload. FilterOrder 9 makes it the last of the ordered fields.
        /// </summary>
        private Field _Factura = new Field("Factura", DbType.Int16, TipoTablaBD.VariacionHonorarios, "Factura", false, false, false, false, typeof(TipoSiNo), (Enum)null) { FilterOrder = 9 };
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Factura
        {
            get { return _Factura; }
            set { _Factura = value; }
        }
    }
}
