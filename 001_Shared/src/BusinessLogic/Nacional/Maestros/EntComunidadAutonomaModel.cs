/*
 * Holds one INTCOMAUT row as plain values: its code, country code, name, INE code, audit dates and
 * user, plus the PAINOMBRE and PAICODINE values. Every property carries the column string that the
 * matching Field in EntComunidadAutonomaRequest uses. The last two columns are the ones that
 * request declares on INTPAISES rather than INTCOMAUT, so they are filled from the related table,
 * not the row itself.
 */
using System;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntComunidadAutonomaModel
    {
        int _Codigo = 0;
        int _CodigoPais = 0;
        string _Nombre = "";
        int _CodigoINE = 0;
        /// <summary>
        /// DateTime.MinValue marks an unset audit date for objects made with new. A deserialized
        /// instance that lacks these members gets default(DateTime), which is the same value.
        /// </summary>
        DateTime _AltaBD = DateTime.MinValue;
        DateTime _ModificacionBD = DateTime.MinValue;
        string _UsuarioBD = "";

        string _Pais = "";
        /// <summary>
        /// Kept as a string although CodigoINE is an int, which matches the DbType.String the
        /// request gives PAICODINE.
        /// </summary>
        string _CodigoPaisINE = "";

        public EntComunidadAutonomaModel()
        { }

        [DataMember]
        [DataTableColumnAssignation("CAUCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUCODPAI")]
        public int CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUCODINE")]
        public int CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUALTABD")]
        public DateTime AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUMODBD")]
        public DateTime ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CAUUSUARIO")]
        public string UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PAINOMBRE")]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PAICODINE")]
        public string CodigoPaisINE
        {
            get { return _CodigoPaisINE; }
            set { _CodigoPaisINE = value; }
        }
    }
}
