/*
 * Carries one address row, plus text about its place, as a serializable data-contract class whose
 * properties are tagged with column names. Every property has a plain pass-through getter and
 * setter. Unlike the other models, it is not paired here with a GenericModel request.
 */
namespace Shared.BusinessLogic.Skynet.Global
{
    #region Using

    using Generic.ModeledBusiness;
    using System;
    using System.Runtime.Serialization;
    using Generic.Interfaces;

    #endregion

    #region Clases

    /// <summary>
    /// All fifteen properties are DataMembers, so each one travels in data-contract serialization
    /// under its property name, whatever column tag it carries.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class EntDireccionModel : Generic.Interfaces.IDocumentacion
    {
        #region Constructores

        public EntDireccionModel()
        { }

        #endregion

        #region Variables

        private int _Id = 0;
        private int _IdMunicipio = 0;
        private string _TipoVia = "";
        private string _NombreVia = "";
        private string _Numero = "";
        private string _Escalera = "";
        private string _Planta = "";
        private string _Puerta = "";
        private string _CodigoPostal = "";
        /// <summary>
        /// FechaBaja defaults to DateTime.MinValue, so an unset date has to be detected by
        /// comparing against MinValue.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;
        /// <summary>
        /// The only nullable id: null means no general street type, whereas IdMunicipio and
        /// IdProvincia fall back to 0.
        /// </summary>
        private int? _IdTipoViaGeneral = null;

        /// <summary>
        /// This second group holds names and combined text strings. Nothing in the class builds
        /// them from the address parts above, so they change only when set.
        /// </summary>
        private string _DireccionCompleta = "";
        private string _ViaCompleta = "";
        private string _Municipio = "";
        private int _IdProvincia = 0;
        private string _Provincia = "";
        private string _Pais = "";
        private string _TipoViaGeneral = "";


        #endregion

        #region Propiedades

        /// <summary>
        /// Id
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }


        /// <summary>
        /// FechaBaja
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }


        /// <summary>
        /// IdMunicipio
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("IdMunicipio")]
        public int IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }


        /// <summary>
        /// TipoVia
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("TipoVia")]
        public string TipoVia
        {
            get { return _TipoVia; }
            set { _TipoVia = value; }
        }


        /// <summary>
        /// NombreVia
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("NombreVia")]
        public string NombreVia
        {
            get { return _NombreVia; }
            set { _NombreVia = value; }
        }


        /// <summary>
        /// Numero
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("Numero")]
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }


        /// <summary>
        /// Escalera
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("Escalera")]
        public string Escalera
        {
            get { return _Escalera; }
            set { _Escalera = value; }
        }


        /// <summary>
        /// Planta
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("Planta")]
        public string Planta
        {
            get { return _Planta; }
            set { _Planta = value; }
        }


        /// <summary>
        /// Puerta
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("Puerta")]
        public string Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }


        /// <summary>
        /// CodigoPostal
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("CodigoPostal")]
        public string CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("DireccionCompleta")]
        public string DireccionCompleta
        {
            get { return _DireccionCompleta; }
            set { _DireccionCompleta = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// The int IdProvincia is tagged "Provincia", while the string Provincia below is tagged
        /// "NombreProvincia". Property names and column tags do not line up here, so mapping by
        /// name alone would cross them.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("Provincia")]
        public int IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }
        
        [DataMember()]
        [DataTableColumnAssignation("ViaCompleta")]
        public string ViaCompleta
        {
            get { return _ViaCompleta; }
            set { _ViaCompleta = value; }
        }

        /// <summary>
        /// Holds the province name under the column tag "NombreProvincia", not "Provincia".
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("NombreProvincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("Pais")]
        public string Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        

        /// <summary>
        /// IdTipoViaGeneral
        /// </summary>    
        [DataMember()]
        [DataTableColumnAssignation("IdTipoViaGeneral")]
        public int? IdTipoViaGeneral
        {
            get { return _IdTipoViaGeneral; }
            set { _IdTipoViaGeneral = value; }
        }

        /// <summary>
        /// Holds the text of the general street type alongside the nullable IdTipoViaGeneral. Its
        /// value is set independently of that id.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TipoViaGeneral")]
        public string TipoViaGeneral
        {
            get { return _TipoViaGeneral; }
            set { _TipoViaGeneral = value; }
        }
        #endregion
    }
    #endregion
}
