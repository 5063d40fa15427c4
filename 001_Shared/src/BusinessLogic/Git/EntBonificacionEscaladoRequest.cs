/*
 * Describes the BonificacionEscalado table to the GenericModel query and validation machinery.
 * Each property is a Field that carries its qualified column name, DbType, owning table, a display
 * label and six positional flags, and the attributes on each property pick the validators that
 * apply to it. The constructor switches auditing on for the whole request and for FechaBaja, and
 * it registers a single left join to Bonificacion through IdBonificacion. The matching
 * EntBonificacionEscaladoModel has one property for each column named here.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Git
{
    [DataContract, Serializable]
    public class EntBonificacionEscaladoRequest : GenericModel
    {
        public EntBonificacionEscaladoRequest()
        {
            this.Auditar = true;

            // Field initializers run before the constructor body, so _FechaBaja already holds its
            // Field at this point. FechaBaja is the only column that gets its own auditing flag.
            this.FechaBaja.Auditar = true;           
            
            
            // 4: LEFT JOIN [BONIFICACION] ON [BONIFICACIONESCALADO].[IDBONIFICACION] = [BONIFICACION.ID]
            List<Condition> Conditions4 = new List<Condition>();
            Conditions4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.BonificacionEscalado, "IdBonificacion"), string.Format("{0}.{1}", TipoTablaBD.Bonificacion, "Id")));
            // A left join keeps an escalado row whose IdBonificacion matches no Bonificacion row,
            // instead of dropping it from the result.
            Relation Relation4 = new Relation(TipoTablaBD.BonificacionEscalado, TipoTablaBD.Bonificacion, RelationType.Left, Conditions4);
            this.RelationList.Add(Relation4);
        }

        /// <summary>
        /// The key column passes true for the first four flags and has no validator attributes,
        /// unlike the data columns, which pass false for the first three.
        /// </summary>
        private Field _Id = new Field("BonificacionEscalado.Id", System.Data.DbType.Int32, TipoTablaBD.BonificacionEscalado, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }

        private Field _IdBonificacion = new Field("BonificacionEscalado.IdBonificacion", System.Data.DbType.Int32, TipoTablaBD.BonificacionEscalado, "Id Bonificacion", false, false, false, true, false, false);
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field IdBonificacion
        {
            get { return _IdBonificacion; }
            set { _IdBonificacion = value; }
        }

        private Field _ImporteDesde = new Field("BonificacionEscalado.ImporteDesde", System.Data.DbType.Decimal, TipoTablaBD.BonificacionEscalado, "Importe Desde", false, false, false, true, false, false);
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field ImporteDesde
        {
            get { return _ImporteDesde; }
            set { _ImporteDesde = value; }
        }
        
        private Field _ImporteHasta = new Field("BonificacionEscalado.ImporteHasta", System.Data.DbType.Decimal, TipoTablaBD.BonificacionEscalado, "Importe Hasta", false, false, false, false, false, false);
        [DataMember, IsNumericValidator]
        public Field ImporteHasta
        {
            get { return _ImporteHasta; }
            set { _ImporteHasta = value; }
        }

        private Field _Porcentaje = new Field("BonificacionEscalado.Porcentaje", System.Data.DbType.Decimal, TipoTablaBD.BonificacionEscalado, "Porcentaje", false, false, false, true, false, false);
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        
        private Field _FechaBaja = new Field("BonificacionEscalado.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.BonificacionEscalado, "FechaBaja", false, false, false, false, false, false);
        [DataMember, DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
