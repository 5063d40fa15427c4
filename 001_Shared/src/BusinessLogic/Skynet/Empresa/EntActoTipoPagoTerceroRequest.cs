/*
 * Describes the query shape and input rules for rows of the ActoTipoPagoTercero table. Each Field
 * names either a table-qualified column or a SQL select expression, together with its DbType and
 * owning table. The constructor adds two relations to the inherited RelationList so that the type
 * and subtype names can be read with each row: an INNER JOIN to the type table and a LEFT JOIN to
 * the subtype table. Validator attributes on the properties mark which inputs are required and
 * which must be numeric. Auditing is switched on for the request as a whole and, among the fields,
 * for FechaBaja alone.
 */
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Data;
using System.Runtime.Serialization;
using System;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable]
    [DataContract]
    public class EntActoTipoPagoTerceroRequest : GenericModel
    {
        #region Fields
        private Field _Id = new Field(TipoTablaBD.ActoTipoPagoTercero + ".Id", DbType.Int32, TipoTablaBD.ActoTipoPagoTercero, "Id", true, true, true, true, false, false);

        /// <summary>
        /// IdActo and the two type ids use the constructor overload that ends in null and a
        /// TipoBusqueda value instead of two booleans. The type id and the subtype id both pass
        /// SkyNetTipoPagoTerceros.
        /// </summary>
        private Field _IdActo = new Field(TipoTablaBD.ActoTipoPagoTercero + ".IdActo", DbType.Int32, TipoTablaBD.ActoTipoPagoTercero, "IdActo",
           false, false, false, false, null, TipoBusqueda.SkynetActo);

        private Field _IdTipoPagoTercero = new Field(TipoTablaBD.ActoTipoPagoTercero + ".IdTipoPagoTercero", DbType.Int32, TipoTablaBD.ActoTipoPagoTercero, "IdTipoPagoTercero",
            false, false, false, false, null, TipoBusqueda.SkyNetTipoPagoTerceros);

        private Field _IdSubTipoPagoTercero = new Field(TipoTablaBD.ActoTipoPagoTercero + ".IdSubTipoPagoTercero", DbType.Int32, TipoTablaBD.ActoTipoPagoTercero, "IdSubTipoPagoTercero",
            false, false, false, false, null, TipoBusqueda.SkyNetTipoPagoTerceros);

        private Field _FechaBaja = new Field(TipoTablaBD.ActoTipoPagoTercero + ".FechaBaja", DbType.DateTime, TipoTablaBD.ActoTipoPagoTercero, "FechaBaja",
            false, false, false, false, false, false);

        /// <summary>
        /// Unlike the fields above, the first argument here is a SQL select expression with an
        /// alias: it reads Nombre from the type table and returns it as a column named
        /// TipoPagoTercero. It depends on the join to that table added in the constructor.
        /// </summary>
        private Field _TipoPagoTercero = new Field("TipoPagoTercero.Nombre AS TipoPagoTercero", DbType.String, TipoTablaBD.TipoPagoTerceros, "Tipo Pago Tercera",
            false, false, false, false, false, false);

        /// <summary>
        /// Same pattern for the subtype name. Because its join is a LEFT JOIN, this column comes
        /// back NULL for a row with no matching subtype.
        /// </summary>
        private Field _SubTipoPagoTercero = new Field("SubTipoPagoTercero.Nombre AS SubTipoPagoTercero", DbType.String, TipoTablaBD.SubtipoPagoTercero, "Sub Tipo Pago Tercera",
                false, false, false, false, false, false);

        #endregion

        #region Constructor
        public EntActoTipoPagoTerceroRequest()
        {
            this.HasFiles = false;

            // Auditar is set on the request and then on FechaBaja only; no other field of this
            // request has the flag set here.
            Auditar = true;
            FechaBaja.Auditar = true;
            //TipoPagoTercero
            var listTipoPagoTercero = new System.Collections.Generic.List<Condition>();
            // The condition equates ActoTipoPagoTercero.IdTipoPagoTercero with
            // TipoPagoTerceros.Id. Both sides are built from TipoTablaBD names in the same
            // table.column form that the Field definitions use.
            listTipoPagoTercero.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ActoTipoPagoTercero, "IdTipoPagoTercero"), string.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id")));
            // INNER JOIN: a row whose IdTipoPagoTercero has no match in the type table is left out
            // of the result.
            Relation relationTipoPagoTercero = new Relation(TipoTablaBD.ActoTipoPagoTercero, TipoTablaBD.TipoPagoTerceros, RelationType.INNER_JOIN, listTipoPagoTercero);
            base.RelationList.Add(relationTipoPagoTercero);

            //SubTipoPagoTercero
            var listSubTipoPagoTercero = new System.Collections.Generic.List<Condition>();
            // Optional subtype joined with LEFT JOIN, so rows with no matching subtype are kept
            // in the results.
            listSubTipoPagoTercero.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ActoTipoPagoTercero, "IdSubTipoPagoTercero"), string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "Id")));
            Relation relationSubTipoPagoTercero = new Relation(TipoTablaBD.ActoTipoPagoTercero, TipoTablaBD.SubtipoPagoTercero, RelationType.LEFT_JOIN, listSubTipoPagoTercero);
            base.RelationList.Add(relationSubTipoPagoTercero);
        }
        #endregion

        #region Propiedades
        [DataMember]
        public Field Id
        {
            get { return this._Id; }

            set { this._Id = value; }
        }

        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator()]
        public Field IdActo
        {
            get { return this._IdActo; }

            set { this._IdActo = value; }
        }


        [RequiredFieldValidator()]
        [IsNumericValidator]
        [DataMember]
        public Field IdTipoPagoTercero
        {
            get { return this._IdTipoPagoTercero; }

            set { this._IdTipoPagoTercero = value; }
        }

        /// <summary>
        /// IdSubTipoPagoTercero has only the numeric check and no RequiredFieldValidator, which is
        /// consistent with its outer join. IdActo and IdTipoPagoTercero above are both required and
        /// numeric.
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field IdSubTipoPagoTercero
        {
            get { return this._IdSubTipoPagoTercero; }

            set { this._IdSubTipoPagoTercero = value; }
        }

        /// <summary>
        /// The two name fields carry no validator attributes, so no attribute here checks values
        /// put into them.
        /// </summary>
        [DataMember]
        public Field TipoPagoTercero
        {
            get { return this._TipoPagoTercero; }

            set { this._TipoPagoTercero = value; }
        }

        [DataMember]
        public Field SubTipoPagoTercero
        {
            get { return this._SubTipoPagoTercero; }

            set { this._SubTipoPagoTercero = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }

            set { this._FechaBaja = value; }
        }

        #endregion
    }
}
