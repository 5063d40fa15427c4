/*
 * Pairs a centre code with an office code and a CodigoProcedencia value, and adds descriptive
 * strings shown in a combo box. Each property is a plain getter and setter over a field that
 * defaults to 0 or "". Each also carries DataMember and a DataTableColumnAssignation name:
 * CEO-prefixed names for the codes, and CEN, MUN, OFI and PRO prefixes in the combo region.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.BusinessLogic.Nacional;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// When DataContractSerializer deserializes an instance, initializers do not run, so any string
    /// missing from the payload is null rather than "".
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntCentroFormalizacionOficinaModel    
    {
        /// <summary>
        /// _CodigoOficina is a string while the other two codes are ints, so an office code keeps
        /// leading zeros or letters exactly as given.
        /// </summary>
        int _Codigo = 0;
        int _CodigoCentro = 0;
        string _CodigoOficina = "";
        int _CodigoProcedencia = 0;

        // información combobox
        string _Centro = "";
        /// <summary>
        /// Display strings start as "", so a combo filled from a new instance shows blanks rather
        /// than null.
        /// </summary>
        string _Direccion = "";
        string _Telefono = "";
        string _Municipio = "";
        string _Email = "";
        string _Oficina = "";
        string _Procedencia = "";

        public EntCentroFormalizacionOficinaModel()
        {
        }

        /// <summary>
        /// The key properties below store and return values unchanged, with no range or format
        /// checks.
        /// </summary>
        [DataTableColumnAssignation("CEOCODIGO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("CEOCODCEN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoCentro
        {
            get { return _CodigoCentro; }
            set { _CodigoCentro = value; }
        }

        [DataTableColumnAssignation("CEOCODOFI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        [DataTableColumnAssignation("CEOCODPRO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        #region combobox

        /// <summary>
        /// Descriptive text stored beside the codes. Nothing here keeps Centro in step with
        /// CodigoCentro or Oficina with CodigoOficina.
        /// </summary>
        [DataTableColumnAssignation("CENNOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Centro
        {
            get { return _Centro; }
            set { _Centro = value; }
        }

        [DataTableColumnAssignation("CENDIRECI")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataTableColumnAssignation("MUNNOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataTableColumnAssignation("CENCORELE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// Bound to the single column CENTELEF1.
        /// </summary>
        [DataTableColumnAssignation("CENTELEF1")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataTableColumnAssignation("OFINOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        /// <summary>
        /// Text beside CodigoProcedencia; assigning one does not update the other.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        #endregion
    }
}
