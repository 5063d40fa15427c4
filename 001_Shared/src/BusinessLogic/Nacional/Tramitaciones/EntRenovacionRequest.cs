/*
 * Describes the four columns of EntRenovacionModel as GenericModel Field objects. It names the
 * table by the string "DGTRENOVA" instead of a TipoTablaBD value. It also adds a deserialization
 * constructor that restores values through GenericModel.
 */
using System.Data;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable()]
    [DataContract]	
    public class EntRenovacionRequest : GenericModel
    {
		private Field _Delegacion = new Field("REGDELEGA", DbType.String, "DGTRENOVA", "Delegación", false, true, false, true);
        /// <summary>
        /// Both numeric identifiers are declared DbType.Double here, while EntRenovacionModel holds
        /// them as decimal.
        /// </summary>
        private Field _CodigoRegistroProtocolo = new Field("REGCODINT", DbType.Double, "DGTRENOVA", "Código Registro Protocolo", false, true, false, true);
        private Field _Codigo = new Field("REGID", DbType.Double, "DGTRENOVA", "Código", false, true, true, true);
        private Field _Fecha = new Field("FECRENOVA", DbType.DateTime, "DGTRENOVA", "Fecha", false, false, false, false);

        public EntRenovacionRequest()
        {
            
        }
		
		/// <summary>
		/// Field initializers run before this body, so SetSerializedValues receives an instance
		/// whose four Field objects already exist.
		/// </summary>
		protected EntRenovacionRequest(SerializationInfo info, StreamingContext context)
		{
            base.SetSerializedValues(info, this);
		}
        	
        /// <summary>
        /// Delegacion is the only member marked IsBranchProperty. It also carries a length of 3 and
        /// a required check.
        /// </summary>
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [IsBranchProperty]
        [DataMember]
		public Field Delegacion
		{
			get { return _Delegacion;}
			set { _Delegacion = value; }
		}
    				        
        [DataMember]
		[IsNumericValidator]
		[RequiredFieldValidator]
		public Field CodigoRegistroProtocolo
		{
			get { return _CodigoRegistroProtocolo;}
			set { _CodigoRegistroProtocolo = value; }
		}
    				        
        /// <summary>
        /// Codigo and Fecha carry no validator attributes.
        /// </summary>
        [DataMember]
		public Field Codigo
		{
			get { return _Codigo;}
			set { _Codigo = value; }
		}
    				        
        [DataMember]
		public Field Fecha
		{
			get { return _Fecha;}
			set { _Fecha = value; }
		}
    				        	}
}
