/*
 * Holds the header data of one sanitation procedure, identified by an integer
 * ReferenciaProcedimiento that the tax, incident, SLA and task models in this namespace also
 * carry. It is a plain property bag with fourteen string fields for dates, origins, court, notary
 * and companies. Each string starts empty and is stored exactly as set. Nothing here is validated
 * or converted, so any code that orders or compares the Fecha fields must parse them first.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
    public class EntFicheroSaneamientoProcedimientoModel
    {
        /// <summary>
        /// Stays 0 until assigned. Because 0 is also the default, a record with reference 0 cannot
        /// be told apart from one whose reference was never set.
        /// </summary>
        private int _ReferenciaProcedimiento = 0;
        private string _FechaAltaProcedimiento = "";
        private string _OrigenAltaDCF = "";
        private string _OrigenAdjudicacion = "";
        private string _Territorial = "";
        private string _GestoriaInscripcion = "";
        private string _Protocolo = "";
        /// <summary>
        /// FechaDecreto and FechaTitulo are stored as text, so they keep whatever format the source
        /// data used.
        /// </summary>
        private string _FechaDecreto = "";
        private string _FechaTitulo = "";
        private string _Juzgado = "";
        private string _Notario = "";
        /// <summary>
        /// SociedadAdjudicataria and SociedadCesionaria are separate fields that take independent
        /// values, and nothing in this class ties one to the other.
        /// </summary>
        private string _SociedadAdjudicataria = "";
        private string _SociedadCesionaria = "";
        private string _FechaNotificacionDecreto = "";
        private string _FechaObtencionDocumentacion = "";

        public EntFicheroSaneamientoProcedimientoModel()
            : base()
        {
        }

        [DataMember]
        public int ReferenciaProcedimiento
        {
            get { return this._ReferenciaProcedimiento; }
            set { this._ReferenciaProcedimiento = value; }
        }

    [DataMember]
    public string FechaAltaProcedimiento
    {
      get { return this._FechaAltaProcedimiento; }
      set { this._FechaAltaProcedimiento = value; }
    }

    [DataMember]
    public string OrigenAltaDCF
    {
      get { return this._OrigenAltaDCF; }
      set { this._OrigenAltaDCF = value; }
    }

    [DataMember]
    public string OrigenAdjudicacion
    {
      get { return this._OrigenAdjudicacion; }
      set { this._OrigenAdjudicacion = value; }
    }

    [DataMember]
    public string Territorial
    {
      get { return this._Territorial; }
      set { this._Territorial = value; }
    }

    [DataMember]
    public string GestoriaInscripcion
    {
      get { return this._GestoriaInscripcion; }
      set { this._GestoriaInscripcion = value; }
    }

    [DataMember]
    public string Protocolo
    {
      get { return this._Protocolo; }
      set { this._Protocolo = value; }
    }

    [DataMember]
    public string FechaDecreto
    {
      get { return this._FechaDecreto; }
      set { this._FechaDecreto = value; }
    }

    [DataMember]
    public string Juzgado
    {
      get { return this._Juzgado; }
      set { this._Juzgado = value; }
    }

    [DataMember]
    public string FechaTitulo
    {
      get { return this._FechaTitulo; }
      set { this._FechaTitulo = value; }
    }

    [DataMember]
    public string Notario
    {
      get { return this._Notario; }
      set { this._Notario = value; }
    }

    [DataMember]
    public string SociedadAdjudicataria
    {
      get { return this._SociedadAdjudicataria; }
      set { this._SociedadAdjudicataria = value; }
    }

    [DataMember]
    public string SociedadCesionaria
    {
      get { return this._SociedadCesionaria; }
      set { this._SociedadCesionaria = value; }
    }

    [DataMember]
    public string FechaNotificacionDecreto
    {
      get { return this._FechaNotificacionDecreto; }
      set { this._FechaNotificacionDecreto = value; }
    }

    [DataMember]
    public string FechaObtencionDocumentacion
    {
      get { return this._FechaObtencionDocumentacion; }
      set { this._FechaObtencionDocumentacion = value; }
    }
    }
}
