/*
 * Describes the same two columns as EntTipoOperacionComplementariaModel, but as GenericModel Field
 * objects rather than bare values. Each Field carries a column name, DbType, table and display
 * label, and only Descripcion has validator attributes.
 */
using System;
using System.Data;
using System.ServiceModel;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable()]
    [DataContract]	
    public class EntTipoOperacionComplementariaRequest : GenericModel
    {
        /// <summary>
        /// Codigo's Field takes ten constructor arguments and Descripcion's takes eight, and both
        /// name the TipoTablaBD.DGTTIPOPC table.
        /// </summary>
        private Field _Codigo = new Field("TOCCODIGO", DbType.Int32, TipoTablaBD.DGTTIPOPC, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("TOCDESCRI", DbType.String, TipoTablaBD.DGTTIPOPC, "Descripción", false, false, false, true);

        public EntTipoOperacionComplementariaRequest()
        {
            
        }
	
        /// <summary>
        /// The setter swaps the whole Field, so a replacement must bring its own column name, type
        /// and table.
        /// </summary>
        [DataMember]
		public Field Codigo
		{
			get { return _Codigo;}
			set { _Codigo = value; }
		}
    				        
        [StringLengthValidator(100)]
        [RequiredFieldValidator]	
        [DataMember]
		public Field Descripcion
		{
			get { return _Descripcion;}
			set { _Descripcion = value; }
		}
    				        	}
}
