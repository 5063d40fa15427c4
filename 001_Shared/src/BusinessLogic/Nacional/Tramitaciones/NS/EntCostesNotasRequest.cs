/*
 * Models a cost record per provider on top of GenericModel. Each column is held as a
 * Generic.ModeledBusiness.Field carrying an identifier, a DbType, a table tag and a display label.
 * The constructor registers an inner-join relation to the provider table, so the provider name
 * field, tagged INTPROVEE rather than DGTCOSNOT, can be read alongside the cost columns.
 * Properties expose the Field objects themselves, marked DataMember for serialization.
 * Generic.Validation attributes make the provider code required and numeric, the amounts numeric
 * and the provider name at most 100 characters.
 */
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.NS
{

    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntCostesNotasRequest : Generic.ModeledBusiness.GenericModel
    {
        #region Atributos
        /// <summary>
        /// Key column; it is built with six trailing boolean flags (true, true, true, true, false,
        /// false), and its property carries no validation attributes.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("CONCODIGO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTCOSNOT, "Código", true, true, true, true, false, false);
        /// <summary>
        /// The only field here given a search type (TipoBusqueda.Proveedor, with a null type
        /// argument); its column is the left side of the join condition built in the constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoProveedor = new Generic.ModeledBusiness.Field("CONCODPRV", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTCOSNOT, "Código Proveedor", false, false, false, true, (System.Type)null, Shared.Tipos.TipoBusqueda.Proveedor);
        /// <summary>
        /// The five decimal amount fields share the same table tag and the same four false flags
        /// and differ only in identifier and label.
        /// </summary>
        private Generic.ModeledBusiness.Field _ImporteUrgente = new Generic.ModeledBusiness.Field("CONURGENT", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTCOSNOT, "Importe Urgente", false, false, false, false);
        private Generic.ModeledBusiness.Field _ImporteNoUrgente = new Generic.ModeledBusiness.Field("CONNOURGE", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTCOSNOT, "Importe No Urgente", false, false, false, false);
        private Generic.ModeledBusiness.Field _ImporteDenegada = new Generic.ModeledBusiness.Field("CONDENEGA", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTCOSNOT, "Importe Denegada", false, false, false, false);
        private Generic.ModeledBusiness.Field _ImporteUrgenteCapital = new Generic.ModeledBusiness.Field("CONURGPRV", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTCOSNOT, "Importe Urgente Capital", false, false, false, false);
        private Generic.ModeledBusiness.Field _ImporteNoUrgenteCapital = new Generic.ModeledBusiness.Field("CONNOURPR", System.Data.DbType.Decimal, Shared.Tipos.TipoTablaBD.DGTCOSNOT, "Importe No Urgente Capital", false, false, false, false);
        /// <summary>
        /// Tagged with INTPROVEE instead of DGTCOSNOT, so it relies on the join the constructor
        /// registers to connect the two tables.
        /// </summary>
        private Generic.ModeledBusiness.Field _Proveedor = new Generic.ModeledBusiness.Field("PRVNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        #endregion

        /// <summary>
        /// base() runs before this body, so the relation is appended to the list the base model
        /// exposes; each new instance adds exactly one relation.
        /// </summary>
        public EntCostesNotasRequest() :
            base()
        {
            System.Collections.Generic.List<Generic.ModeledBusiness.Condition> conditionList = new System.Collections.Generic.List<Generic.ModeledBusiness.Condition>();
            // Each side is formed as table tag, a dot, then the column name, equating the cost
            // table's provider code with the provider table's code.
            conditionList.Add(new Generic.ModeledBusiness.Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTCOSNOT, "CONCODPRV"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            // Joins DGTCOSNOT to INTPROVEE as InnerJoin using the single condition above.
            Generic.ModeledBusiness.Relation relation = new Generic.ModeledBusiness.Relation(Tipos.TipoTablaBD.DGTCOSNOT, Tipos.TipoTablaBD.INTPROVEE, Generic.ModeledBusiness.RelationType.InnerJoin, conditionList);
            RelationList.Add(relation);
        }

        #region Propiedades
        /// <summary>
        /// Getters and setters hand out and replace the Field object itself, so assigning a new
        /// Field swaps the whole column description, not just its value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The only property that is both required and numeric-validated, matching its role as the
        /// join key.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Generic.ModeledBusiness.Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value;
            }
        }

        /// <summary>
        /// The 100-character limit applies to the joined provider name.
        /// </summary>
        [Generic.Validation.StringLengthValidator(100)]
        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field ImporteUrgente
        {
            get { return _ImporteUrgente; }
            set { _ImporteUrgente = value; }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field ImporteNoUrgente
        {
            get { return _ImporteNoUrgente; }
            set { _ImporteNoUrgente = value; }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field ImporteDenegada
        {
            get { return _ImporteDenegada; }
            set { _ImporteDenegada = value; }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field ImporteUrgenteCapital
        {
            get { return _ImporteUrgenteCapital; }
            set { _ImporteUrgenteCapital = value; }
        }

        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field ImporteNoUrgenteCapital
        {
            get { return _ImporteNoUrgenteCapital; }
            set { _ImporteNoUrgenteCapital = value; }
        }
        #endregion

    }
}
