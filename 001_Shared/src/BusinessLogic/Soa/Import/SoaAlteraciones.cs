/*
 * Models an import batch as an object tree. EntImportLoteAlteracionCatastralModel carries
 * batch-wide settings, the Excel bytes and a list of EntImportAlteracionCatastralModel entries,
 * and each entry holds lists of EntImportAlteracionCatastralRCModel and
 * EntImportAlteracionCatastralFicherosModel items. Most strings start as "" and every list starts
 * as an empty instance, so new objects can be filled with Add without null checks. The only logic
 * sits in read-only getters: two joins that flatten an entry's lists into ';'-separated text, and
 * a file-name getter that upper-cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shared.Tipos.Soa;

namespace Shared.BusinessLogic.Soa.Import
{
    /// <summary>
    /// One entry of the batch. Id and IdTipoAlteracion start null rather than 0, so an unset value
    /// stays distinguishable from 0.
    /// </summary>
    public class EntImportAlteracionCatastralModel
    {

        private int? _Id = null;
        public int? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Identificador = "";
        public string Identificador
        {
            get { return _Identificador; }
            set { _Identificador = value; }
        }

        /// <summary>
        /// The setter accepts null. ReferenciaCatastral below tests for that and yields "", but
        /// enumerating this property directly would then throw.
        /// </summary>
        private List<EntImportAlteracionCatastralRCModel> _ReferenciasCatastrales = new List<EntImportAlteracionCatastralRCModel>();
        public List<EntImportAlteracionCatastralRCModel> ReferenciasCatastrales
        {
            get { return _ReferenciasCatastrales; }
            set { _ReferenciasCatastrales = value; }
        }

        private List<EntImportAlteracionCatastralFicherosModel> _Ficheros = new List<EntImportAlteracionCatastralFicherosModel>();
        public List<EntImportAlteracionCatastralFicherosModel> Ficheros
        {
            get { return _Ficheros; }
            set { _Ficheros = value; }
        }

        private string _CodigoNotario = "";
        public string CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }

        private string _Protocolo = "";
        public string Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        private int _Fila = 0;
        public int Fila
        {
            get { return _Fila; }
            set { _Fila = value; }
        }

        /// <summary>
        /// Starts as "", so an entry nothing has written to reports an empty string rather than
        /// null. Test with string.IsNullOrEmpty to also cover a null assigned through the setter.
        /// </summary>
        private string _Error = "";
        public string Error
        {
            get { return _Error; }
            set { _Error = value; }
        }

        private int? _IdTipoAlteracion = null;
        public int? IdTipoAlteracion
        {
            get { return _IdTipoAlteracion; }
            set { _IdTipoAlteracion = value; }
        }


        private string _Expediente = "";
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        private string _Municipio = "";
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// Read-only and recomputed on every read: each item's ReferenciaCatastral is joined with
        /// ';'. Items "A" and "B" give "A;B", a single item gives its text alone, and an empty list
        /// gives "". A null item text becomes an empty segment, so "A" and null give "A;".
        /// </summary>
        public string ReferenciaCatastral
        {
            get { if (ReferenciasCatastrales != null) return String.Join(";", ReferenciasCatastrales.Select(c => c.ReferenciaCatastral));
                else return "";
            }
        }

        /// <summary>
        /// Uses the same scheme over Ficheros, but each segment comes from the NombreFichero getter
        /// and is therefore already upper-cased. Files "a.pdf" and "b.pdf" give "A.PDF;B.PDF".
        /// </summary>
        public string NombreFicheroDocumento
        {
            get { if (Ficheros != null) return String.Join(";", Ficheros.Select(c => c.NombreFichero)); else return ""; }
        }
    }


    /// <summary>
    /// Both strings have no initializer and so start null, unlike the "" defaults of the other
    /// classes here.
    /// </summary>
    public class EntImportAlteracionCatastralRCModel
    {
        private string _ReferenciaCatastral;
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }

        private string _IdReferencia;
        public string IdReferencia
        {
            get { return _IdReferencia; }
            set { _IdReferencia = value; }
        }

    }

    public class EntImportAlteracionCatastralFicherosModel
    {

        private string _nombreFichero = "";
        public string NombreFichero
        {
            // Only the getter upper-cases, using ToUpper and therefore the current culture. The
            // stored value keeps its original case, and null passes through as null. For example,
            // "escritura.pdf" is stored as set and read back as "ESCRITURA.PDF".
            get { if (_nombreFichero != null)  return _nombreFichero.ToUpper();else return _nombreFichero; }
            set { _nombreFichero = value;}
        }

        private byte[] _Datos = null;
        public byte[] Datos
        {
            get { return _Datos; }
            set { _Datos = value; }
        }

        /// <summary>
        /// IdFicheroRelacionado, GUID and Tipo all start null. Nothing in this class sets them or
        /// checks them against NombreFichero or Datos.
        /// </summary>
        private int? _IdFicheroRelacionado = null;
        public int? IdFicheroRelacionado
        {
            get { return _IdFicheroRelacionado; }
            set { _IdFicheroRelacionado = value; }
        }
        private Guid? _GUID = null;
        public Guid? GUID
        {
            get { return _GUID; }
            set { _GUID = value; }
        }

        private CategoriaFicheroAlteracion? _Tipo = null;
        public CategoriaFicheroAlteracion? Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
    }

    /// <summary>
    /// Holds batch-level settings plus the list of entries. Lote has no initializer and starts
    /// null, while the other strings start as "".
    /// </summary>
    public class EntImportLoteAlteracionCatastralModel
    {

        private string _Lote;
        public string Lote
        {
            get { return _Lote; }
            set { _Lote = value; }
        }

        /// <summary>
        /// Defaults to ModeloAlteracion.Modelo901N, so a batch built without setting Modelo reports
        /// that value.
        /// </summary>
        private ModeloAlteracion _Modelo = ModeloAlteracion.Modelo901N;
        public ModeloAlteracion Modelo
        {
            get { return _Modelo; }
            set { _Modelo = value; }
        }

        /// <summary>
        /// IdDelegacion and IdUsuario are nullable here, whereas UnidadOperativa and IdVertical are
        /// plain ints defaulting to 0. EntImportLoteModel uses the opposite nullability for
        /// IdDelegacion and UnidadOperativa, so copying between the two must decide what null and 0
        /// become.
        /// </summary>
        private Nullable<int> _IdDelegacion = null;
        public Nullable<int> IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }

        private string _Usuario = "";
        public string Usuario { get { return _Usuario; } set { _Usuario = value; }}

        private Nullable<int> _IdUsuario = null;
        public Nullable<int> IdUsuario { get {return _IdUsuario;} set{ _IdUsuario = value;}}
        
        private int _IdVertical = 0;
        public int IdVertical { get { return _IdVertical; } set { _IdVertical = value; } }
        
        private string _Delegacion = "";
        public string Delegacion  { get { return _Delegacion; } set { _Delegacion = value; } }

        private int _UnidadOperativa = 0;
        public int UnidadOperativa  { get { return _UnidadOperativa; } set { _UnidadOperativa = value; } }

        private Nullable<int>  _IdProductoUnidadOperativa = null;
        public Nullable<int> IdProductoUnidadOperativa  { get { return _IdProductoUnidadOperativa; } set { _IdProductoUnidadOperativa = value; } }


        private string _MailNotificacion = "";
        public string MailNotificacion { get { return _MailNotificacion; } set { _MailNotificacion = value; } }


        private Nullable<int>  _BusquedaExpediente = null;
        public Nullable<int> BusquedaExpediente { get { return _BusquedaExpediente; } set { _BusquedaExpediente = value; } }

        private Byte[] _Excel = null;
        public Byte[] Excel  { get { return _Excel; } set { _Excel = value; } }


        private string _DirectorioEscrituras = "";
        public string DirectorioEscrituras { get { return _DirectorioEscrituras; } set { _DirectorioEscrituras = value; } }

        private string _DirectorioTestimonios = "";
        public string DirectorioTestimonios { get { return _DirectorioTestimonios; } set { _DirectorioTestimonios = value; } }

        private bool _GeneracionPorMunicipio = false;
        public bool GeneracionPorMunicipio  { get { return _GeneracionPorMunicipio; } set { _GeneracionPorMunicipio = value; } }

        /// <summary>
        /// Facturable is a bool here but an int in EntImportLoteModel.
        /// </summary>
        private bool _Facturable = false;
        public bool Facturable { get { return _Facturable; } set { _Facturable = value; } }

        /// <summary>
        /// Both file-name lists start empty and are not linked to the Ficheros of any entry.
        /// Nothing in this class fills or compares them.
        /// </summary>
        private List<string> _FicherosEscritura = new List<string>();
        public List<string> FicherosEscritura { get { return _FicherosEscritura; } set { _FicherosEscritura = value; } }

        private List<string> _FicherosTestimonio = new List<string>();
        public List<string> FicherosTestimonio { get { return _FicherosTestimonio; } set { _FicherosTestimonio = value; } }

        /// <summary>
        /// Starts empty. The setter accepts any list, including null.
        /// </summary>
        private List<EntImportAlteracionCatastralModel> _AlteracionesCatastrales = new List<EntImportAlteracionCatastralModel>();
        public List<EntImportAlteracionCatastralModel> AlteracionesCatastrales
        {
            get { return _AlteracionesCatastrales; }
            set { _AlteracionesCatastrales = value; }
        }
        
        private Nullable<int> _IdClienteFacturacion = null;
        public Nullable<int> IdClienteFacturacion
        {
            get { return _IdClienteFacturacion; }
            set { _IdClienteFacturacion = value; }
        }
    }
}
