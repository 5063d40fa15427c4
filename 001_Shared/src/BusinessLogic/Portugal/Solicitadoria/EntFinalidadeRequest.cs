/*
 * Defines the Field set for PDGBPIFIN records, the request-side counterpart to EntFinalidadeModel.
 * The code, name and EsCreditoComercial fields are each built from a column name, a DbType, the
 * table name as a literal string and a display label. The constructor adds no relations, so only
 * this one table is involved.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable]
    [DataContract]
    public class EntFinalidadeRequest : GenericModel
    {
        Field _Codigo = 
            new Field("FINCODIGO", System.Data.DbType.Int32, "PDGBPIFIN", "Código", false, true, true, true);
        Field _Nombre = 
            new Field("FINNOMBRE", System.Data.DbType.String, "PDGBPIFIN", "Código Fase", false, false, false, true);
        Field _EsCreditoComercial = new Field("FINESCRCM", System.Data.DbType.String, "PDGBPIFIN", "Es Credito Comercial", false, false, false, false, typeof(TipoSiNo), null);

        public EntFinalidadeRequest()
        {
        }

        #region Properties

        [DataMember]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// Nombre de la Finalidad (Tabla PDGBPIFIN)
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(255)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// Its Field passes typeof(TipoSiNo) as a value-type argument. The property carries
        /// IsNumericValidator but no RequiredFieldValidator.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field EsCreditoComercial
        {
            get { return this._EsCreditoComercial; }
            set { this._EsCreditoComercial = value; }
        }

           
        #endregion




    }
}
