/*
 * Holds one row of a person's other identity documents as plain typed values, with each property
 * naming its column through DataTableColumnAssignation. Nothing here validates or links the
 * values. Ids default to 0, text to an empty string and dates to DateTime.MinValue until they are
 * assigned.
 */
using System;
using System.Runtime.Serialization;

using Generic;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntPersonaOtrosDocumentosIdentificativosModel
    {
        private int _Id = 0;
        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private int _IdPersona = 0;
        [DataMember]
        [DataTableColumnAssignation("IdPersona")]
        public int IdPersona
        {
            get { return _IdPersona; }
            set { _IdPersona = value; }
        }

        private int _IdTipoDocumentoIdentificativo = 0;
        [DataMember]
        [DataTableColumnAssignation("IdTipoDocumentoIdentificativo")]
        public int IdTipoDocumentoIdentificativo
        {
            get { return _IdTipoDocumentoIdentificativo; }
            set { _IdTipoDocumentoIdentificativo = value; }
        }

        private string _NumeroDocumentoIdentificativo = "";
        [DataMember]
        [DataTableColumnAssignation("NumeroDocumentoIdentificativo")]
        public string NumeroDocumentoIdentificativo
        {
            get { return _NumeroDocumentoIdentificativo; }
            set { _NumeroDocumentoIdentificativo = value; }
        }

        /// <summary>
        /// DateTime cannot be null, so DateTime.MinValue is the value an unset date holds. The two
        /// validity dates are set independently, and no ordering is kept between VigenciaDesde and
        /// VigenciaHasta.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        private DateTime _VigenciaHasta = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        private DateTime _FechaBaja = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// Reads column TipoDocumentoIdentificativo, the alias that
        /// EntPersonaOtrosDocumentosIdentificativosRequest gives to
        /// TipoDocumentoIdentificativo.Nombre. It therefore holds the document type's name, while
        /// IdTipoDocumentoIdentificativo holds its id, and the two are not kept in step here.
        /// </summary>
        private string _TipoDocumentoIdentificativo = "";
        [DataMember]
        [DataTableColumnAssignation("TipoDocumentoIdentificativo")]
        public string TipoDocumentoIdentificativo
        {
            get { return _TipoDocumentoIdentificativo; }
            set { _TipoDocumentoIdentificativo = value; }
        }

    }
}
