/*
 * Holds one document type record as plain values: a code, name, extension, icon, two record
 * timestamps and a user string. Each of the seven properties passes straight through to a backing
 * field, is marked DataMember for serialization and carries a TDO-prefixed column string. Dates
 * start at DateTime.MinValue and strings at "", so an unset value is never null on a new instance.
 */
using Generic.Extras;
using Generic.ModeledBusiness;
using Generic.PersistentData;
using Generic.Security;
using Generic.Validation;
using Shared.BusinessLogic;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Intranet
{
    [DataContract]
    public class EntTipoDocumentoModel
    {
        // Fields
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _Extension = "";
        private string _Icono = "";
        private DateTime _AltaBD = DateTime.MinValue;
        private DateTime _ModificadoBD = DateTime.MinValue;
        private string _Usuario = "";

        // Properties
        [DataMember]
        [DataTableColumnAssignation("TDOCODIGO")]
        public int Codigo { get => _Codigo; set => _Codigo = value; }

        [DataMember]
        [DataTableColumnAssignation("TDONOMBRE")]
        public string Nombre { get => _Nombre; set => _Nombre = value; }

        [DataMember]
        [DataTableColumnAssignation("TDOEXTENS")]
        public string Extension { get => _Extension; set => _Extension = value; }

        /// <summary>
        /// Icono maps to TDO_ICONO, with an underscore unlike the other TDO columns, so the string
        /// must be copied exactly.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TDO_ICONO")]
        public string Icono { get => _Icono; set => _Icono = value; }

        [DataMember]
        [DataTableColumnAssignation("TDOALTABD")]
        public DateTime AltaBD { get => _AltaBD; set => _AltaBD = value; }

        [DataMember]
        [DataTableColumnAssignation("TDOMODBD")]
        public DateTime ModificadoBD { get => _ModificadoBD; set => _ModificadoBD = value; }

        [DataMember]
        [DataTableColumnAssignation("TDOUSUARIO")]
        public string Usuario { get => _Usuario; set => _Usuario = value; }
    }
}
