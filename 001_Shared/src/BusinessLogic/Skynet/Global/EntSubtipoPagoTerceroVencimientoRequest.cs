/*
 * Editable vencimiento record on GenericModel, keyed by SubtipoPagoTerceroVencimiento.Id. It holds
 * foreign keys to SubtipoPagoTercero, Pais, ComunidadAutonoma and Provincia, each with its own
 * lookup kind, plus the Vencimiento and Prescripcion integers. The constructor adds four left
 * joins from the same base table so the four aliased name Fields can be read in one query. Those
 * aliases match the columns of EntSubtipoPagoTerceroVencimientoModel. Auditing and files are both
 * switched off.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable, DataContract]
    public class EntSubtipoPagoTerceroVencimientoRequest : GenericModel
    {
        private Field _Id = new Field("SubtipoPagoTerceroVencimiento.Id", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTerceroVencimiento, "Id", true, true, true, true);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Required numeric key of the owning subtipo and the left side of the first join
        /// condition. The property is spelled IdSubTipoPagoTercero while the column is
        /// IdSubtipoPagoTercero.
        /// </summary>
        private Field _IdSubtipoPagoTercero = new Field("SubtipoPagoTerceroVencimiento.IdSubtipoPagoTercero", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTerceroVencimiento, "Código Subtipo Pago Tercero", false, false, false, true, null, TipoBusqueda.SkynetSubtipoPagoTerceros);
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field IdSubTipoPagoTercero
        {
            get { return _IdSubtipoPagoTercero; }
            set { _IdSubtipoPagoTercero = value; }
        }

        /// <summary>
        /// País is required, while comunidad autónoma and provincia below are only checked as
        /// numeric when present.
        /// </summary>
        private Field _IdPais = new Field("SubtipoPagoTerceroVencimiento.IdPais", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTerceroVencimiento, "Código Pais", false, false, false, true, null, TipoBusqueda.SkyNetPais);
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field IdPais
        {
            get { return _IdPais; }
            set { _IdPais = value; }
        }

        /// <summary>
        /// Optional key. Because its join is a LEFT JOIN, a row with no comunidad still returns,
        /// with ComunidadAutonoma NULL.
        /// </summary>
        private Field _IdComunidadAutonoma = new Field("SubtipoPagoTerceroVencimiento.IdComunidadAutonoma", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTerceroVencimiento, "Código Comunidad Autónoma", false, false, false, true, null, TipoBusqueda.SkyNetComunidadAutonoma);
        [DataMember, IsNumericValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Same as the comunidad key except its Field passes false as the last flag.
        /// </summary>
        private Field _IdProvincia = new Field("SubtipoPagoTerceroVencimiento.IdProvincia", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTerceroVencimiento, "Código Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia);
        [DataMember, IsNumericValidator]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// Aliased as SubtipoPagoTercero, the exact column name the Model's attribute reads.
        /// Changing the alias breaks that mapping.
        /// </summary>
        private Field _SubtipoPagoTercero = new Field("SubtipoPagoTercero.Nombre AS SubtipoPagoTercero", System.Data.DbType.String, TipoTablaBD.SubtipoPagoTercero, "Nombre Subtipo Pago Tercero");
        [DataMember]
        public Field SubtipoPagoTercero
        {
            get { return _SubtipoPagoTercero; }
            set { _SubtipoPagoTercero = value; }
        }

        /// <summary>
        /// Pais name from the joined Pais table, aliased to match the Model's Pais column.
        /// </summary>
        private Field _Pais = new Field("Pais.Nombre AS Pais", System.Data.DbType.String, TipoTablaBD.Pais, "Nombre Pais");
        [DataMember]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        private Field _ComunidadAutonoma = new Field("ComunidadAutonoma.Nombre AS ComunidadAutonoma", System.Data.DbType.String, TipoTablaBD.ComunidadAutonoma, "Nombre Comunidad Autónoma");
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        private Field _Provincia = new Field("Provincia.Nombre AS Provincia", System.Data.DbType.String, TipoTablaBD.Provincia, "Nombre Provincia");
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Required and numeric, with no lookup or joined table behind it.
        /// </summary>
        private Field _Vencimiento = new Field("SubtipoPagoTerceroVencimiento.Vencimiento", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTerceroVencimiento, "Vencimiento");
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field Vencimiento
        {
            get { return _Vencimiento; }
            set { _Vencimiento = value; }
        }

        private Field _Prescripcion = new Field("SubtipoPagoTerceroVencimiento.Prescripcion", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTerceroVencimiento, "Prescripción");
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field Prescripcion
        {
            get { return _Prescripcion; }
            set { _Prescripcion = value; }
        }

        /// <summary>
        /// Sets Auditar and HasFiles to false explicitly, unlike the other two requests, which
        /// switch auditing on.
        /// </summary>
        public EntSubtipoPagoTerceroVencimientoRequest()
        {
            this.Auditar = false;
            this.HasFiles = false;

            // Each relation gets its own condition list, so no join ends up with another join's
            // condition.
            List<Condition> conditions = new List<Condition>();

            // Formats to SubtipoPagoTerceroVencimiento.IdSubtipoPagoTercero on the left and
            // SubtipoPagoTercero.Id on the right.
            conditions.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTerceroVencimiento, "IdSubtipoPagoTercero"),
                string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "Id")
                ));

            // LeftJoin returns a vencimiento even when its subtipo row is missing, leaving the
            // SubtipoPagoTercero name NULL.
            Relation relation = new Relation(TipoTablaBD.SubtipoPagoTerceroVencimiento, TipoTablaBD.SubtipoPagoTercero, RelationType.LeftJoin, conditions);

            this.RelationList.Add(relation);

            List<Condition> conditions2 = new List<Condition>();

            conditions2.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTerceroVencimiento, "IdPais"),
                string.Format("{0}.{1}", TipoTablaBD.Pais, "Id")
                ));

            // Joins Pais on IdPais. Pais is required, but the join stays LEFT, so an unmatched id
            // still keeps the row.
            Relation relation2 = new Relation(TipoTablaBD.SubtipoPagoTerceroVencimiento, TipoTablaBD.Pais, RelationType.LeftJoin, conditions2);

            this.RelationList.Add(relation2);

            List<Condition> conditions3 = new List<Condition>();

            conditions3.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTerceroVencimiento, "IdComunidadAutonoma"),
                string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")
                ));

            // LEFT matters here because IdComunidadAutonoma is optional, so rows without one keep
            // appearing.
            Relation relation3 = new Relation(TipoTablaBD.SubtipoPagoTerceroVencimiento, TipoTablaBD.ComunidadAutonoma, RelationType.LeftJoin, conditions3);

            this.RelationList.Add(relation3);

            List<Condition> conditions4 = new List<Condition>();

            conditions4.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTerceroVencimiento, "IdProvincia"),
                string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")
                ));

            // Provincia is optional as well, and its left join follows the same pattern.
            Relation relation4 = new Relation(TipoTablaBD.SubtipoPagoTerceroVencimiento, TipoTablaBD.Provincia, RelationType.LeftJoin, conditions4);

            // All four relations start from SubtipoPagoTerceroVencimiento and are added in the
            // order subtipo, país, comunidad, provincia.
            this.RelationList.Add(relation4);
        }

    }
}
