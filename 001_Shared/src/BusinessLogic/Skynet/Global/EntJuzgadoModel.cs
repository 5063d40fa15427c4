/*
 * Holds one EntJuzgadoModel record as a serializable model. Scalar properties carry
 * DataTableColumnAssignation, so they can be filled from result columns of the same name. Three
 * list properties (Contactos, Cuentas and Ambitos) hold related EntContactoModel,
 * EntJuzgadoCuentaCorrienteModel and EntJuzgadoAmbitoCompetencialModel items. These lists have no
 * column attribute and stay empty until code fills them. Descriptive values such as
 * DireccionCompleta, TipoJuzgado, Persona, Municipio, Provincia and CIFPersona sit beside the raw
 * ids they relate to.
 */
namespace Shared.BusinessLogic.Skynet.Global
{
    #region System Imports
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    #endregion

    #region Corporativas Imports
    using Generic.Interfaces;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    #endregion

    #region Shared Imports
    using Shared.Tipos;
    #endregion

    #region Model Class
    /// <summary>
    /// Represents the EntJuzgadoModel model for the business.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntJuzgadoModel : IDocumentacion
    {
        #region Private Properties
        /// <summary>
        /// Scalar defaults are 0, an empty string or DateTime.MinValue, so an instance that is
        /// never filled holds no null strings. The setters store whatever they receive, including
        /// null.
        /// </summary>
        private int _Id = 0;
        private string _Nombre = "";
        private int _IdDireccion = 0;
        /// <summary>
        /// FechaBaja is a plain DateTime, so an absent value shows up as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        private int _IdTipoJuzgado = 0;
        private int _Numero = 0;
        private int _IdPersona = 0;
        private string _Telefono = "";
        private string _Fax = "";
        private string _Email = "";
        private string _CodigoReferencia = "";

        /// <summary>
        /// These fields carry text and ids that accompany the raw keys above. For example, Persona
        /// and CIFPersona accompany IdPersona, and TipoJuzgado accompanies IdTipoJuzgado.
        /// </summary>
        private string _DireccionCompleta = "";
        private string _TipoJuzgado = "";
        private string _Persona = "";
        /// <summary>
        /// IdMunicipio and IdProvincia are nullable and start as null, while IdDireccion and the
        /// other ids start at 0. A missing municipality or province therefore reads as null, not 0.
        /// </summary>
        private int? _IdMunicipio = default(int?);
        private int? _IdProvincia = default(int?);
        private string _Municipio = "";
        private string _Provincia = "";
        private string _CIFPersona = "";
        /// <summary>
        /// The lists start as empty instances, so a new model reports Count 0 instead of throwing
        /// on access.
        /// </summary>
        private List<EntContactoModel> _Contactos = new List<EntContactoModel>();
        private List<EntJuzgadoCuentaCorrienteModel> _Cuentas = new List<EntJuzgadoCuentaCorrienteModel>();
        private List<EntJuzgadoAmbitoCompetencialModel> _Ambitos = new List<EntJuzgadoAmbitoCompetencialModel>();
        #endregion

        #region Constructores
        /// <summary>
        /// Initializes a new instance of the EntJuzgadoModel class
        /// </summary>
        public EntJuzgadoModel()
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Gets or sets Id
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            // Id and the other scalar properties are plain pass-through accessors, and nothing
            // here checks ranges or formats.
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// Gets or sets Nombre
        /// </summary>
        [DataTableColumnAssignation("Nombre")]
        [DataMember()]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }

        /// <summary>
        /// Gets or sets IdDireccion
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdDireccion")]
        public int IdDireccion
        {
            get
            {
                return this._IdDireccion;
            }
            set
            {
                this._IdDireccion = value;
            }
        }

        /// <summary>
        /// Gets or sets FechaBaja
        /// </summary>
        [DataTableColumnAssignation("FechaBaja")]
        [DataMember()]
        public DateTime FechaBaja
        {
            get
            {
                return this._FechaBaja;
            }
            set
            {
                this._FechaBaja = value;
            }
        }

        /// <summary>
        /// Gets or sets IdTipoJuzgado
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdTipoJuzgado")]
        public int IdTipoJuzgado
        {
            get
            {
                return this._IdTipoJuzgado;
            }
            set
            {
                this._IdTipoJuzgado = value;
            }
        }

        /// <summary>
        /// Gets or sets Numero
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Numero")]
        public int Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this._Numero = value;
            }
        }

        /// <summary>
        /// Gets or sets IdPersona
        /// </summary>
        [DataTableColumnAssignation("IdPersona")]
        [DataMember()]
        public int IdPersona
        {
            get
            {
                return this._IdPersona;
            }
            set
            {
                this._IdPersona = value;
            }
        }

        /// <summary>
        /// Gets or sets DireccionCompleta
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("DireccionCompleta")]
        public string DireccionCompleta
        {
            get
            {
                return this._DireccionCompleta;
            }
            set
            {
                this._DireccionCompleta = value;
            }
        }

        /// <summary>
        /// Gets or sets Telefono
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Telefono")]
        public string Telefono
        {
            get
            {
                return this._Telefono;
            }
            set
            {
                this._Telefono = value;
            }
        }

        /// <summary>
        /// Gets or sets Fax
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Fax")]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                this._Fax = value;
            }
        }

        /// <summary>
        /// Gets or sets Email
        /// </summary>
        [DataTableColumnAssignation("Email")]
        [DataMember()]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }

        /// <summary>
        /// Gets or sets TipoJuzgado
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TipoJuzgado")]
        public string TipoJuzgado
        {
            get
            {
                return this._TipoJuzgado;
            }
            set
            {
                this._TipoJuzgado = value;
            }
        }

        /// <summary>
        /// Gets or sets Persona
        /// </summary>
        [DataTableColumnAssignation("Persona")]
        [DataMember()]
        public string Persona
        {
            get
            {
                return this._Persona;
            }
            set
            {
                this._Persona = value;
            }
        }

        /// <summary>
        /// Gets or sets CodigoReferencia
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("CodigoReferencia")]
        public string CodigoReferencia
        {
            get
            {
                return this._CodigoReferencia;
            }
            set
            {
                this._CodigoReferencia = value;
            }
        }

        /// <summary>
        /// Gets or sets Contactos
        /// </summary>
        [DataMember()]
        public List<EntContactoModel> Contactos
        {
            // Returns the stored list itself, so items added through this getter change the model
            // directly. The setter replaces the whole list and accepts null.
            get
            {
                return this._Contactos;
            }
            set
            {
                this._Contactos = value;
            }
        }

        /// <summary>
        /// Gets or sets Cuentas
        /// </summary>
        [DataMember()]
        public List<EntJuzgadoCuentaCorrienteModel> Cuentas
        {
            // Behaves like Contactos: a direct reference to the stored list, empty by default and
            // not mapped to any column.
            get
            {
                return this._Cuentas;
            }
            set
            {
                this._Cuentas = value;
            }
        }

        /// <summary>
        /// Gets or sets Ambitos
        /// </summary>
        [DataMember()]
        public List<EntJuzgadoAmbitoCompetencialModel> Ambitos
        {
            // Behaves like the other two lists. It is filled only by code that assigns or adds to
            // it, since no column attribute applies.
            get
            {
                return this._Ambitos;
            }
            set
            {
                this._Ambitos = value;
            }
        }

        /// <summary>
        /// Gets or sets IdMunicipio
        /// </summary>
        [DataTableColumnAssignation("IdMunicipio")]
        [DataMember()]
        public int? IdMunicipio
        {
            // The nullable type lets a row without a municipality be stored as null, which the
            // column mapping can pass through as is.
            get
            {
                return this._IdMunicipio;
            }
            set
            {
                this._IdMunicipio = value;
            }
        }

        /// <summary>
        /// Gets or sets IdProvincia
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("IdProvincia")]
        public int? IdProvincia
        {
            get
            {
                return this._IdProvincia;
            }
            set
            {
                this._IdProvincia = value;
            }
        }

        /// <summary>
        /// Gets or sets Municipio
        /// </summary>
        [DataTableColumnAssignation("Municipio")]
        [DataMember()]
        public string Municipio
        {
            get
            {
                return this._Municipio;
            }
            set
            {
                this._Municipio = value;
            }
        }

        /// <summary>
        /// Gets or sets Provincia
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get
            {
                return this._Provincia;
            }
            set
            {
                this._Provincia = value;
            }
        }

        /// <summary>
        /// Gets or sets CIFPersona
        /// </summary>
        [DataTableColumnAssignation("CIFPersona")]
        [DataMember()]
        public string CIFPersona
        {
            // CIFPersona sits apart from IdPersona and Persona. All three describe the related
            // person, but each is filled from its own column.
            get
            {
                return this._CIFPersona;
            }
            set
            {
                this._CIFPersona = value;
            }
        }

        #endregion
    }
    #endregion

}
