/*
 * Holds one record with three int codes, the texts from MPADESCRI, CAUNOMBRE and PRONOMBRE beside
 * them, and a list of EntTipoPagoHaciendaProcedenciaModel children. Each scalar property names its
 * column through DataTableColumnAssignation; the list has no column attribute and is only a
 * [DataMember], so it serializes with the parent but has no column of its own. MPADESCRI is the
 * same column name EntMedioPagoModel uses for its Descripcion.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable]
    [DataContract()]
    public class EntTipoPagoHaciendaModel
    {
        #region "Constructors"
        public EntTipoPagoHaciendaModel()
        { }
        #endregion "Constructors"

		#region "Fields"
        /// <summary>
        /// Defaults apply to constructed objects; a DataContractSerializer does not run these
        /// initializers, so the list can arrive null if the message omits it.
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// CodigoMedioPago, CodigoComunidadAutonoma and CodigoProvincia are ints, while
        /// EntSiglasViaModel keeps CodigoProvincia as a string, so values moved between the two
        /// need converting.
        /// </summary>
        private int _CodigoMedioPago = 0;
        private int _CodigoComunidadAutonoma = 0;
        private int _CodigoProvincia = 0;
        private string _MedioPago = "";
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        private List<EntTipoPagoHaciendaProcedenciaModel> _TipoPagoHaciendaProcedencias = new List<EntTipoPagoHaciendaProcedenciaModel>();
		#endregion "Fields" 

        #region "Properties"
        [DataMember, DataTableColumnAssignation("PAHCODIGO")]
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

        [DataMember, DataTableColumnAssignation("PAHCODMPA")]
        public int CodigoMedioPago
        {
            get
            {
                return _CodigoMedioPago;
            }
            set
            {
                _CodigoMedioPago = value;
            }
        }

        [DataMember, DataTableColumnAssignation("PAHCODCAA")]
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

        [DataMember, DataTableColumnAssignation("PAHCODPRV")]
        public int CodigoProvincia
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

        /// <summary>
        /// MedioPago holds text from MPADESCRI alongside CodigoMedioPago; nothing here keeps the
        /// text matched to the code.
        /// </summary>
        [DataMember, DataTableColumnAssignation("MPADESCRI")]
        public string MedioPago
        {
            get
            {
                return _MedioPago;
            }
            set
            {
                _MedioPago = value;
            }
        }

        [DataMember, DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get
            {
                return _ComunidadAutonoma;
            }
            set
            {
                _ComunidadAutonoma = value;
            }
        }

        [DataMember, DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get
            {
                return _Provincia;
            }
            set
            {
                _Provincia = value;
            }
        }

        /// <summary>
        /// The setter replaces the list wholesale and accepts null; the initial empty list protects
        /// readers only until that happens.
        /// </summary>
        [DataMember]
        public List<EntTipoPagoHaciendaProcedenciaModel> TipoPagoHaciendaProcedencias
        {
            get
            {
                return _TipoPagoHaciendaProcedencias;
            }
            set
            {
                _TipoPagoHaciendaProcedencias = value;
            }
        }
        #endregion "Properties"
    }
}
