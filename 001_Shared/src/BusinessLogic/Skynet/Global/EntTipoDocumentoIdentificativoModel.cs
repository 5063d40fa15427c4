/*
 * Plain serializable carrier for one TipoDocumentoIdentificativo row. Id, Nombre and FechaBaja are
 * each mapped to their column by DataTableColumnAssignation and marked DataMember for DataContract
 * serialization.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntTipoDocumentoIdentificativoModel : Generic.Interfaces.IDocumentacion
    {
        public EntTipoDocumentoIdentificativoModel()
        {
            
        }

        /// <summary>
        /// Id starts at 0. Its two attributes appear in a different order from the other
        /// properties, but they are the same attributes.
        /// </summary>
        private int _Id = 0;
        
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Nombre has no initializer, so it is null until assigned.
        /// </summary>
        private string _Nombre;
        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set
            {
                this._Nombre = value;
            }
        }
        
        /// <summary>
        /// FechaBaja starts at DateTime.MinValue because a DateTime cannot be null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set
            {
                this._FechaBaja = value;
            }
        }
    }
}
