/*
 * Plain serializable carrier for one Pais row, using int, string and DateTime properties instead
 * of Field objects. Each DataTableColumnAssignation attribute names the column its property maps
 * to, and DataMember exposes the property to DataContract serialization. Like EntPaisRequest, it
 * is marked IDocumentacion.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntPaisModel : Generic.Interfaces.IDocumentacion
    {
        public EntPaisModel()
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
        /// Nombre, DescripcionAbreviada, CodigoINE and PrefijoTelefonico have no initializer. They
        /// start as null, not as empty strings.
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

        private string _DescripcionAbreviada;
        [DataMember]
        [DataTableColumnAssignation("DescripcionAbreviada")]
        public string DescripcionAbreviada
        {
            get { return this._DescripcionAbreviada; }
            set
            {
                this._DescripcionAbreviada = value;
            }
        }
        private string _CodigoINE;
        [DataMember]
        [DataTableColumnAssignation("CodigoINE")]
        public string CodigoINE
        {
            get { return this._CodigoINE; }
            set
            {
                this._CodigoINE = value;
            }
        }

        private string _PrefijoTelefonico;
        [DataMember]
        [DataTableColumnAssignation("PrefijoTelefonico")]
        public string PrefijoTelefonico
        {
            get { return this._PrefijoTelefonico; }
            set
            {
                this._PrefijoTelefonico = value;
            }
        }
        
        /// <summary>
        /// DateTime cannot be null, so DateTime.MinValue is the starting value while FechaBaja has
        /// not been assigned.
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
