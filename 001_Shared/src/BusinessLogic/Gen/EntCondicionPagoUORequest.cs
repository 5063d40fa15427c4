/*
 * Describes a CondicionPagoUO row to the generic model layer: which columns it reads, filters on,
 * validates and audits. Each private Field pairs a column expression built from a TipoTablaBD name
 * with a DbType, its table, a display label and four flags. The public properties hand those same
 * Field objects to the validation attributes and the data contract. The constructor flags the
 * entity and two fields for auditing. It also registers the relations that bring in the PlazoPago,
 * MetodoPago, UnidadOperativa and Persona columns beside the stored ids.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Only the properties marked DataMember belong to the data contract; the private Field members
    /// behind them carry no such attribute.
    /// </summary>
    [DataContract]
    [System.Serializable]
    public class EntCondicionPagoUORequest : GenericModel, Generic.Interfaces.IDocumentacion
    {


        /// <summary>
        /// string.Format writes the enum member's name, so this expression reads
        /// CondicionPagoUO.Id. Id is the only field here whose four flags are all true; every other
        /// field passes false for the first three.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.Id", TipoTablaBD.CondicionPagoUO), DbType.Int32, Shared.Tipos.TipoTablaBD.CondicionPagoUO, "Id", true, true, true, true);


        /// <summary>
        /// FilterOrder runs 1 to 6 over Nombre, IdPlazoPago, IdMetodoPago, IdUnidadOperativa,
        /// IdClienteFacturacion and Predeterminada. Predeterminada (6) is declared before
        /// IdClienteFacturacion (5), so go by the numbers, not the layout, when changing that
        /// sequence.
        /// </summary>
        private Field _Nombre = new Field(string.Format("{0}.Nombre", TipoTablaBD.CondicionPagoUO), DbType.String, Shared.Tipos.TipoTablaBD.CondicionPagoUO, "Nombre", false, false, false, true) { FilterOrder = 1 };


        private Field _FechaBaja = new Field(string.Format("{0}.FechaBaja", TipoTablaBD.CondicionPagoUO), DbType.DateTime, Shared.Tipos.TipoTablaBD.CondicionPagoUO, "FechaBaja", false, false, false, false);


        /// <summary>
        /// The last argument attaches the TipoBusqueda.PlazoPago lookup. IdMetodoPago,
        /// IdUnidadOperativa and IdClienteFacturacion follow the same pattern with their own
        /// lookups, and all four pass null as the type argument.
        /// </summary>
        private Field _IdPlazoPago = new Field(string.Format("{0}.IdPlazoPago", TipoTablaBD.CondicionPagoUO), DbType.Int32, Shared.Tipos.TipoTablaBD.CondicionPagoUO, "Código Plazo Pago", false, false, false, true, null, Shared.Tipos.TipoBusqueda.PlazoPago) { FilterOrder = 2 };


        private Field _IdMetodoPago = new Field(string.Format("{0}.IdMetodoPago", TipoTablaBD.CondicionPagoUO), DbType.Int32, Shared.Tipos.TipoTablaBD.CondicionPagoUO, "Código Metodo Pago", false, false, false, true, null, Shared.Tipos.TipoBusqueda.MetodoPago) { FilterOrder = 3 };


        private Field _IdUnidadOperativa = new Field(string.Format("{0}.IdUnidadOperativa", TipoTablaBD.CondicionPagoUO), DbType.Int32, Shared.Tipos.TipoTablaBD.CondicionPagoUO, "Código Unidad Operativa", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 4 };


        /// <summary>
        /// Unlike the id fields, this one passes typeof(TipoSiNo) as the type argument and no
        /// lookup. Its property's StringLengthValidator(1) holds the value to one character.
        /// </summary>
        private Field _Predeterminada = new Field(string.Format("{0}.Predeterminada", TipoTablaBD.CondicionPagoUO), DbType.String, Shared.Tipos.TipoTablaBD.CondicionPagoUO, "Predeterminada", false, false, false, false, typeof(Shared.Tipos.TipoSiNo), null) { FilterOrder = 6 };


        /// <summary>
        /// The fourth flag is false here, while the other three foreign ids pass true. The property
        /// has a numeric check but no RequiredFieldValidator, so the validators do not demand this
        /// id.
        /// </summary>
        private Field _IdClienteFacturacion = new Field(string.Format("{0}.IdClienteFacturacion", TipoTablaBD.CondicionPagoUO), DbType.Int32, Shared.Tipos.TipoTablaBD.CondicionPagoUO, "Código Cliente Facturación", false, false, false, false, null, Shared.Tipos.TipoBusqueda.SkynetClienteFacturacion) { FilterOrder = 5 };


        /// <summary>
        /// The AS alias renames PlazoPago.Nombre so it does not clash with CondicionPagoUO.Nombre
        /// in the same result. The value is only reachable through the IdPlazoPago relation added
        /// in the constructor.
        /// </summary>
        private Field _PlazoPago = new Field(string.Format("{0}.Nombre AS PlazoPago", TipoTablaBD.PlazoPago), DbType.String, Shared.Tipos.TipoTablaBD.PlazoPago, "Plazo Pago", false, false, false, false);


        private Field _MetodoPago = new Field(string.Format("{0}.Nombre AS MetodoPago", TipoTablaBD.MetodoPago), DbType.String, Shared.Tipos.TipoTablaBD.MetodoPago, "Metodo Pago", false, false, false, false);


        private Field _UnidadOperativa = new Field(string.Format("{0}.Nombre AS UnidadOperativa", TipoTablaBD.UnidadOperativa), DbType.String, Shared.Tipos.TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, false);


        /// <summary>
        /// Reads Persona.Nombre rather than a ClienteFacturacion column, which takes two hops. The
        /// first goes from CondicionPagoUO to ClienteFacturacion by IdClienteFacturacion, and the
        /// second from ClienteFacturacion to Persona by IdSujetoPasivo.
        /// </summary>
        private Field _ClienteFacturacion = new Field(string.Format("{0}.Nombre AS ClienteFacturacion", TipoTablaBD.Persona), DbType.String, Shared.Tipos.TipoTablaBD.Persona, "Cliente Facturación", false, false, false, false);


        /// <summary>
        /// Comes from PlazoPago through the same relation as the PlazoPago name. It has no alias,
        /// so the column keeps the name NumeroDias.
        /// </summary>
        private Field _NumeroDias = new Field(string.Format("{0}.NumeroDias", TipoTablaBD.PlazoPago), DbType.Int32, Shared.Tipos.TipoTablaBD.PlazoPago, "Número Días", false, false, false, false);


        public EntCondicionPagoUORequest()
        {
            // Field initializers have run before this body starts, so the Nombre and FechaBaja
            // getters return the initialized Field objects and the Auditar flags land on them.
            base.HasFiles = true;
            base.Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
            #region Relaciones
            // Each block builds one Condition equating a foreign key with the target table's Id,
            // wraps it in a RelationType.left Relation and appends it to base.RelationList. The
            // same steps repeat for MetodoPago, UnidadOperativa and ClienteFacturacion.
            System.Collections.Generic.List<Condition> ListIdPlazoPago = new System.Collections.Generic.List<Condition>();
            ListIdPlazoPago.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.CondicionPagoUO, "IdPlazoPago"), string.Format("{0}.{1}", TipoTablaBD.PlazoPago, "Id")));
            Generic.ModeledBusiness.Relation RelationIdPlazoPago = new Relation(TipoTablaBD.CondicionPagoUO, TipoTablaBD.PlazoPago, RelationType.left, ListIdPlazoPago);
            base.RelationList.Add(RelationIdPlazoPago);
            System.Collections.Generic.List<Condition> ListIdMetodoPago = new System.Collections.Generic.List<Condition>();
            ListIdMetodoPago.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.CondicionPagoUO, "IdMetodoPago"), string.Format("{0}.{1}", TipoTablaBD.MetodoPago, "Id")));
            Generic.ModeledBusiness.Relation RelationIdMetodoPago = new Relation(TipoTablaBD.CondicionPagoUO, TipoTablaBD.MetodoPago, RelationType.left, ListIdMetodoPago);
            base.RelationList.Add(RelationIdMetodoPago);
            System.Collections.Generic.List<Condition> ListIdUnidadOperativa = new System.Collections.Generic.List<Condition>();
            ListIdUnidadOperativa.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.CondicionPagoUO, "IdUnidadOperativa"), string.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Generic.ModeledBusiness.Relation RelationIdUnidadOperativa = new Relation(TipoTablaBD.CondicionPagoUO, TipoTablaBD.UnidadOperativa, RelationType.left, ListIdUnidadOperativa);
            base.RelationList.Add(RelationIdUnidadOperativa);
            System.Collections.Generic.List<Condition> ListIdClienteFacturacion = new System.Collections.Generic.List<Condition>();
            ListIdClienteFacturacion.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.CondicionPagoUO, "IdClienteFacturacion"), string.Format("{0}.{1}", TipoTablaBD.ClienteFacturacion, "Id")));
            Generic.ModeledBusiness.Relation RelationIdClienteFacturacion = new Relation(TipoTablaBD.CondicionPagoUO, TipoTablaBD.ClienteFacturacion, RelationType.left, ListIdClienteFacturacion);
            base.RelationList.Add(RelationIdClienteFacturacion);
            // This relation starts from ClienteFacturacion rather than CondicionPagoUO, and it is
            // added after the relation that brings ClienteFacturacion in. Without it, the
            // ClienteFacturacion display field, which reads Persona.Nombre, has no table to come
            // from.
            System.Collections.Generic.List<Condition> ListIdSujetoPasivo = new System.Collections.Generic.List<Condition>();
            ListIdSujetoPasivo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ClienteFacturacion, "IdSujetoPasivo"), string.Format("{0}.{1}", TipoTablaBD.Persona, "Id")));
            Generic.ModeledBusiness.Relation RelationIdSujetoPasivo = new Relation(TipoTablaBD.ClienteFacturacion, TipoTablaBD.Persona, RelationType.left, ListIdSujetoPasivo);
            base.RelationList.Add(RelationIdSujetoPasivo);
            #endregion
        }
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field IdPlazoPago
        {
            get { return _IdPlazoPago; }
            set { _IdPlazoPago = value; }
        }
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdMetodoPago
        {
            get { return _IdMetodoPago; }
            set { _IdMetodoPago = value; }
        }
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        public Field PlazoPago
        {
            get { return _PlazoPago; }
            set { _PlazoPago = value; }
        }
        [DataMember]
        public Field MetodoPago
        {
            get { return _MetodoPago; }
            set { _MetodoPago = value; }
        }
        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }
        [DataMember]
        public Field ClienteFacturacion
        {
            get { return _ClienteFacturacion; }
            set { _ClienteFacturacion = value; }
        }
        [DataMember]
        [StringLengthValidator(1)]
        public Field Predeterminada
        {
            get { return _Predeterminada; }
            set { _Predeterminada = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field IdClienteFacturacion
        {
            get { return _IdClienteFacturacion; }
            set { _IdClienteFacturacion = value; }
        }
        [DataMember]
        public Field NumeroDias
        {
            get { return _NumeroDias; }
            set { _NumeroDias = value; }
        }
    }
}
