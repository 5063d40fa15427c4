/*
 * Plain serializable carrier for one TipoViaUso row. Besides Id, Nombre, Sigla and FechaBaja, it
 * holds the nullable ids IdComunidadAutonoma, IdProvincia, IdMunicipio and IdTipoVia, the
 * ComunidadAutonoma and TipoVia text values, and an integer Uso. Each property names its column
 * through DataTableColumnAssignation and is a DataMember for DataContract serialization. Text
 * properties start as empty strings and the optional ids as null. An unfilled object therefore has
 * no null strings, and its ids can still be told apart from ids set to 0.
 */
using System;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntTipoViaUsoModel : Generic.Interfaces.IDocumentacion
    {
        public EntTipoViaUsoModel()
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
        /// IdComunidadAutonoma is int?, so null marks a missing value, distinct from 0.
        /// IdProvincia, IdMunicipio and IdTipoVia follow the same rule.
        /// </summary>
        private int? _IdComunidadAutonoma = null;
        [DataMember]
        [DataTableColumnAssignation("IdComunidadAutonoma")]
        public int? IdComunidadAutonoma
        {
            get { return this._IdComunidadAutonoma; }
            set
            {
                this._IdComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// Nombre and Sigla both start as empty strings rather than null.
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

        private string _Sigla = "";
        [DataMember]
        [DataTableColumnAssignation("Sigla")]
        public string Sigla
        {
            get { return this._Sigla; }
            set
            {
                this._Sigla = value;
            }
        }
        
        /// <summary>
        /// FechaBaja is the only DateTime here. It starts at DateTime.MinValue because it is not
        /// nullable.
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
        /// <summary>
        /// ComunidadAutonoma is a text column next to the IdComunidadAutonoma id, and it starts
        /// empty rather than null.
        /// </summary>
        private string _ComunidadAutonoma = "";
        [DataMember]
        [DataTableColumnAssignation("ComunidadAutonoma")]
        public string ComunidadAutonoma
        {
            get { return this._ComunidadAutonoma; }
            set
            {
                this._ComunidadAutonoma = value;
            }
        }

        private int? _IdProvincia = null;
        [DataMember]
        [DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            get { return this._IdProvincia; }
            set
            {
                this._IdProvincia = value;
            }
        }

        private int? _IdMunicipio = null;
        [DataMember]
        [DataTableColumnAssignation("IdMunicipio")]
        public int? IdMunicipio
        {
            get { return this._IdMunicipio; }
            set
            {
                this._IdMunicipio = value;
            }
        }

        private int? _IdTipoVia = null;
        [DataMember]
        [DataTableColumnAssignation("IdTipoVia")]
        public int? IdTipoVia
        {
            get { return this._IdTipoVia; }
            set
            {
                this._IdTipoVia = value;
            }
        }
        /// <summary>
        /// TipoVia is text next to the nullable IdTipoVia and defaults to an empty string.
        /// </summary>
        private string _TipoVia = "";
        [DataMember]
        [DataTableColumnAssignation("TipoVia")]
        public string TipoVia
        {
            get { return this._TipoVia; }
            set
            {
                this._TipoVia = value;
            }
        }

        /// <summary>
        /// Uso is a plain int, so unlike the ids above it cannot be null and reads 0 until set.
        /// </summary>
        private int _Uso = 0;
        [DataMember]
        [DataTableColumnAssignation("Uso")]
        public int Uso
        {
            get { return this._Uso; }
            set
            {
                this._Uso = value;
            }
        }
    }
}
