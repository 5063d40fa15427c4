/*
 * Plain serializable carrier for one TipoAdministracionPublica row, mapping Id, Nombre and
 * FechaBaja to columns through DataTableColumnAssignation. Unlike the other Model classes here, it
 * does not implement IDocumentacion.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntTipoAdministracionPublicaModel 
    {
        public EntTipoAdministracionPublicaModel()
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
        /// Nombre starts as an empty string, so it reads "" rather than null before assignment.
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
        /// DateTime.MinValue marks an unassigned FechaBaja, since the type is not nullable.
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
