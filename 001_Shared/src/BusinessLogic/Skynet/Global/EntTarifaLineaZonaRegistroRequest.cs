/*
 * Describes a TarifaLineaZonaRegistro row as a GenericModel request, with one Field per column
 * holding its column path, DbType, table and display label, and validation attributes on the
 * properties. It matches EntTarifaLineaZonaNotariaRequest field for field, differing only in the
 * table enum and in the parent key IdTarifaZonaRegistro. The constructor sets Auditar on the
 * request and on FechaBaja only.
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
    /// Summary description for EntTarifaLineaZonaRegistroRequest
    /// </summary>
    /// 
    [Serializable]
    [DataContract]
    public class EntTarifaLineaZonaRegistroRequest : GenericModel
    {

        /// <summary>
        /// Each column path starts with TarifaLineaZonaRegistro, matching the TipoTablaBD value
        /// passed in the same call. Id alone has its first three flags set to true.
        /// </summary>
        private Field _Id = new Field("TarifaLineaZonaRegistro.Id", DbType.Int32, TipoTablaBD.TarifaLineaZonaRegistro, "Id", true, true, true, true, false, false);
        private Field _IdTarifaZonaRegistro = new Field("TarifaLineaZonaRegistro.IdTarifaZonaRegistro", DbType.Int32, TipoTablaBD.TarifaLineaZonaRegistro, "Id Tarifa Zona Registro", false, false, false, true, false, false);
        private Field _ValorSuperior = new Field("TarifaLineaZonaRegistro.ValorSuperior", DbType.Decimal, TipoTablaBD.TarifaLineaZonaRegistro, "Valor Superior", false, false, false, true, false, false);
        private Field _ImporteArancel = new Field("TarifaLineaZonaRegistro.ImporteArancel", DbType.Decimal, TipoTablaBD.TarifaLineaZonaRegistro, "Importe Arancel", false, false, false, true, false, false);
        private Field _ImporteMedio = new Field("TarifaLineaZonaRegistro.ImporteMedio", DbType.Decimal, TipoTablaBD.TarifaLineaZonaRegistro, "Importe Medio", false, false, false, true, false, false);
        private Field _ImporteImpuesto = new Field("TarifaLineaZonaRegistro.ImporteImpuesto", DbType.Decimal, TipoTablaBD.TarifaLineaZonaRegistro, "Importe Impuesto", false, false, false, true, false, false);
        private Field _Total = new Field("TarifaLineaZonaRegistro.Total", DbType.Decimal, TipoTablaBD.TarifaLineaZonaRegistro, "Total", false, false, false, true, false, false);
        /// <summary>
        /// FechaBaja is the only Field whose fourth flag is false.
        /// </summary>
        private Field _FechaBaja = new Field("TarifaLineaZonaRegistro.FechaBaja", DbType.DateTime, TipoTablaBD.TarifaLineaZonaRegistro, "Fecha Baja", false, false, false, false, false, false);

        public EntTarifaLineaZonaRegistroRequest()
            : base()
        {
            // Only the request and FechaBaja get Auditar set here; the other Fields keep the value
            // the Field constructor gave them.
            this.Auditar = true; 
            
             FechaBaja.Auditar = true; 
            

        }
                
        /// <summary>
        /// Each setter swaps in a whole Field object, so a replacement brings its own column path,
        /// DbType and flags instead of those built above.
        /// </summary>
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }


        /// <summary>
        /// IdTarifaZonaRegistro and all five amounts carry both RequiredFieldValidator and
        /// IsNumericValidator, while Id carries no validator.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTarifaZonaRegistro { get { return _IdTarifaZonaRegistro; } set { _IdTarifaZonaRegistro = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ValorSuperior { get { return _ValorSuperior; } set { _ValorSuperior = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field ImporteArancel { get { return _ImporteArancel; } set { _ImporteArancel = value; } }


        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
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
        /// FechaBaja uses DateFormatValidator alone, with no RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

    }
}
