/*
 * Describes a TarifaLineaZonaNotaria row as a GenericModel request. Every column is a Field that
 * names its table column, DbType, table and display label, and the properties add validation
 * attributes. It mirrors EntTarifaLineaZonaNotariaModel column for column, but uses Field wrappers
 * instead of plain values. The constructor sets Auditar on the request and on the FechaBaja field
 * only.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Summary description for EntTarifaLineaZonaNotariaRequest
    /// </summary>
    /// 
    [Serializable]
    [DataContract]
    public class EntTarifaLineaZonaNotariaRequest : GenericModel
    {

        /// <summary>
        /// Id is built with its first three flags true, unlike every other Field in this class, and
        /// FechaBaja alone has its fourth flag false.
        /// </summary>
        private Field _Id = new Field("TarifaLineaZonaNotaria.Id", DbType.Int32, TipoTablaBD.TarifaLineaZonaNotaria, "Id", true, true, true, true, false, false);
        private Field _IdTarifaZonaNotaria = new Field("TarifaLineaZonaNotaria.IdTarifaZonaNotaria", DbType.Int32, TipoTablaBD.TarifaLineaZonaNotaria, "Id Tarifa Zona Notaria", false, false, false, true, false, false);
        /// <summary>
        /// The five amount columns share DbType.Decimal and identical flags, and each one carries
        /// both the required and the numeric validator attributes below.
        /// </summary>
        private Field _ValorSuperior = new Field("TarifaLineaZonaNotaria.ValorSuperior", DbType.Decimal, TipoTablaBD.TarifaLineaZonaNotaria, "Valor Superior", false, false, false, true, false, false);
        private Field _ImporteArancel = new Field("TarifaLineaZonaNotaria.ImporteArancel", DbType.Decimal, TipoTablaBD.TarifaLineaZonaNotaria, "Importe Arancel", false, false, false, true, false, false);
        private Field _ImporteMedio = new Field("TarifaLineaZonaNotaria.ImporteMedio", DbType.Decimal, TipoTablaBD.TarifaLineaZonaNotaria, "Importe Medio", false, false, false, true, false, false);
        private Field _ImporteImpuesto = new Field("TarifaLineaZonaNotaria.ImporteImpuesto", DbType.Decimal, TipoTablaBD.TarifaLineaZonaNotaria, "Importe Impuesto", false, false, false, true, false, false);
        private Field _Total = new Field("TarifaLineaZonaNotaria.Total", DbType.Decimal, TipoTablaBD.TarifaLineaZonaNotaria, "Total", false, false, false, true, false, false);
        private Field _FechaBaja = new Field("TarifaLineaZonaNotaria.FechaBaja", DbType.DateTime, TipoTablaBD.TarifaLineaZonaNotaria, "Fecha Baja", false, false, false, false, false, false);

        public EntTarifaLineaZonaNotariaRequest()
            : base()
        {
            // Auditar is set on the request before any field. Among the fields only FechaBaja gets
            // it, and the rest keep whatever value the Field constructor gives them.
            this.Auditar = true; 
            
             FechaBaja.Auditar = true; 
            

        }
                
        /// <summary>
        /// Id has no validator attributes, unlike IdTarifaZonaNotaria and the amounts. Each setter
        /// replaces the whole Field object, so a Field assigned here brings its own column path,
        /// type and flags.
        /// </summary>
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTarifaZonaNotaria { get { return _IdTarifaZonaNotaria; } set { _IdTarifaZonaNotaria = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ValorSuperior { get { return _ValorSuperior; } set { _ValorSuperior = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ImporteArancel { get { return _ImporteArancel; } set { _ImporteArancel = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ImporteMedio { get { return _ImporteMedio; } set { _ImporteMedio = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ImporteImpuesto { get { return _ImporteImpuesto; } set { _ImporteImpuesto = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Total { get { return _Total; } set { _Total = value; } }


        /// <summary>
        /// FechaBaja is the only property checked with DateFormatValidator, and apart from Id it is
        /// the only one without RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

    }
}
