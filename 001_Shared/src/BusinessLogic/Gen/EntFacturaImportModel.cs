/*
 * Carries one imported invoice as plain values: header data, a Fila number, an Error text and a
 * list of Productos lines, with no Field wrappers or database mapping. Strings start empty,
 * numbers start at zero, FechaFactura starts at DateTime.MinValue, IdSujetoPasivo starts at null
 * and Productos starts as an empty list. DataContractSerializer does not run these initializers,
 * so a deserialized instance holds null for any string or list missing from the payload.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntFacturaImportModel
    {
        private int _Fila = 0;
        private int _Tipo = 0;
        private DateTime _FechaFactura = DateTime.MinValue;
        private int _CodigoUnidadOperativa = 0;
        private string _NombreUnidadOperativa = "";
        private string _DocumentoIdentificativo = "";
        /// <summary>
        /// This is the only nullable member: null keeps an unset subject apart from an id of 0,
        /// which the int fields cannot express.
        /// </summary>
        private int? _IdSujetoPasivo = null;
        private string _SujetoPasivo = "";
        private string _ObservacionesPie = "";
        /// <summary>
        /// Error starts empty, but after deserialization it may also be null, so check for both.
        /// </summary>
        private string _Error = "";
        private string _NumeroFacturaAbono = "";

        private decimal _BI = 0;
        private string _NumeroFacturaBanco = "";

        /// <summary>
        /// Created non-null so lines can be added straight away; the Productos setter can still
        /// replace it with another list or with null.
        /// </summary>
        private List<EntLineaFacturaImportModel> _Productos = new List<EntLineaFacturaImportModel>();

        [DataMember]
        public int Fila
        {
            get => _Fila;
            set => _Fila = value;
        }

        [DataMember]
        public int Tipo
        {
            get => _Tipo;
            set => _Tipo = value;
        }

        [DataMember]
        public DateTime FechaFactura
        {
            get => _FechaFactura;
            set => _FechaFactura = value;
        }

        [DataMember]
        public int CodigoUnidadOperativa
        {
            get => _CodigoUnidadOperativa;
            set => _CodigoUnidadOperativa = value;
        }

        [DataMember]
        public string NombreUnidadOperativa
        {
            get => _NombreUnidadOperativa;
            set => _NombreUnidadOperativa = value;
        }

        [DataMember]
        public string DocumentoIdentificativo
        {
            get => _DocumentoIdentificativo;
            set => _DocumentoIdentificativo = value;
        }

        [DataMember]
        public int? IdSujetoPasivo
        {
            get => _IdSujetoPasivo;
            set => _IdSujetoPasivo = value;
        }

        [DataMember]
        public string SujetoPasivo
        {
            get => _SujetoPasivo;
            set => _SujetoPasivo = value;
        }

        [DataMember]
        public string ObservacionesPie
        {
            get => _ObservacionesPie;
            set => _ObservacionesPie = value;
        }

        [DataMember]
        public string Error
        {
            get => _Error;
            set => _Error = value;
        }

        [DataMember]
        public string NumeroFacturaAbono
        {
            get => _NumeroFacturaAbono;
            set => _NumeroFacturaAbono = value;
        }

        /// <summary>
        /// BI is stored as given; nothing here sums it from Productos.
        /// </summary>
        [DataMember]
        public decimal BI
        {
            get => _BI;
            set => _BI = value;
        }

        [DataMember]
        public List<EntLineaFacturaImportModel> Productos
        {
            get => _Productos;
            set => _Productos = value;
        }

        [DataMember]
        public string NumeroFacturaBanco
        {
            get => _NumeroFacturaBanco;
            set => _NumeroFacturaBanco = value;
        }
    }
}
