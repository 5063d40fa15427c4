/*
 * Data-contract result for one exported record. It carries the record's Delegacion, Expediente and
 * ExpedienteHercules, its TipoOperacion, the current and next Hito, a Resultado text, the
 * documents involved and a DocumentosCorrectos flag. Every member is a plain get/set pair with no
 * logic, so whatever builds the result fills each value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Interfaces;
using Generic.Validation;


namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC
{
    [DataContract()]
    public class EntExportacionResultadoModel
    {
        private string _Delegacion = "";
        private string _Expediente = "";
        private string _ExpedienteHercules = "";
        private string _TipoOperacion = "";
        private string _HitoActual = "";
        private string _HitoSiguiente = "";
        private string _Resultado = "";
        /// <summary>
        /// ListaDocumentos is an empty list only for objects built with new. After deserialization
        /// it is null unless the message carries it, and the setter also accepts null.
        /// </summary>
        private List<EntExportacionDocumentoModel> _ListaDocumentos = new List<EntExportacionDocumentoModel>();
        /// <summary>
        /// DocumentosCorrectos is independent of ListaDocumentos: nothing here derives it from the
        /// list's contents, so it stays false until set.
        /// </summary>
        private bool _DocumentosCorrectos = false;
        public EntExportacionResultadoModel()
        {}
        [DataMember()]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember()]
        public string Expediente
        {
            get{return _Expediente;}
            set { _Expediente = value; }
        }
        [DataMember()]
        public string ExpedienteHercules
        {
            get { return _ExpedienteHercules; }
            set { _ExpedienteHercules = value; }
        }
        [DataMember()]
        public string TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }
        /// <summary>
        /// This class names the current milestone HitoActual, while EntExportacionResumenModel
        /// calls the same kind of value Hito.
        /// </summary>
        [DataMember()]
        public string HitoActual
        {
            get { return _HitoActual; }
            set { _HitoActual = value; }
        }
        [DataMember()]
        public string HitoSiguiente
        {
            get { return _HitoSiguiente; }
            set { _HitoSiguiente = value;}
        }
        [DataMember()]
        public string Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }
        [DataMember()]
        public List<EntExportacionDocumentoModel> ListaDocumentos
        {
            get
            {
                return _ListaDocumentos;
            }
            set
            {
                _ListaDocumentos=value;
            }
        }
        [DataMember()]
        public bool DocumentosCorrectos
        {
            get { return _DocumentosCorrectos; }
            set { _DocumentosCorrectos = value; }
        }

    }
}
