/*
 * Describes an import batch. EntImportLoteModel holds batch-wide values, the Excel bytes and a
 * Peticiones list of EntImportPNSModel rows, and each row carries its own string and nullable-int
 * fields plus Fila and Error. Both classes are plain property bags whose getters and setters pass
 * values through unchanged, with no validation or derived values. Strings default to "", nullable
 * numbers to null and the list to an empty instance, so a fresh batch can be filled row by row
 * with Add. Lote and Excel are the exceptions: both start null.
 */
using System;
using System.Collections.Generic;
using Shared.Tipos.Soa;

namespace Shared.BusinessLogic.Soa.Import
{
    /// <summary>
    /// IdDelegacion, Facturable, IdVertical and IdTipoPeticion are plain ints starting at 0.
    /// UnidadOperativa, IdProductoUnidadOperativa and IdSubtipoPeticion are nullable and start
    /// null. Code reading them must treat 0 or null, respectively, as the default.
    /// </summary>
    public class EntImportLoteModel
    {

        private string _Lote;
        public string Lote
        {
            get { return _Lote; }
            set { _Lote = value; }
        }

        /// <summary>
        /// Nullable here but a plain int defaulting to 0 in EntImportLoteAlteracionCatastralModel,
        /// so copying from this class into that one must decide what null becomes.
        /// </summary>
        private Nullable<int> _UnidadOperativa = null;
        public Nullable<int> UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        private Nullable<int> _IdProductoUnidadOperativa = null;
        public Nullable<int> IdProductoUnidadOperativa
        {
            get { return _IdProductoUnidadOperativa; }
            set { _IdProductoUnidadOperativa = value; }
        }

        private string _InteresadoNombre = "";
        public string InteresadoNombre
        {
            get { return _InteresadoNombre; }
            set { _InteresadoNombre = value; }
        }

        private string _InteresadoDocumentoIdentificativo = "";
        public string InteresadoDocumentoIdentificativo
        {
            get { return _InteresadoDocumentoIdentificativo; }
            set { _InteresadoDocumentoIdentificativo = value; }
        }

        private string _Usuario = "";
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        private string _MailNotificacion = "";
        public string MailNotificacion
        {
            get { return _MailNotificacion; }
            set { _MailNotificacion = value; }
        }

        /// <summary>
        /// Starts null. Nothing in this class derives Peticiones from these bytes, so the bytes and
        /// the list stay in step only if whoever fills them keeps them so.
        /// </summary>
        private Byte[] _Excel = null;
        public Byte[] Excel
        {
            get { return _Excel; }
            set { _Excel = value; }
        }

        /// <summary>
        /// Starts as an empty list. The setter also accepts null, in which case enumerating
        /// Peticiones throws.
        /// </summary>
        private List<EntImportPNSModel> _Peticiones = new List<EntImportPNSModel>();
        public List<EntImportPNSModel> Peticiones
        {
            get { return _Peticiones; }
            set { _Peticiones = value; }
        }

        /// <summary>
        /// An int here but nullable in EntImportLoteAlteracionCatastralModel. Delegacion below is a
        /// separate text field and is not kept in sync with it.
        /// </summary>
        private int _IdDelegacion = 0;
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        private string _Delegacion = "";
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// An int starting at 0 rather than a bool. No range is enforced, so any integer can be
        /// stored.
        /// </summary>
        private int _Facturable = 0;
        public int Facturable
        {
            get { return _Facturable; }
            set { _Facturable = value; }
        }

        private int _IdVertical = 0;
        public int IdVertical
        {
            get { return _IdVertical; }
            set { _IdVertical = value; }
        }

        private int _IdTipoPeticion = 0;
        public int IdTipoPeticion
        {
            get { return _IdTipoPeticion; }
            set { _IdTipoPeticion = value; }
        }

        /// <summary>
        /// Starts null while IdTipoPeticion starts at 0, so the two are set independently. Nothing
        /// here checks that the subtype belongs to the type.
        /// </summary>
        private Nullable<int> _IdSubtipoPeticion = null;
        public Nullable<int> IdSubtipoPeticion
        {
            get { return _IdSubtipoPeticion; }
            set { _IdSubtipoPeticion = value; }
        }

    }

    /// <summary>
    /// One row of the batch. All state sits in the private fields declared below, each exposed by a
    /// property with no logic.
    /// </summary>
    public class EntImportPNSModel
    {
        /// <summary>
        /// Behaves exactly like the implicit default constructor. Keeping it explicit means new
        /// EntImportPNSModel() still compiles if another constructor is added.
        /// </summary>
        public EntImportPNSModel() { }

        /// <summary>
        /// The only field without an initializer, but as a Nullable&lt;int&gt; it starts null like
        /// the other nullable fields.
        /// </summary>
        private Nullable<int> _IdUnidadPoblacional;
        private string _Referencia = "";
        private string _NombreRegistro = "";
        private Nullable<int> _NumeroRegistro = null;
        private Nullable<int> _IdRegistro = null;
        private string _Provincia = "";
        private Nullable<int> _IdProvincia = null;
        private string _Municipio = "";
        private Nullable<int> _IdMunicipio = null;
        private string _Direccion = "";
        private string _CP = "";

        /// <summary>
        /// IDUFIR, Subfinca, Duplicado, Tomo, Libro and Folio are strings starting at "", while
        /// Finca and Seccion are nullable ints starting null. Only the string fields keep leading
        /// zeros or letters as given.
        /// </summary>
        private string _IDUFIR = "";
        private Nullable<int> _Finca = null;
        private string _Subfinca = "";
        private Nullable<int> _Seccion = null;
        private string _Duplicado = "";
        private string _Tomo = "";
        private string _Libro = "";
        private string _Folio = "";

        private string _ReferenciaCatastral = "";
        private string _TitularNombre = "";
        private string _TitularApellidos = "";
        private string _TitularDocumentoIdentificativo = "";
        private string _Observaciones = "";
        /// <summary>
        /// Fila starts at 0 and Error at "". A row nothing has written to shows exactly these
        /// values.
        /// </summary>
        private int _Fila = 0;
        private string _Error = "";

        /// <summary>
        /// BusquedaPorTitular is an int starting at 0, not a bool. MaximoFincas starts null, so an
        /// unset maximum stays distinct from a maximum of 0.
        /// </summary>
        private int _BusquedaPorTitular = 0;
        private Nullable<int> _MaximoFincas = null;

        /// <summary>
        /// Id and both RestriccionGeografica values start null. The two RestriccionGeografica
        /// fields are independent, and nothing here requires one to be set when the other is.
        /// </summary>
        private Nullable<int> _Id = null;
        private Nullable<int> _RestriccionGeograficaTipo = null;
        private Nullable<int> _RestriccionGeograficaIdEntidad = null; 

        /// <summary>
        /// From here down, each property only reads and writes its backing field, with no trimming,
        /// validation or change notification.
        /// </summary>
        public Nullable<int> IdUnidadPoblacional
        {
            get { return _IdUnidadPoblacional; }
            set { _IdUnidadPoblacional = value; }
        }

        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        public string NombreRegistro
        {
            get { return _NombreRegistro; }
            set { _NombreRegistro = value; }
        }

        public Nullable<int> NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        public Nullable<int> IdRegistro
        {
            get { return _IdRegistro; }
            set { _IdRegistro = value; }
        }

        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        public Nullable<int> IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        public Nullable<int> IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        public string CP
        {
            get { return _CP; }
            set { _CP = value; }
        }

        public string IDUFIR
        {
            get { return _IDUFIR; }
            set { _IDUFIR = value; }
        }

        public Nullable<int> Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }

        public string Subfinca
        {
            get { return _Subfinca; }
            set { _Subfinca = value; }
        }

        public Nullable<int> Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }

        public string Duplicado
        {
            get { return _Duplicado; }
            set { _Duplicado = value; }
        }

        public string Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }

        public string Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }

        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        public string TitularNombre
        {
            get { return _TitularNombre; }
            set { _TitularNombre = value; }
        }

        public string TitularApellidos
        {
            get { return _TitularApellidos; }
            set { _TitularApellidos = value; }
        }

        public string TitularDocumentoIdentificativo
        {
            get { return _TitularDocumentoIdentificativo; }
            set { _TitularDocumentoIdentificativo = value; }
        }

        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        public int Fila
        {
            get { return _Fila; }
            set { _Fila = value; }
        }

        public string Error
        {
            get { return _Error; }
            set { _Error = value; }
        }

        public int BusquedaPorTitular
        {
            get { return _BusquedaPorTitular; }
            set { _BusquedaPorTitular = value; }
        }

        public Nullable<int> MaximoFincas
        {
            get { return _MaximoFincas; }
            set { _MaximoFincas = value; }
        }

        public Nullable<int> Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public Nullable<int> RestriccionGeograficaTipo
        {
            get { return _RestriccionGeograficaTipo; }
            set { _RestriccionGeograficaTipo = value; }
        }

        public Nullable<int> RestriccionGeograficaIdEntidad
        {
            get { return _RestriccionGeograficaIdEntidad; }
            set { _RestriccionGeograficaIdEntidad = value; }
        }

    }

}
