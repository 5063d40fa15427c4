/*
 * Describes a query request over the ResumenFinanciero table. Each Field pairs a table-qualified
 * column expression with its DbType, owning table, display label and flags. The constructor fills
 * the inherited RelationList so that UnidadOperativa, Empresa, Servicio and Delegacion names come
 * back with each summary row. The public properties expose those Field objects for data-contract
 * serialization and carry the validation attributes. Every relation is an inner join, so a row
 * with no match in any of the four joined tables drops out of the result.
 */
#pragma warning disable 1591

namespace Shared.BusinessLogic.Gen
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Imaging;


    using Generic.ModeledBusiness;
    using Generic;
    using Generic.WebServices.Base;

    using System.Runtime.Serialization;

    /// <summary>
    /// Serialized through the data contract, where each [DataMember] property is a member, and
    /// through [Serializable], which works on the private Field values declared below.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntResumenFinancieroRequest : GenericModel
    {
        // ATRIBUTOS
        private Field _Id = new Field("ResumenFinanciero.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Carries a search type as its last argument, as _IdDelegacion does. FilterOrder gives the
        /// five filterable columns a sequence: IdDelegacion 1, IdUnidadOperativa 2, Tipo 3, Año 4,
        /// Mes 5.
        /// </summary>
        private Field _IdUnidadOperativa = new Field("ResumenFinanciero.IdUnidadOperativa", DbType.Int32, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Código Unidad Operativa", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetUnidadOperativa) { FilterOrder = 2 };
        private Field _IdDelegacion = new Field("ResumenFinanciero.IdDelegacion", DbType.Int32, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Código Delegación", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetDelegacion) { FilterOrder = 1 };
        /// <summary>
        /// Supplies the enum type TipoResumenFinanciero in the slot where the id fields pass null,
        /// and null where they pass a search type; _Mes does the same with TipoMes.
        /// </summary>
        private Field _Tipo = new Field("ResumenFinanciero.Tipo", DbType.Int32, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Tipo", false, false, false, true, typeof(Shared.Tipos.GEN.TipoResumenFinanciero), null) { FilterOrder = 3 };
        /// <summary>
        /// Año has neither an enum type nor a search type, so it uses the shorter overload.
        /// </summary>
        private Field _Año = new Field("ResumenFinanciero.Año", DbType.Int32, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Año", false, false, false, true) { FilterOrder = 4 };
        private Field _Mes = new Field("ResumenFinanciero.Mes", DbType.Int32, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Mes", false, false, false, true, typeof(Shared.Tipos.TipoMes), null) { FilterOrder = 5 };
        /// <summary>
        /// Importe is the only Decimal column; it and the two counters below use the overload
        /// ending in two false flags.
        /// </summary>
        private Field _Importe = new Field("ResumenFinanciero.Importe", DbType.Decimal, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Importe", false, false, false, true, false, false);
        private Field _NumeroDocumentos = new Field("ResumenFinanciero.NumeroDocumentos", DbType.Int32, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Numero Documentos", false, false, false, false, false, false);
        private Field _NumeroExpedientes = new Field("ResumenFinanciero.NumeroExpedientes", DbType.Int32, Shared.Tipos.TipoTablaBD.ResumenFinanciero, "Numero Expedientes", false, false, false, false, false, false);
        /// <summary>
        /// These four fields select name columns from joined tables with an SQL alias, so the
        /// result holds columns named UnidadOperativa, Empresa, Servicio and Delegacion rather than
        /// four columns called Nombre. Each one resolves only when the matching relation from the
        /// constructor is present.
        /// </summary>
        private Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, Shared.Tipos.TipoTablaBD.UnidadOperativa, "Unidad Operativa", false, false, false, false, false, false);
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, Shared.Tipos.TipoTablaBD.Empresa, "Empresa", false, false, false, false, false, false);
        private Field _Servicio = new Field("Servicio.Nombre AS Servicio", DbType.String, Shared.Tipos.TipoTablaBD.Servicio, "Servicio", false, false, false, false, false, false);
        private Field _Delegacion = new Field("Delegacion.Nombre AS Delegacion", DbType.String, Shared.Tipos.TipoTablaBD.Delegacion, "Delegación", false, false, false, false, false, false);

        // CONSTRUCTORA
        public EntResumenFinancieroRequest()
        {
            // INNER JOIN
            List<Condition> _ListaUnidadOperativa = new List<Condition>();
            // Each Condition pairs two "Table.Column" strings built from a TipoTablaBD value and a
            // column name. Here ResumenFinanciero.IdUnidadOperativa is matched to
            // UnidadOperativa.Id.
            _ListaUnidadOperativa.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ResumenFinanciero, "IdUnidadOperativa"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.UnidadOperativa, "Id")));
            Relation RelUnidadOperativa = new Relation(Shared.Tipos.TipoTablaBD.ResumenFinanciero, Shared.Tipos.TipoTablaBD.UnidadOperativa, RelationType.INNER_JOIN, _ListaUnidadOperativa);

            // Added before the Empresa and Servicio relations, whose conditions read
            // UnidadOperativa columns.
            this.RelationList.Add(RelUnidadOperativa);

            List<Condition> _ListaEmpresa = new List<Condition>();
            // Empresa joins from UnidadOperativa.IdEmpresa, not from ResumenFinanciero, so the
            // company shown is the one that owns the operating unit.
            _ListaEmpresa.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.UnidadOperativa, "IdEmpresa"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Empresa, "Id")));
            Relation RelEmpresa = new Relation(Shared.Tipos.TipoTablaBD.UnidadOperativa, Shared.Tipos.TipoTablaBD.Empresa, RelationType.INNER_JOIN, _ListaEmpresa);

            this.RelationList.Add(RelEmpresa);

            List<Condition> _ListaServicio = new List<Condition>();
            // Servicio likewise joins from UnidadOperativa, through its IdServicio column.
            _ListaServicio.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.UnidadOperativa, "IdServicio"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Servicio, "Id")));
            Relation RelServicio = new Relation(Shared.Tipos.TipoTablaBD.UnidadOperativa, Shared.Tipos.TipoTablaBD.Servicio, RelationType.INNER_JOIN, _ListaServicio);

            this.RelationList.Add(RelServicio);

            List<Condition> _ListaDelegacion = new List<Condition>();
            // Delegacion joins directly from ResumenFinanciero.IdDelegacion, independent of the
            // UnidadOperativa chain.
            _ListaDelegacion.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.ResumenFinanciero, "IdDelegacion"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Delegacion, "Id")));
            Relation RelDelegacion = new Relation(Shared.Tipos.TipoTablaBD.ResumenFinanciero, Shared.Tipos.TipoTablaBD.Delegacion, RelationType.INNER_JOIN, _ListaDelegacion);

            this.RelationList.Add(RelDelegacion);
        }

        // PROPIEDADES
        [DataMember]
        public Field Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// The id, type and period properties carry both the numeric and the required validator.
        /// The two counters further down carry only the numeric one, and the four name properties
        /// carry none.
        /// </summary>
        [DataMember]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field IdUnidadOperativa
        {
            get { return this._IdUnidadOperativa; }
            set { this._IdUnidadOperativa = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field IdDelegacion
        {
            get { return this._IdDelegacion; }
            set { this._IdDelegacion = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Año
        {
            get { return this._Año; }
            set { this._Año = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Mes
        {
            get { return this._Mes; }
            set { this._Mes = value; }
        }

        /// <summary>
        /// Importe, a Decimal column, is required and checked with the same numeric validator as
        /// the integer columns.
        /// </summary>
        [DataMember]
        [Generic.Validation.IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Importe
        {
            get { return this._Importe; }
            set { this._Importe = value; }
        }

        /// <summary>
        /// An optional counter: it is validated as numeric but has no RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [Generic.Validation.IsNumericValidator()]
        public Field NumeroDocumentos
        {
            get { return this._NumeroDocumentos; }
            set { this._NumeroDocumentos = value; }
        }

        [DataMember]
        [Generic.Validation.IsNumericValidator()]
        public Field NumeroExpedientes
        {
            get { return this._NumeroExpedientes; }
            set { this._NumeroExpedientes = value; }
        }

        /// <summary>
        /// No validators apply here, since the value comes from a joined table rather than from the
        /// ResumenFinanciero row.
        /// </summary>
        [DataMember]
        public Field UnidadOperativa
        {
            get { return this._UnidadOperativa; }
            set { this._UnidadOperativa = value; }
        }

        [DataMember]
        public Field Empresa
        {
            get { return this._Empresa; }
            set { this._Empresa = value; }
        }

        [DataMember]
        public Field Servicio
        {
            get { return this._Servicio; }
            set { this._Servicio = value; }
        }

        [DataMember]
        public Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }

    }

}
