/*
 * A plain data record holding a numeric Codigo and text fields for Nombre, Direccion, Municipio
 * and Provincia (each of the last two also with a CodigoINE value), two phones, a fax, an email
 * and Observaciones. Each property pairs a DataTableColumnAssignation column name with
 * [DataMember], so the DataContract serializer carries it. Getters and setters only read and write
 * the backing fields, with no validation or conversion. A new instance has Codigo 0 and every
 * string empty.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntTasadoraModel
    {
        #region Fields
        /// <summary>
        /// Fields start at 0 and empty rather than null. DataContractSerializer skips field
        /// initializers when it deserializes, so a member missing from an incoming payload leaves
        /// its string null instead of empty.
        /// </summary>
        int _Codigo = 0;
        /// <summary>
        /// Both CodigoINE values are kept as strings, not numbers, so any text such as a leading
        /// zero is stored exactly as given.
        /// </summary>
        string _CodigoINEMunicipio = "";
        string _CodigoINEProvincia = "";
        string _Nombre = "";
        string _Direccion = "";
        string _Municipio = "";
        string _Provincia = "";
        string _Telefono1 = "";
        string _Telefono2 = "";
        string _NumeroFax = "";
        string _Email = "";
        string _Observaciones = "";
        #endregion
        #region Constructors
        public EntTasadoraModel()
        {

        }

        #endregion
        #region Properties

        /// <summary>
        /// Codigo is the only numeric property. The attribute argument is the column name that the
        /// property is matched to.
        /// </summary>
        [DataTableColumnAssignation("TASCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }



        [DataTableColumnAssignation("TASINEMUN")]
        [DataMember]
        public string CodigoINEMunicipio
        {
            get { return _CodigoINEMunicipio; }
            set { _CodigoINEMunicipio = value; }
        }



        [DataTableColumnAssignation("TASINEPRV")]
        [DataMember]
        public string CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }



        [DataTableColumnAssignation("TASNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }



        [DataTableColumnAssignation("TASDIRECCI")]
        [DataMember]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }


        /// <summary>
        /// Municipio and Provincia use column names without the TAS prefix, unlike the rest of the
        /// record. They hold names that sit alongside the CodigoINE codes.
        /// </summary>
        [DataTableColumnAssignation("MUNNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }


        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }


        /// <summary>
        /// Telefono1, Telefono2 and NumeroFax are free text, and no format is checked on set.
        /// </summary>
        [DataTableColumnAssignation("TASTELEF1")]
        [DataMember]
        public string Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }



        [DataTableColumnAssignation("TASTELEF2")]
        [DataMember]
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }



        [DataTableColumnAssignation("TASNUMFAX")]
        [DataMember]
        public string NumeroFax
        {
            get { return _NumeroFax; }
            set { _NumeroFax = value; }
        }


        [DataTableColumnAssignation("TASCORELE")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }



        [DataTableColumnAssignation("TASOBSERV")]
        [DataMember]
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }


        #endregion
    }
}
