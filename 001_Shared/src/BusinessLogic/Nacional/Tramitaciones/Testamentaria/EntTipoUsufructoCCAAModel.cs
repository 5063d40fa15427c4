/*
 * Holds one usufruct-by-community row as plain values, shaped like EntTipoSucesionCCAAModel. It
 * has int codes for the row, the usufruct type and the community, a string province code, and the
 * joined names of the usufruct type, community and province. Each property is tagged with a column
 * name and marked for DataContract serialization. The row's own columns are UCA-prefixed, and the
 * names use TUSUSUFRU, CAUNOMBRE and PRONOMBRE.
 */
#region Using Directives
using System;


using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Exceptions;
using Shared.Tipos;

using System.Runtime.Serialization;
using ShrServiceModel = System.Runtime.Serialization;

#endregion

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region EntTipoUsufructoCCAAModel

    /// <summary>
    /// Entity TipoUsufructoCCAA
    /// </summary>
    [Serializable]
    [DataContract()]    
    public class EntTipoUsufructoCCAAModel
    {
        #region ATRIBUTOS DEL MODELO

        /// <summary>
        /// Defaults are 0 and the empty string, so unset values read as 0 or "" until a setter
        /// assigns something else, including null for the strings.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoTipoUsufructo = 0;
        private int _CodigoComunidadAutonoma = 0;
        /// <summary>
        /// The province code is held as text, like the succession row's, not as a number like the
        /// regime row's CodigoProvincia.
        /// </summary>
        private string _CodigoProvincia = "";
        private string _ReferenciaExterna = "";
        private string _TipoUsufructo = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Designed to be compatible with reflection processes
        /// </summary>
        public EntTipoUsufructoCCAAModel()
        {

        }

        #endregion

        #region PROPIEDADES


        /// <summary>
        /// Setters here store the value unchanged, with no range or length check.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("UCACODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// UCACODTUS holds the usufruct type code; TipoUsufructo carries that type's name from the
        /// TUSUSUFRU column.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("UCACODTUS")]
        public int CodigoTipoUsufructo
        {
            get { return _CodigoTipoUsufructo; }
            set { _CodigoTipoUsufructo = value; }
        }


        [DataMemberAttribute()]
        [DataTableColumnAssignation("UCACODCCA")]
        public int CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("UCACODPRV")]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("UCAREFEXT")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("TUSUSUFRU")]
        public string TipoUsufructo
        {
            get { return _TipoUsufructo; }
            set { _TipoUsufructo = value; }
        }

        /// <summary>
        /// CAUNOMBRE and PRONOMBRE are the same column tags the regime and succession rows use for
        /// the community and province names.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMemberAttribute()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        #endregion
    }

    #endregion
}
