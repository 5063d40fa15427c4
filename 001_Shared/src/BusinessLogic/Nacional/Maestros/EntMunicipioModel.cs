/*
 * Plain data holder for a municipality row together with its province, country, autonomous
 * community and island details. Each property carries a DataTableColumnAssignation attribute
 * naming the column it is read from, plus a DataMember attribute for data-contract serialization;
 * MultiSeleccion has neither. Unlike the request classes in this folder, it does not derive from
 * GenericModel, holds ordinary values instead of Field objects and declares no relations. Whatever
 * fills it must therefore supply the joined PAI, CAU, PRO and ISL columns under exactly these
 * names.
 */
using System;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract]
    public class EntMunicipioModel 
    {
        #region Variables miembro

        /// <summary>
        /// Nothing here is nullable, so an unset code reads as 0 and an unset name as an empty
        /// string, the same as a stored 0 or empty text.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _CodigoIneProvincia = "";
        private string _CodigoIne = "";
        /// <summary>
        /// DateTime is a value type, so both dates hold DateTime.MinValue until a value is
        /// assigned.
        /// </summary>
        private DateTime _FechaAltaBaseDatos = DateTime.MinValue;
        private DateTime _FechaModificacionBaseDatos = DateTime.MinValue;
        private string _Usuario = "";
        private int _CodigoSkynet = 0;
        private int _CodigoIsla = 0;
        private string _Provincia = "";
        private string _CodigoProvincia = "";
        private int _CodigoPais = 0;
        private string _CodigoINEPais = "";
        private string _Pais = "";
        private int _CodigoComunidadAutonoma = 0;
        private string _ComunidadAutonoma = "";
        private int _CodigoINEComunidadAutonoma = 0;
        private string _NombreIsla = "";
        private bool _MultiSeleccion = false;
        
        #endregion

        #region Construcor

        /// <summary>
        /// Empty constructor: the initializers above already give every property its starting
        /// value.
        /// </summary>
        public EntMunicipioModel()
        {
        }

        #endregion

        #region Get properties

        [DataTableColumnAssignation("MUNCODIGO")]
        [global::System.Runtime.Serialization.DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// CodigoIne is text, while EntInmobiliariaRequest declares INMINEPOB as Int32 and joins it
        /// to this column. Comparing the two needs a conversion, for example "05" as text against 5
        /// as a number.
        /// </summary>
        [DataTableColumnAssignation("MUNCODINE")]
        [global::System.Runtime.Serialization.DataMember]
        public string CodigoIne
        {
            get { return _CodigoIne; }
            set
            {
                _CodigoIne = value;
            }
        }

        [DataTableColumnAssignation("MUNNOMBRE")]
        [global::System.Runtime.Serialization.DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set
            {
                _Nombre = value;
            }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [global::System.Runtime.Serialization.DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set
            {
                _Provincia = value;
            }
        }

        /// <summary>
        /// MUNCODPRV is held as a string here, yet EntInmobiliariaRequest joins its Int32 INMINEPRO
        /// against this same column.
        /// </summary>
        [DataTableColumnAssignation("MUNCODPRV")]
        [global::System.Runtime.Serialization.DataMember]
        public string CodigoIneProvincia
        {
            get { return _CodigoIneProvincia; }
            set
            {
                _CodigoIneProvincia = value;
            }
        }

        [DataTableColumnAssignation("MUNALTABD")]
        [global::System.Runtime.Serialization.DataMember]
        public DateTime FechaAltaBaseDatos
        {
            get { return _FechaAltaBaseDatos; }
            set
            {
                _FechaAltaBaseDatos = value;
            }
        }

        [DataTableColumnAssignation("MUNMODBD")]
        [global::System.Runtime.Serialization.DataMember]
        public DateTime FechaModificacionBaseDatos
        {
            get { return _FechaModificacionBaseDatos; }
            set
            {
                _FechaModificacionBaseDatos = value;
            }
        }

        [DataTableColumnAssignation("MUNUSUARIO")]
        [global::System.Runtime.Serialization.DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set
            {
                _Usuario = value;
            }
        }

        /// <summary>
        /// The country, province and community columns are outside the MUN set and must come from
        /// whatever joined query fills this model.
        /// </summary>
        [DataTableColumnAssignation("PAICODIGO")]
        [global::System.Runtime.Serialization.DataMember]
        public int CodigoPais
        {
            get { return _CodigoPais; }
            set
            {
                _CodigoPais = value;
            }
        }

        [DataTableColumnAssignation("PAICODINE")]
        [global::System.Runtime.Serialization.DataMember]
        public string CodigoINEPais
        {
            get { return _CodigoINEPais; }
            set
            {
                _CodigoINEPais = value;
            }
        }

        [DataTableColumnAssignation("PAINOMBRE")]
        [global::System.Runtime.Serialization.DataMember]
        public string Pais
        {
            get { return _Pais; }
            set
            {
                _Pais = value;
            }
        }

        /// <summary>
        /// The column name is written as ProCodigo, the only mixed-case name in this class, and the
        /// value is held as a string rather than an int.
        /// </summary>
        [DataTableColumnAssignation("ProCodigo")]
        [global::System.Runtime.Serialization.DataMember]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set
            {
                _CodigoProvincia = value;
            }
        }

        [DataTableColumnAssignation("CAUCODIGO")]
        [global::System.Runtime.Serialization.DataMember]

        public int CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set
            {
                _CodigoComunidadAutonoma = value;
            }
        }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [global::System.Runtime.Serialization.DataMember]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set
            {
                _ComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// The community INE code is an int, while the country INE code PAICODINE is a string, so
        /// the two INE codes use different types.
        /// </summary>
        [DataTableColumnAssignation("CAUCODINE")]
        [global::System.Runtime.Serialization.DataMember]
        public int CodigoINEComunidadAutonoma
        {
            get { return _CodigoINEComunidadAutonoma; }
            set
            {
                _CodigoINEComunidadAutonoma = value;
            }
        }

        [DataTableColumnAssignation("MUNCODSKY")]
        [global::System.Runtime.Serialization.DataMember]
        public int CodigoSkynet
        {
            get { return _CodigoSkynet; }
            set
            {
                _CodigoSkynet = value;
            }
        }

        /// <summary>
        /// The island code comes from the municipality row (MUNCODISL), and the island name from
        /// the separate ISLNOMBRE column.
        /// </summary>
        [DataTableColumnAssignation("MUNCODISL")]
        [global::System.Runtime.Serialization.DataMember]
        public int CodigoIsla
        {
            get { return _CodigoIsla; }
            set
            {
                _CodigoIsla = value;
            }
        }

        [DataTableColumnAssignation("ISLNOMBRE")]
        [global::System.Runtime.Serialization.DataMember]
        public string NombreIsla
        {
            get { return _NombreIsla; }
            set
            {
                _NombreIsla = value;
            }
        }

        /// <summary>
        /// Carries no DataTableColumnAssignation and no DataMember, so it is not read from any
        /// column, and data-contract serialization leaves it out. After a DataContractSerializer
        /// round trip it is false; as a field of a [Serializable] type, it is still written by
        /// formatters that honour that attribute.
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set
            {
                _MultiSeleccion = value;
            }
        }

        #endregion
    }

}
