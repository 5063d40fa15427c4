/*
 * Holds one population-unit row read from a data table, and the DataTableColumnAssignation
 * attribute on each property names the column it is filled from. Besides the unit's own UNI
 * columns, it takes names from the MUNNOMBRE, PRONOMBRE and REGNOMBRE columns, so those values
 * come from columns outside the unit's own prefix.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que mapea los datos de una tabla física del Modelo de Datos.
    /// </summary>
    [DataContract]
    public class EntUnidadPoblacionalModel
    {
        #region Fields

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private string _Nombre = "";

        /// <summary>
        /// The INE municipality and province codes are kept as strings, while Codigo and
        /// CodigoRegistro are ints.
        /// </summary>
        private string _INEMunicipio = "";
        private string _INEProvincia = "";
        private int _CodigoRegistro = 0;
 
        /// <summary>
        /// These are the display names matching the three code columns above, each read from a
        /// column with its own prefix rather than UNI.
        /// </summary>
        private string _Municipio = "";
        private string _Provincia = "";
        private string _Registro = "";
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor de la clase business EntUnidadPoblacionalModel.
        /// </summary>
        public EntUnidadPoblacionalModel()
        { 
        }
        #endregion

        #region Properties


        /// <summary>
        /// Obtiene o establece Código .
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("UNICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Obtiene o establece Nombre .
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("UNINOMBRE")]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

       [DataMember]
        [DataTableColumnAssignation("UNICODMUN")]
        public string INEMunicipio
        {
            get { return _INEMunicipio; }
            set { _INEMunicipio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("UNICODPRO")]
        public string INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        /// <summary>
        /// CodigoRegistro is an int from UNICODREG, and Registro below is its name from REGNOMBRE.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("UNICODREG")]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }
        
        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// This is the same PRONOMBRE column that the Provincia field of EntTipoImpositivoRequest
        /// reads through its province join.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGNOMBRE")]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }
        #endregion
    }
}
