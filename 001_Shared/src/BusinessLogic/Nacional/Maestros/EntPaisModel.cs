/*
 * Holds one PAI-prefixed row as plain properties, each bound to a column by
 * DataTableColumnAssignation and exposed as a DataMember. The nine column names match the Field
 * descriptors of EntPaisRequest, and this class carries those same values as ordinary int, string
 * and DateTime types with no validation.
 */
using System;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// EntPaisModel
    /// </summary>
    [Serializable, DataContract]
    public class EntPaisModel
    {
        /// <summary>
        /// Codigo starts at 0, so a new instance reads as code 0 until it is assigned.
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Nombre = "";

        /// <summary>
        /// Nombre
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAINOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Both database dates start at DateTime.MinValue rather than using a nullable type, so a
        /// date that was never set shows as the earliest DateTime value instead of null.
        /// </summary>
        private DateTime _FechaAltaBD = DateTime.MinValue;

        /// <summary>
        /// FechaAltaBD
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAIALTABD")]
        public DateTime FechaAltaBD
        {
            get { return _FechaAltaBD; }
            set { _FechaAltaBD = value; }
        }

        private DateTime _FechaModificacionBD = DateTime.MinValue;

        /// <summary>
        /// FechaModificacionBD
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAIMODBD")]
        public DateTime FechaModificacionBD
        {
            get { return _FechaModificacionBD; }
            set { _FechaModificacionBD = value; }
        }

        /// <summary>
        /// Like every string here, Usuario starts empty and is null only if a setter stores null.
        /// </summary>
        private string _Usuario = "";

        /// <summary>
        /// Usuario
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAIUSUARIO")]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        private string _CodigoINE = "";

        /// <summary>
        /// CodigoINE
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAICODINE")]
        public string CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }

        private string _PrefijoTelefono = "";

        /// <summary>
        /// PrefijoTelefono
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAIPRETEL")]
        public string PrefijoTelefono
        {
            get { return _PrefijoTelefono; }
            set { _PrefijoTelefono = value; }
        }

        /// <summary>
        /// Abreviatura and CodigoISO map to PAICODABR and PAICODISO. This class sets no length on
        /// them, while EntPaisRequest limits them to 2 and 3 characters.
        /// </summary>
        private string _Abreviatura = "";

        /// <summary>
        /// Abreviatura
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAICODABR")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        private string _CodigoISO = "";

        /// <summary>
        /// CodigoISO
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("PAICODISO")]
        public string CodigoISO
        {
            get { return _CodigoISO; }
            set { _CodigoISO = value; }
        }

        public EntPaisModel() :
            base()
        {
        }
    }
}
