/*
 * Defines how management subtypology rows are queried and validated. It declares three Fields over
 * the SubTipologiaGestion table, and the constructor adds one LEFT relation to TipologiaGestion.
 * The parent typology id is required and numeric, and Nombre is required and capped at 100
 * characters.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract()]
    public class EntEmbargoSubTipologiaGestionRequest : GenericModel
    {
        #region Atributos
        /// <summary>
        /// Id uses the six-flag constructor seen across these requests, with its first three flags
        /// true. Nombre below uses a shorter form with four flags.
        /// </summary>
        private Field _Id = new Field("SubTipologiaGestion.Id", DbType.Int32, TipoTablaBD.SubTipologiaGestion, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Uses a longer Field constructor that links this column to the EmbargoTipologiaGestion
        /// search type.
        /// </summary>
        private Field _IdTipologiaGestion = new Field("SubTipologiaGestion.IdTipologiaGestion", DbType.Int32, TipoTablaBD.SubTipologiaGestion, "IdTipologiaGestion", false, false, false, false, null, TipoBusqueda.EmbargoTipologiaGestion);
        private Field _Nombre = new Field("SubTipologiaGestion.Nombre", DbType.String, TipoTablaBD.SubTipologiaGestion, "Nombre", false, false, false, false);
        #endregion
        #region Constructores
        /// <summary>
        /// Joins each subtypology to its parent typology by matching
        /// SubTipologiaGestion.IdTipologiaGestion with TipologiaGestion.Id.
        /// </summary>
        public EntEmbargoSubTipologiaGestionRequest() 
        {
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.SubTipologiaGestion, "IdTipologiaGestion"), String.Format("{0}.{1}", TipoTablaBD.TipologiaGestion, "Id")));
            Relation relation = new Relation(TipoTablaBD.SubTipologiaGestion, TipoTablaBD.TipologiaGestion, RelationType.LEFT, conditions);
            this.RelationList.Add(relation);
        }
        #endregion
        #region Propiedades
        [DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipologiaGestion { get { return _IdTipologiaGestion; } set { _IdTipologiaGestion = value; } }
        /// <summary>
        /// Nombre is limited to 100 characters, while the other name-like Fields in these requests
        /// allow 250.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }
        #endregion
    }
}
