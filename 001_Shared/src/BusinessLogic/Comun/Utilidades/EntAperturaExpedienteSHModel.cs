/*
 * Describes an expediente opening that can hold several documents, fincas and clients, where
 * EntAperturaExpedienteModel keeps only one of each. EntAperturaExpedienteSHModel carries the
 * expediente, origin and office data and owns three lists of DocumentoEx, FincaEx and ClienteEx
 * items. Those items hold the per-item fields: document dates, protocol number and value; finca
 * registry data; client identity and Rol. All four classes are data-only, with defaulted private
 * fields behind [DataMember] get/set properties, so the whole tree serializes as one nested data
 * contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Utilidades
{
    /// <summary>
    /// Selection and validation state exist only on the expediente, not on each document, finca or
    /// client, so a single ErrorValidacion and ValidateOK pair covers the whole tree.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAperturaExpedienteSHModel
    {

        #region Atributos
        private String _Delegacion = "";
        private int _CodigoExpediente = 0;
        private String _Expediente = "";
        private String _ExpedienteBanco = "";
        private String _ExpedienteOrigen = "";
        private int _CodigoProcedencia = 0;
        private String _Procedencia = "";
        private String _CodigoOficina = "";
        private String _Oficina = "";

        /// <summary>
        /// The lists start empty so items can be added right after new. A list still ends up null
        /// if a setter is given null, or if a payload omits it, because DataContractSerializer does
        /// not run these initializers.
        /// </summary>
        private List<DocumentoEx> _DocumentosE = new List<DocumentoEx>();
        private List<FincaEx> _FincasE = new List<FincaEx>();
        private List<ClienteEx> _ClientesE = new List<ClienteEx>();

        private Boolean _Seleccionado = false;
        private String _ErrorValidacion = "";
        private Boolean _ValidateOK = false;
        #endregion

        [DataMember]
        public String Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataMember]
        public String Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        [DataMember]
        public String ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }
        [DataMember]
        public String ExpedienteOrigen
        {
            get { return _ExpedienteOrigen; }
            set { _ExpedienteOrigen = value; }
        }
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        public String Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        public String CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }
        [DataMember]
        public String Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }
        /// <summary>
        /// The getter hands out the live list, so a caller's Add or Remove changes this model
        /// directly. The setter stores the caller's list without copying it, so both sides share it
        /// afterwards.
        /// </summary>
        [DataMember]
        public List<DocumentoEx> DocumentosE
        {
            get { return _DocumentosE; }
            set { _DocumentosE = value; }
        }
        [DataMember]
        public List<FincaEx> FincasE
        {
            get { return _FincasE; }
            set { _FincasE = value; }
        }
        [DataMember]
        public List<ClienteEx> ClientesE
        {
            get { return _ClientesE; }
            set { _ClientesE = value; }
        }

        [DataMember]
        public Boolean Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
        [DataMember]
        public String ErrorValidacion
        {
            get { return _ErrorValidacion; }
            set { _ErrorValidacion = value; }
        }
        [DataMember]
        public Boolean ValidateOK
        {
            get { return _ValidateOK; }
            set { _ValidateOK = value; }
        }

        /// <summary>
        /// Constructing with new runs the initializers above and yields three empty, non-null
        /// lists.
        /// </summary>
        public EntAperturaExpedienteSHModel() { }

    }

    /// <summary>
    /// DocumentoEx repeats the document fields of EntAperturaExpedienteModel with the same names
    /// and types and adds none. A flat record's document therefore maps onto one DocumentoEx
    /// property by property.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DocumentoEx {

         #region Atributos
         private int _CodigoDocumento = 0;
         private String _Documento = "";
         /// <summary>
         /// As in the flat model, an unset date reads as DateTime.MinValue.
         /// </summary>
         private DateTime _FechaFirma = DateTime.MinValue;
         private String _NumProtocolo = "";
         private Decimal _ValorEscriturado = 0;

         private Boolean _DocumentoGrupoVtoHacienda = false;
         private Boolean _DocumentoGrupoVtoRegistro = false;
         private Boolean _DocumentoEsCancelacion = false;
         
        #endregion

        [DataMember]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }
        [DataMember]
        public String Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }
        [DataMember]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }
        [DataMember]
        public String NumProtocolo
        {
            get { return _NumProtocolo; }
            set { _NumProtocolo = value; }
        }
        [DataMember]
        public Decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }
        [DataMember]
        public Boolean DocumentoGrupoVtoRegistro
        {
            get { return _DocumentoGrupoVtoRegistro; }
            set { _DocumentoGrupoVtoRegistro = value; }
        }
        [DataMember]
        public Boolean DocumentoGrupoVtoHacienda
        {
            get { return _DocumentoGrupoVtoHacienda; }
            set { _DocumentoGrupoVtoHacienda = value; }
        }
        [DataMember]
        public Boolean DocumentoEsCancelacion
        {
            get { return _DocumentoEsCancelacion; }
            set { _DocumentoEsCancelacion = value; }
        }
    }

    /// <summary>
    /// FincaEx extends the flat model's Finca, CodigoRegistro and NumeroRegistro with TipoInmueble,
    /// Tomo, Libro, Folio and PoblacionRegistro. Its numeric members default to 0, which cannot be
    /// told apart from a stored zero.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FincaEx {

        #region Atributos
        private String _Finca = "";        
        private String _TipoInmueble = "";
        /// <summary>
        /// Tomo, Libro and Folio are ints, so a value with letters or leading zeros cannot be held
        /// in them.
        /// </summary>
        private int _Tomo = 0;
        private int _Libro = 0;
        private int _Folio = 0;
        private int _CodigoRegistro = 0;
        private int _NumeroRegistro = 0;
        private String _PoblacionRegistro = "";
     

        #endregion

        [DataMember]
        public String Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }

        [DataMember]
        public String TipoInmueble
        {
            get { return _TipoInmueble; }
            set { _TipoInmueble = value; }
        }
        [DataMember]
        public int Tomo
        {
            get { return _Tomo; }
            set { _Tomo = value; }
        }
        [DataMember]
        public int Libro
        {
            get { return _Libro; }
            set { _Libro = value; }
        }
        [DataMember]
        public int Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }
        [DataMember]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        [DataMember]
        public int NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }
        [DataMember]
        public String PoblacionRegistro
        {
            get { return _PoblacionRegistro; }
            set { _PoblacionRegistro = value; }
        }

    }

    /// <summary>
    /// ClienteEx repeats the client identity fields of the flat model and adds Rol as a free
    /// string. Nothing here stops the same NIF appearing more than once in ClientesE, for example
    /// with two different Rol values.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ClienteEx {

        #region Atributos
        private String _NIFCliente = "";
        private String _NombreCliente = "";
        private String _Ape1Cliente = "";
        private String _Ape2Cliente = "";
        private String _Rol = "";

        #endregion

        [DataMember]
        public String NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }
        [DataMember]
        public String NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }
        [DataMember]
        public String Ape1Cliente
        {
            get { return _Ape1Cliente; }
            set { _Ape1Cliente = value; }
        }
        [DataMember]
        public String Ape2Cliente
        {
            get { return _Ape2Cliente; }
            set { _Ape2Cliente = value; }
        }
        [DataMember]
        public String Rol
        {
            get { return _Rol; }
            set { _Rol = value; }
        }

    }

}
