/*
 * Plain serializable carrier for one TipoProveedor row, with Id, Nombre and FechaBaja each bound
 * to a column name by DataTableColumnAssignation.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntTipoProveedorModel : Generic.Interfaces.IDocumentacion
    {
        public EntTipoProveedorModel()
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
        /// Nombre starts as an empty string, so reading it before assignment gives "" rather than
        /// null.
        /// </summary>
        private string _Nombre = "";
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
        /// DateTime.MinValue stands for a FechaBaja that has not been set, since DateTime cannot
        /// hold null.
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
