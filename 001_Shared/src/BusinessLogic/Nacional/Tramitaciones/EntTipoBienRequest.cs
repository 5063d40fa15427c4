/*
 * A request model over DGTBIETIP alone: the constructor adds no relation, so unlike the island and
 * signature-document requests there is no joined table. Codigo and Grupo carry a length limit of
 * 2, Descripcion 512 and CodigoSkynet a numeric check. Delegacion is the one property marked as
 * the branch property.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntTipoBienRequest : GenericModel
    {
        /// <summary>
        /// Codigo and Delegacion are the only Fields here that pass the six flags, both with the
        /// same pattern (false, true, false, true, false, false). The other three Fields take the
        /// Field constructor's defaults.
        /// </summary>
        private Field _Codigo = new Field("DGTBIECOD", DbType.String, TipoTablaBD.DGTBIETIP, "Codigo", false, true, false, true, false, false);
        private Field _Delegacion = new Field("DGTBIEDEL", DbType.String, TipoTablaBD.DGTBIETIP, "Delegación", false, true, false, true, false, false);
        private Field _Descripcion = new Field("DGTBIEDES", DbType.String, TipoTablaBD.DGTBIETIP, "Descripción");
        private Field _Grupo = new Field("DGTBIEGRU", DbType.String, TipoTablaBD.DGTBIETIP, "Grupo");
        private Field _CodigoSkynet = new Field("DGTBIESKY", DbType.Int32, TipoTablaBD.DGTBIETIP, "Código Skynet");
        
        public EntTipoBienRequest()
        {

        }
        [DataMember]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        [StringLengthValidator(2)]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [StringLengthValidator(512)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        [StringLengthValidator(2)]
        public Field Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set { _CodigoSkynet = value; }
        }
    }
}
