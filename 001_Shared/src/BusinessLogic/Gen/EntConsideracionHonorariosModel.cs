/*
 * Holds one honorarium-consideration row as a plain serializable record, with no behaviour of its
 * own. Each private field has a default value and is exposed through a property. The property
 * carries DataMember for data-contract serialization and DataTableColumnAssignation with the
 * column name it maps to. The string properties UnidadOperativa, LineaNegocio and Acto use the
 * same names that EntConsideracionHonorariosRequest gives its aliased Nombre columns.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    ///
    /// EntConsideracionHonorariosModel
    ///
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntConsideracionHonorariosModel
    {
        /// <summary>
        /// Zero is the default until a value is assigned, so an unloaded instance reports Id 0.
        /// </summary>
        private int _Id = 0;
        /// <summary>
        ///
        /// Id
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id 
        { 
            get{ return this._Id; }
            set{ this._Id = value; }
        }
        /// <summary>
        /// Not nullable, in line with the required, inner-joined line of business in the request; a
        /// missing value stays 0.
        /// </summary>
        private int _IdLineaNegocio = 0;
        /// <summary>
        ///
        /// IdLineaNegocio
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdLineaNegocio")]
        public int IdLineaNegocio 
        { 
            get{ return this._IdLineaNegocio; }
            set{ this._IdLineaNegocio = value; }
        }
        /// <summary>
        /// Nullable because the request joins UnidadOperativa with a left join and does not require
        /// it; null means no unit was set.
        /// </summary>
        private int? _IdUnidadOperativa = null;
        /// <summary>
        ///
        /// IdUnidadOperativa
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int? IdUnidadOperativa 
        { 
            get{ return this._IdUnidadOperativa; }
            set{ this._IdUnidadOperativa = value; }
        }
        /// <summary>
        /// Nullable for the same reason as IdUnidadOperativa: Acto is left-joined and optional in
        /// the request.
        /// </summary>
        private int? _IdActo = null;
        /// <summary>
        ///
        /// IdActo
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("IdActo")]
        public int? IdActo 
        { 
            get{ return this._IdActo; }
            set{ this._IdActo = value; }
        }
        /// <summary>
        /// Stored as an integer code; the request types the matching filter field with
        /// TipoFechaHonorario.
        /// </summary>
        private int _FechaHonorario = 0;
        /// <summary>
        ///
        /// FechaHonorario
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaHonorario")]
        public int FechaHonorario 
        { 
            get{ return this._FechaHonorario; }
            set{ this._FechaHonorario = value; }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue because a DateTime here cannot be null.
        /// </summary>
        private DateTime _FechaVigenciaDesde = DateTime.MinValue;
        /// <summary>
        ///
        /// FechaVigenciaDesde
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaVigenciaDesde")]
        public DateTime FechaVigenciaDesde 
        { 
            get{ return this._FechaVigenciaDesde; }
            set{ this._FechaVigenciaDesde = value; }
        }
        private DateTime _FechaVigenciaHasta = DateTime.MinValue;
        /// <summary>
        ///
        /// FechaVigenciaHasta
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaVigenciaHasta")]
        public DateTime FechaVigenciaHasta 
        { 
            get{ return this._FechaVigenciaHasta; }
            set{ this._FechaVigenciaHasta = value; }
        }
        /// <summary>
        /// Display name that matches the aliased UnidadOperativa.Nombre column; it defaults to an
        /// empty string rather than null.
        /// </summary>
        private string _UnidadOperativa = "";
        /// <summary>
        ///
        /// UnidadOperativa
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa 
        { 
            get{ return this._UnidadOperativa; }
            set{ this._UnidadOperativa = value; }
        }
        private string _LineaNegocio = "";
        /// <summary>
        ///
        /// LineaNegocio
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("LineaNegocio")]
        public string LineaNegocio 
        { 
            get{ return this._LineaNegocio; }
            set{ this._LineaNegocio = value; }
        }
        private string _Acto = "";
        /// <summary>
        ///
        /// Acto
        ///
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Acto")]
        public string Acto 
        { 
            get{ return this._Acto; }
            set{ this._Acto = value; }
        }
    }

}
