/*
 * Plain serializable carrier for one TipoRegistro row. Id, Nombre and FechaBaja are mapped to
 * columns by DataTableColumnAssignation and exposed to DataContract serialization by DataMember.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntTipoRegistroModel : Generic.Interfaces.IDocumentacion
    {
        public EntTipoRegistroModel()
        {
            
        }

        private int _Id = 0;
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return this._Id; }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Nombre has no initializer, so it is null until a value is assigned.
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
        /// FechaBaja starts at DateTime.MinValue because DateTime is a value type and cannot be
        /// null.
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
