/*
 * Carries the options for a report request as a serializable object: an optional numeric code, a
 * CuentaCorriente string and seven boolean switches. The class only stores them; no member
 * validates the code or reads the switches.
 */
namespace Shared.BusinessLogic.Informes
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class EntProvisionFondosFilter
    {

        #region ENT - CAMPOS MAESTROS
        #endregion

        #region ENT - CAMPOS ADICIONALES
        /// <summary>
        /// Nullable, so an unset code stays null instead of collapsing to 0. _CuentaCorriente
        /// likewise stays null until assigned, since it has no initializer.
        /// </summary>
        private int? _CodigoExpediente;
        private string _CuentaCorriente;
        /// <summary>
        /// Each bool defaults to false, both on construction and when the member is absent from an
        /// incoming DataContract message, so every switch is off unless a caller turns it on.
        /// </summary>
        private bool _IncluirConceptos;
        private bool _MostrarLogoMini;
        private bool _MostrarLogoDatosFiscales;
        private bool _MostrarLogoDatosDelegacion;
        private bool _MostrarNumProtocolo;
        private bool _AnyadirHojaProvFondosBon;
        private bool _MostrarImportesRedondeados;

        [DataMember]
        public int? CodigoExpediente { get{return _CodigoExpediente;} set{_CodigoExpediente = value;} }
        [DataMember]
        public string CuentaCorriente { get{return _CuentaCorriente;} set{_CuentaCorriente = value;} }
        [DataMember]
        public bool IncluirConceptos { get{return _IncluirConceptos;} set{_IncluirConceptos = value;} }
        [DataMember]
        public bool MostrarLogoMini { get{return _MostrarLogoMini;} set{_MostrarLogoMini = value;} }
        [DataMember]
        public bool MostrarLogoDatosFiscales { get{return _MostrarLogoDatosFiscales;} set{_MostrarLogoDatosFiscales = value;} }
        [DataMember]
        public bool MostrarLogoDatosDelegacion { get{return _MostrarLogoDatosDelegacion;} set{_MostrarLogoDatosDelegacion = value;} }
        [DataMember]
        public bool MostrarNumProtocolo { get{return _MostrarNumProtocolo;} set{_MostrarNumProtocolo = value;} }
        [DataMember]
        public bool AnyadirHojaProvFondosBon { get{return _AnyadirHojaProvFondosBon;} set{_AnyadirHojaProvFondosBon = value;} }
        [DataMember]
        public bool MostrarImportesRedondeados { get{return _MostrarImportesRedondeados;} set{_MostrarImportesRedondeados = value;} }
        #endregion
    }


}
