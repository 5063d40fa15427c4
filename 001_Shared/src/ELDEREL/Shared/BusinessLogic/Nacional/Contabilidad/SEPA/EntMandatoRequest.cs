/*
 * Describes the DGTMANDAT table for the generic model layer. Each property is a Field descriptor
 * giving a column name, DbType, table and display label, and validation attributes mark the
 * checked inputs. This class adds no relations of its own, and its column names match those of
 * EntMandatoModel.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data;

using System.Runtime.Serialization;

namespace ELDEREL.Shared.BusinessLogic.Nacional.Contabilidad.SEPA
{
    [Serializable]
    [DataContract]
    public class EntMandatoRequest : GenericModel
    {
        /// <summary>
        /// Codigo has its first four flags set to true and carries no validator attribute.
        /// </summary>
        private Field _Codigo = new Field("MANCODIGO", DbType.Int32, TipoTablaBD.DGTMANDAT, "Nº Mandato", true, true, true, true, false, true);
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private Field _CodigoDelegacion = new Field("MANCODDEL", DbType.String, TipoTablaBD.DGTMANDAT, "Código Delegación", false, false, false, false, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(3)]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }
        /// <summary>
        /// Apart from Codigo, the signing date is the only column with no required check; it is
        /// validated for date format alone.
        /// </summary>
        private Field _FechaFirmaMandato = new Field("MANFECFIR", DbType.DateTime, TipoTablaBD.DGTMANDAT, "Fecha Firma Mandato", false, false, false,false,false,true);
        [DataMember]
        [DateFormatValidator]
        public Field FechaFirmaMandato
        {
            get { return _FechaFirmaMandato; }
            set { _FechaFirmaMandato = value; }
        }
        /// <summary>
        /// CodigoExpediente and NumeroExpediente are both required, one checked as a number and the
        /// other as text with a length limit of 20.
        /// </summary>
        private Field _CodigoExpediente = new Field("MANCODEXP", DbType.Int32, TipoTablaBD.DGTMANDAT, "Código Expediente", false, false, false, false, false, false);
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        private Field _NumeroExpediente = new Field("MANNUMEXP", DbType.String, TipoTablaBD.DGTMANDAT, "Número Expediente", false, false, false, false, false, true);
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(20)]
        public Field NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }





    }
}
