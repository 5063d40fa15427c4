/*
 * Holds one record of integer codes, contact details and address text as a plain data contract.
 * Each value lives in a private field and is exposed through a property that is marked for
 * serialization and tagged with a column-name string. Fields start at 0 or an empty string, so a
 * new instance carries no nulls. No logic runs beyond simple get and set.
 */
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntInmobiliariaModel 
    {
        #region Atributos internos
        /// <summary>
        /// Integer codes default to 0, so a reader cannot tell an unset code from one that was
        /// actually assigned 0.
        /// </summary>
        int _Codigo = 0;
        int _CodigoINEPoblacion = 0;
        int _CodigoINEProvincia = 0;
        /// <summary>
        /// Strings default to "" rather than null, but the setters accept null unchecked, so that
        /// default holds only until a caller assigns null.
        /// </summary>
        string _Nombre = "";
        string _NIF = "";
        string _Telefono = "";
        string _Telefono2 = "";
        string _Fax = "";
        string _Email = "";
        string _CodigoPostal = "";
        string _Direccion = "";
        string _Observacion = "";
        string _PersonaContacto = "";
        string _Municipio = "";
        string _Provincia = "";
        #endregion
        public EntInmobiliariaModel()
            : base()
        {
        }

        #region Propiedades

        /// <summary>
        /// DataMember is what makes DataContractSerializer include a property. The private fields
        /// carry no such attribute, so these properties alone define the serialized shape.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INMCODINT")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMINEPOB")]
        public int CodigoINEPoblacion
        {
            get { return _CodigoINEPoblacion; }
            set { _CodigoINEPoblacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMINEPRO")]
        public int CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set { _CodigoINEProvincia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNUMNIF")]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNUMTE1")]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNUMTE2")]
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNUMFAX")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INM_EMAIL")]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        /// <summary>
        /// The postal code is kept as text rather than int, so a value such as "08001" keeps its
        /// leading zero.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("INMCODPOS")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMDIRECI")]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMOBSERV")]
        public string Observacion
        {
            get { return _Observacion; }
            set { _Observacion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMPERCON")]
        public string PersonaContacto
        {
            get { return _PersonaContacto; }
            set { _PersonaContacto = value; }
        }


        /// <summary>
        /// Municipio and Provincia are tagged with column names that lack the INM prefix every
        /// other property here shares. Whatever fills them must therefore supply those two extra
        /// columns alongside the INM ones.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        #endregion



    }
}
