/*
 * Holds one record as a plain serializable class with no behaviour. Each scalar property maps
 * through DataTableColumnAssignation to a column, either SCC-prefixed or a name column such as
 * MUNNOMBRE. ProcedenciasSSCC is the one member that names no column. Defaults are 0, empty
 * strings and DateTime.MinValue.
 */
namespace Shared.BusinessLogic.Nacional.Maestros
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;
    using Shared.Tipos;
    using Generic.Validation;

    [Serializable]
    [DataContract]
    public class EntServicioCentralModel
    {
        /// <summary>
        /// Codigo and the SCC columns that follow describe a single row; the setters do no
        /// checking, so any int is accepted and string properties accept null.
        /// </summary>
        private int _Codigo = 0;
        [DataTableColumnAssignation("SCCCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        private string _Nombre = "";
        [DataTableColumnAssignation("SCCNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private string _Direccion = "";
        [DataTableColumnAssignation("SCCDIRECI")]
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        private string _Telefono = "";
        [DataTableColumnAssignation("SCCTELEFO")]
        [DataMember]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        private string _Observaciones = "";
        [DataTableColumnAssignation("SCCOBSERV")]
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        private string _Email = "";
        [DataTableColumnAssignation("SCCE_MAIL")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private string _Fax = "";
        [DataTableColumnAssignation("SCCTELFAX")]
        [DataMember]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        private string _CodigoPostal = "";
        [DataTableColumnAssignation("SCCCODPOS")]
        [DataMember]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// The INE province and municipality codes are held as text, while INEComunidadAutonoma
        /// below is an int; none of them is parsed or checked here.
        /// </summary>
        private string _INEProvincia = "";
        [DataTableColumnAssignation("SCCINEPRO")]
        [DataMember]
        public string INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        private string _INEMunicipio = "";
        [DataTableColumnAssignation("SCCINEPOB")]
        [DataMember]
        public string INEMunicipio
        {
            get { return _INEMunicipio; }
            set { _INEMunicipio = value; }
        }

        private int _INEComunidadAutonoma = 0;
        [DataTableColumnAssignation("SCCINECCA")]
        [DataMember]
        public int INEComunidadAutonoma
        {
            get { return _INEComunidadAutonoma; }
            set { _INEComunidadAutonoma = value; }
        }

        private string _Contacto = "";
        [DataTableColumnAssignation("SCCCONTAC")]
        [DataMember]
        public string Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        /// <summary>
        /// CodigoProveedor and CodigoTarifaProveedor hold the SCCCODPRV and SCCCODPTA codes; the
        /// matching names come separately in Proveedor and TarifaProveedor, from PRVNOMBRE and
        /// TARNOMBRE.
        /// </summary>
        private int _CodigoProveedor = 0;
        [DataTableColumnAssignation("SCCCODPRV")]
        [DataMember]
        public int CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        private int _CodigoTarifaProveedor = 0;
        [DataTableColumnAssignation("SCCCODPTA")]
        [DataMember]
        public int CodigoTarifaProveedor
        {
            get { return _CodigoTarifaProveedor; }
            set { _CodigoTarifaProveedor = value; }
        }

        /// <summary>
        /// Starts at DateTime.MinValue; if SCCFECBAJ is never assigned the property keeps that
        /// value, which readers must tell apart from a real date.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        [DataTableColumnAssignation("SCCFECBAJ")]
        [DataMember]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        /// <summary>
        /// From here the properties map to columns without the SCC prefix (MUNNOMBRE, PRONOMBRE1,
        /// CAUNOMBRE, PRVNOMBRE, TARNOMBRE), so the source row must contain these exact names for
        /// them to be filled.
        /// </summary>
        private string _Municipio = "";
        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        private string _Provincia = "";
        /// <summary>
        /// Mapped to PRONOMBRE1, not the PRONOMBRE used by the other models in this namespace, so
        /// the source must expose that exact column name.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE1")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        private string _ComunidadAutonoma = "";
        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        private string _Proveedor = "";
        [DataTableColumnAssignation("PRVNOMBRE")]
        [DataMember]
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        private string _TarifaProveedor = "";
        [DataTableColumnAssignation("TARNOMBRE")]
        [DataMember]
        public string TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }

        /// <summary>
        /// Unlike every other property here it names no column; it starts as an empty list, is
        /// serialized as a DataMember, and its setter can replace it, even with null.
        /// </summary>
        private List<EntProcedenciaServicioCentralModel> _ProcedenciasSSCC = new List<EntProcedenciaServicioCentralModel>();
        [DataMember]
        public List<EntProcedenciaServicioCentralModel> ProcedenciasSSCC
        {
            get { return _ProcedenciasSSCC; }
            set { _ProcedenciasSSCC = value; }
        }
    }
}
