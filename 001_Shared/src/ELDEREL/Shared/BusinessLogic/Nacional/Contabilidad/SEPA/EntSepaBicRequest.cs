/*
 * Describes the DGTENTBIC table as Field descriptors that give each column its name, DbType, table
 * and label. Every column, the key included, is marked required. No relations are added, and the
 * column names match EntSepaBicModel.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ELDEREL.Shared.BusinessLogic.Nacional.Contabilidad.SEPA
{
    [Serializable]
    [DataContract]
    public class EntSepaBicRequest : GenericModel
    {
        /// <summary>
        /// Unlike the key in the other request classes, Codigo here carries both IsNumericValidator
        /// and RequiredFieldValidator.
        /// </summary>
        private Field _Codigo = new Field("EBSCODIGO", DbType.Int32, TipoTablaBD.DGTENTBIC, "Codigo", true, true, true, true, false, true);
        [DataMember]
        [IsNumericValidator][RequiredFieldValidator]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        private Field _Entidad = new Field("EBSCODENT", DbType.String, TipoTablaBD.DGTENTBIC, "Codigo Entidad", false, false, false, false, false, true);
        [DataMember]
        [StringLengthValidator(4)][RequiredFieldValidator]
        public Field Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }
        private Field _CodigoBic = new Field("EBSCODBIC", DbType.String, TipoTablaBD.DGTENTBIC, "Codigo BIC", false, false, false ,false, false,true);
        [DataMember]
        [StringLengthValidator(15)][RequiredFieldValidator]
        public Field CodigoBic
        {
            get { return _CodigoBic; }
            set { _CodigoBic = value; }
        }
    }
}
