/*
 * Holds one record of six values, each tagged with a column: four SIG-prefixed columns plus
 * CAUNOMBRE and PRONOMBRE, which carry no SIG prefix. It is marked [Serializable] and
 * [DataContract], and every property is a [DataMember].
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable]
    [DataContract()]
    public class EntSiglasViaModel
    {
        #region "Constructors"
        public EntSiglasViaModel()
        { }
        #endregion "Constructors"

		#region "Fields"
        /// <summary>
        /// Ints start at 0 and strings at an empty string for constructed objects;
        /// DataContractSerializer deserialization bypasses these initializers.
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// CodigoComunidadAutonoma is an int while CodigoProvincia below is a string, so the two
        /// codes cannot be compared without converting one.
        /// </summary>
        private int _CodigoComunidadAutonoma = 0;
        private string _Sigla = "";
        private string _DescripcionSigla = "";
        private string _DescripcionComunidadAutonoma = "";
        private string _CodigoProvincia = "";
		#endregion "Fields" 

        #region "Properties"
        [DataMember, DataTableColumnAssignation("SIGCODIGO")]
        public int Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember, DataTableColumnAssignation("SIGCODCAU")]
        public int CodigoComunidadAutonoma
        {
            get
            {
                return _CodigoComunidadAutonoma;
            }
            set
            {
                _CodigoComunidadAutonoma = value;
            }
        }

        [DataMember, DataTableColumnAssignation("SIG_SIGLA")]
        public string Sigla
        {
            get
            {
                return _Sigla;
            }
            set
            {
                _Sigla = value;
            }
        }

        [DataMember, DataTableColumnAssignation("SIGDESCRI")]
        public string DescripcionSigla
        {
            get
            {
                return _DescripcionSigla;
            }
            set
            {
                _DescripcionSigla = value;
            }
        }

        /// <summary>
        /// CAUNOMBRE is also the column behind DescripcionComunidadAutonoma in EntSiglasViaRequest,
        /// where it belongs to table INTCOMAUT, reached through that class's left join on
        /// SIGCODCAU.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CAUNOMBRE")]
        public string DescripcionComunidadAutonoma
        {
            get
            {
                return _DescripcionComunidadAutonoma;
            }
            set
            {
                _DescripcionComunidadAutonoma = value;
            }
        }

        /// <summary>
        /// Tagged with PRONOMBRE, the column name EntTipoPagoHaciendaModel and EntEncargoModel use
        /// for Provincia.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string CodigoProvincia
        {
            get
            {
                return _CodigoProvincia;
            }
            set
            {
                _CodigoProvincia = value;
            }
        }
        #endregion "Properties"
    }
}
