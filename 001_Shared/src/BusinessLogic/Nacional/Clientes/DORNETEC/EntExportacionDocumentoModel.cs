/*
 * Data-contract carrier for one exported document. It holds a category id and name, a document
 * name and path, a date, a selection flag and a decimal file code. EntExportacionResultadoModel
 * keeps a list of these in ListaDocumentos.
 */
using System;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Interfaces;
using Generic.Validation;
using Generic.ExceptionHandler.Exceptions;

namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC
{
    [DataContract()]
    public class EntExportacionDocumentoModel
    {
        /// <summary>
        /// These defaults apply only to instances built with new. DataContractSerializer skips
        /// initializers, so a member missing from an incoming message arrives as null for strings
        /// and zero or false for the value types.
        /// </summary>
        private int _IdCategoria = 0;
        private string _Categoria = "";
        private string _Documento="";
        private string _RutaDocumento = "";
        /// <summary>
        /// DateTime is a value type and cannot be null, so checking for an unset date means
        /// comparing against DateTime.MinValue.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private bool _Seleccionado = false;
        private decimal _CodigoFichero = 0;
        public EntExportacionDocumentoModel()
        { }
        [DataMember()]
        public int IdCategoria
        {
            get { return _IdCategoria; }
            set { _IdCategoria = value; }
        }
        [DataMember()]
        public string Categoria
        {
            get{return _Categoria;}
            set { _Categoria = value; }
        }

        [DataMember()]
        public string Documento
        {
            get
            {
                return _Documento;
            }
            set 
            {
                _Documento = value;
            }
        }
        [DataMember()]
        public string RutaDocumento
        {
            get
            {
                return _RutaDocumento;
            }
            set
            {
                _RutaDocumento = value;
            }
        }
        [DataMember()]
        public DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }
        [DataMember()]
        public bool Seleccionado
        {
            get
            {
                return _Seleccionado;
            }
            set
            {
                _Seleccionado = value;
            }
        }
        [DataMember()]
        public decimal CodigoFichero
        {
            get
            {
                return _CodigoFichero;
            }
            set
            {
                _CodigoFichero = value;
            }
        }

    }
}
