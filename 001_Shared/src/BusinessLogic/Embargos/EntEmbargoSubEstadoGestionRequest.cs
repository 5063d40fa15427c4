/*
 * Request-side description of a SubEstadoGestion row, pairing each property with a Field that
 * names its SubEstadoGestion column, DbType and label, plus validators. The constructor adds one
 * inner join, SubEstadoGestion.IdEstadoGestion = EstadoGestion.Id, to the inherited RelationList,
 * so each sub-state is read together with its parent EstadoGestion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Data;
using Shared.Tipos;

namespace Shared.BusinessLogic.Embargos
{
    [Serializable]
    [DataContract]
    public class EntEmbargoSubEstadoGestionRequest:GenericModel
    {
        private Field _Id = new Field(string.Format("{0}.{1}",TipoTablaBD.SubEstadoGestion.ToString(),"Id"), DbType.Int32, TipoTablaBD.SubEstadoGestion, "Id", true, true, true, true);
               
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        /// <summary>
        /// Required, numeric parent id; tipoBusqueda ties it to the EmbargoEstadoGestion search
        /// type.
        /// </summary>
        private Field _IdEstadoGestion = new Field(string.Format("{0}.{1}", TipoTablaBD.SubEstadoGestion.ToString(), "IdEstadoGestion"), DbType.Int32, TipoTablaBD.SubEstadoGestion, "IdEstadoGestion", false, false, false, false, tipoBusqueda: TipoBusqueda.EmbargoEstadoGestion);

        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field IdEstadoGestion
        {
            get { return _IdEstadoGestion; }
            set { _IdEstadoGestion = value; }
        }

        /// <summary>
        /// Uses the short Field constructor with only column, type, table and label, unlike Id and
        /// IdEstadoGestion. Nombre is required and at most 100 characters.
        /// </summary>
        private Field _Nombre = new Field(string.Format("{0}.{1}",TipoTablaBD.SubEstadoGestion.ToString(),"Nombre"), DbType.String, TipoTablaBD.SubEstadoGestion, "Nombre");

        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        
        public EntEmbargoSubEstadoGestionRequest()
        {
            List<Condition> conditionList = new List<Condition>();
            conditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubEstadoGestion.ToString(), "IdEstadoGestion"), string.Format("{0}.{1}", TipoTablaBD.EstadoGestion.ToString(), "Id")));
            Relation relation = new Relation(TipoTablaBD.SubEstadoGestion, TipoTablaBD.EstadoGestion, RelationType.InnerJoin, conditionList);
            RelationList.Add(relation);
            
        }
        
    }
}
