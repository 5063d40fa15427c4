using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Clase que representa la entidad "JuzgadoAmbitoCompetencial", sus propiedades y métodos.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntJuzgadoAmbitoCompetencialModel
    {
        #region Constructors

        /// <summary>
        /// Constructor por defecto de la clase <bold>EntJuzgadoAmbitoCompetencialModel</bold>.
        /// </summary>
        public EntJuzgadoAmbitoCompetencialModel() { }

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Default values are 0 and empty strings, and FechaBaja defaults to DateTime.MinValue, so
        /// a missing column is not null.
        /// </summary>
        private int _Id = 0;
        private int _IdJuzgado = 0;
        /// <summary>
        /// According to the summaries, the id, court, town and population unit together form the
        /// key, so a duplicate combination would break that key.
        /// </summary>
        private int _IdMunicipio = 0;
        private int _IdUnidadPoblacional = 0;
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// The names are loaded from the columns "Municipio" and "UnidadPoblacional", which must
        /// exist in the result set for these to be filled.
        /// </summary>
        private string _Municipio = "";
        private string _UnidadPoblacional = "";

        #endregion Fields

        #region Properties

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoAmbitoCompetencial.Id.
        /// DateBase: Id (int).
        /// PrimaryKey, NotNull.
        /// </summary>
        [DataTableColumnAssignation("Id")]
        [DataMember()]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoAmbitoCompetencial.IdJuzgado.
        /// DateBase: IdJuzgado (int).
        /// PrimaryKey, NotNull.
        /// </summary>
        [DataTableColumnAssignation("IdJuzgado")]
        [DataMember()]
        public int IdJuzgado
        {
            get { return _IdJuzgado; }
            set { _IdJuzgado = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoAmbitoCompetencial.IdMunicipio.
        /// DateBase: IdMunicipio (int).
        /// PrimaryKey, NotNull
        /// </summary>
        [DataTableColumnAssignation("IdMunicipio")]
        [DataMember()]
        public int IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoAmbitoCompetencial.IdUnidadPoblacional.
        /// DateBase: IdUnidadPoblacional (int).
        /// PrimaryKey, NotNull, ForeignKey, Requerido, Visible en grilla y formulario de alta/edición.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdUnidadPoblacional")]
        public int IdUnidadPoblacional
        {
            get { return _IdUnidadPoblacional; }
            set { _IdUnidadPoblacional = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoAmbitoCompetencial.Municipio.
        /// DateBase: Municipio (string).
        /// ForeignKey.
        /// </summary>
        [DataTableColumnAssignation("Municipio")]
        [DataMember()]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        
        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoAmbitoCompetencial.UnidadPoblacional.
        /// DateBase: UnidadPoblacional (string).
        /// ForeignKey.
        /// </summary>
        [DataTableColumnAssignation("UnidadPoblacional")]
        [DataMember()]
        public string UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }

        /// <summary>
        /// Obtiene o establece un valor que represente la información de la propiedad EntJuzgadoAmbitoCompetencial.FechaBaja.
        /// DateBase: FechaBaja (datetime).
        /// NotNull.
        /// </summary>
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        #endregion Properties
    }
}
