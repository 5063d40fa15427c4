/*
 * Describes a NotariaZonaNotaria link row as Field descriptors: two id columns, a FechaBaja and
 * two name columns read from joined tables. The constructor enables auditing for the request, for
 * both ids and for FechaBaja. It then adds inner joins from the link table to ZonaNotaria and to
 * Notaria so each result row carries both names. Because both joins are inner, a link is returned
 * only when both referenced rows exist.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Security;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntNotariaZonaNotariaRequest : GenericModel
    {
        
        private Field _Id = new Field("NotariaZonaNotaria.Id", DbType.Int32, TipoTablaBD.NotariaZonaNotaria,
            "Id", true, true, true, true, false, false);
        
        
        private Field _IdZonaNotaria = new Field("NotariaZonaNotaria.IdZonaNotaria", DbType.Int32,
            TipoTablaBD.NotariaZonaNotaria, "Id Zona Notaria", false, false, false, true, false, false);
        
        
        private Field _IdNotaria = new Field("NotariaZonaNotaria.IdNotaria", DbType.Int32,
            TipoTablaBD.NotariaZonaNotaria, "Id Notaria", false, false, false, true, false, false);
        
        
        private Field _FechaBaja = new Field("NotariaZonaNotaria.FechaBaja", DbType.DateTime, TipoTablaBD.NotariaZonaNotaria,
            "FechaBaja", false, false, false, false, false, false);
        
        
        /// <summary>
        /// Aliased as ZonaNotaria so the result column matches the ZonaNotaria property of
        /// EntNotariaZonaNotariaModel, and it is filled only through the join on IdZonaNotaria.
        /// </summary>
        private Field _ZonaNotaria = new Field("ZonaNotaria.Nombre AS ZonaNotaria", DbType.String,
            TipoTablaBD.ZonaNotaria, "Nombre Zona Notaria", false, false, false, false, false, false);
        
        
        /// <summary>
        /// Same arrangement for the notary name, filled through the join on IdNotaria.
        /// </summary>
        private Field _Notaria = new Field("Notaria.Nombre AS Notaria", DbType.String,
            TipoTablaBD.Notaria, "Nombre Notaria", false, false, false, false, false, false);
        
        public EntNotariaZonaNotariaRequest()
        {
            Auditar = true;
            IdNotaria.Auditar = true;
            IdZonaNotaria.Auditar = true;
            FechaBaja.Auditar = true;

            // Matches NotariaZonaNotaria.IdZonaNotaria to ZonaNotaria.Id, each side built as a
            // "table.column" string by formatting a TipoTablaBD member with a column name.
            List<Condition> conditionZonaNotaria = new List<Condition>();
            conditionZonaNotaria.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.NotariaZonaNotaria, "IdZonaNotaria"), string.Format("{0}.{1}",TipoTablaBD.ZonaNotaria, "Id")));

            Relation relZonaNotaria = new Relation(TipoTablaBD.NotariaZonaNotaria,
                TipoTablaBD.ZonaNotaria,
                RelationType.InnerJoin,
                conditionZonaNotaria
                );


            RelationList.Add(relZonaNotaria);

            List<Condition> conditionNotaria = new List<Condition>();
            conditionNotaria.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.NotariaZonaNotaria, "IdNotaria"), string.Format("{0}.{1}", TipoTablaBD.Notaria, "Id")));

            Relation relNotaria = new Relation(TipoTablaBD.NotariaZonaNotaria,
                TipoTablaBD.Notaria,
                RelationType.InnerJoin,
                conditionNotaria
                );


            RelationList.Add(relNotaria);
        }
        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        /// <summary>
        /// Both ids are required but, unlike the ids in the other requests here, carry no
        /// IsNumericValidator, even though their Field DbType is Int32.
        /// </summary>
        [RequiredFieldValidator()]
        [DataMember]
        public Field IdZonaNotaria
        {
            get { return _IdZonaNotaria; }
            set { _IdZonaNotaria = value; }
        }
        
        [RequiredFieldValidator()]
        [DataMember]
        public Field IdNotaria
        {
            get { return _IdNotaria; }
            set { _IdNotaria = value; }
        }
        
        /// <summary>
        /// FechaBaja carries no validator here, not even the date-format check used on FechaBaja in
        /// EntMunicipioSinonimoRequest.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
        [DataMember]
        public Field ZonaNotaria
        {
            get { return _ZonaNotaria; }
            set { _ZonaNotaria = value; }
        }
        
        [DataMember]
        public Field Notaria
        {
            get { return _Notaria; }
            set { _Notaria = value; }
        }
    }
}
