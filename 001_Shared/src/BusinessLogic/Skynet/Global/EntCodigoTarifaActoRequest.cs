/*
 * Defines the query model for the CodigoTarifaActo table. Its constructor adds a left join to the
 * Acto table so that the Acto field can select the act's Nombre column. IdCodigoTarifa and IdActo
 * are both marked required and numeric, while Id and Acto carry no validator.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntCodigoTarifaActoRequest : GenericModel
    {
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaActo, "Id"), System.Data.DbType.Int32, TipoTablaBD.CodigoTarifaActo, "Id", true, true, true, true);
        private Field _IdCodigoTarifa = new Field(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaActo, "IdCodigoTarifa"), System.Data.DbType.Int32, TipoTablaBD.CodigoTarifaActo, "Id Codigo Tarifa", false, false, false, true);
        private Field _IdActo = new Field(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaActo, "IdActo"), System.Data.DbType.Int32, TipoTablaBD.CodigoTarifaActo, "Id Acto", false, false, false, true);
        /// <summary>
        /// Formats to "{Acto table}.Nombre AS {Acto table}". This is read from the joined Acto
        /// table, not from CodigoTarifaActo.
        /// </summary>
        private Field _Acto = new Field(string.Format("{0}.{1} AS {0}", TipoTablaBD.Acto, "Nombre"), System.Data.DbType.String, TipoTablaBD.Acto, "Acto");


        public EntCodigoTarifaActoRequest()
        {

            #region CodigoTarifaActo-Acto
            // Join condition: CodigoTarifaActo.IdActo = Acto.Id. This is the only relation the
            // model registers.
            List<Condition> ConditionsActo = new List<Condition>();
            ConditionsActo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.CodigoTarifaActo, "IdActo"), string.Format("{0}.{1}", TipoTablaBD.Acto, "Id")));
            // A left join still returns link rows whose IdActo matches no Acto, leaving Acto
            // without a value.
            Relation relationActo = new Relation(TipoTablaBD.CodigoTarifaActo, TipoTablaBD.Acto, RelationType.LeftJoin, ConditionsActo);
            RelationList.Add(relationActo);
            #endregion
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Both validators apply, so a value must be present and numeric. The same pair is on
        /// IdActo.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field IdCodigoTarifa
        {
            get { return _IdCodigoTarifa; }
            set { _IdCodigoTarifa = value; }
        }
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }
        [DataMember]
        public Field Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }
    }
}
