using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    ///GENERATE MODELED CLASS: Estado Civil
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoEstadoCivilCCAAModel
    {
        /// <summary>
        /// Campo Codigo
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// Campo CodigoTipoEstadoCivil
        /// </summary>
        private int _CodigoTipoEstadoCivil = 0;
        /// <summary>
        /// Campo CodigoComunidadAutonoma
        /// </summary>
        private int _CodigoComunidadAutonoma = 0;
        /// <summary>
        /// Campo CodigoProvincia
        /// </summary>
        private int _CodigoProvincia = 0;
        /// <summary>
        /// Campo ReferenciaExterna
        /// </summary>
        private string _ReferenciaExterna = "";
        /// <summary>
        /// Campo TipoEstadoCivil
        /// </summary>
        private string _TipoEstadoCivil = "";
        /// <summary>
        /// Campo ComunidadAutonoma
        /// </summary>
        private string _ComunidadAutonoma = "";
        /// <summary>
        /// Campo Provincia
        /// </summary>
        private string _Provincia = "";
        /// <summary>
        /// Campo TieneRegimenMatrimonial
        /// </summary>
        private int _TieneRegimenMatrimonial = 0;


       
        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public EntTipoEstadoCivilCCAAModel()
        { }


        /// <summary>
		/// Propiedad para asignar campo Codigo
		/// </summary>
		[DataMember]
        [DataTableColumnAssignation("ECICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo CodigoTipoEstadoCivil
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ECICODTIE")]
        public int CodigoTipoEstadoCivil
        {
            get { return _CodigoTipoEstadoCivil; }
            set { _CodigoTipoEstadoCivil = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo CodigoComunidadAutonoma
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ECICODCCA")]
        public int CodigoComunidadAutonoma
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo CodigoProvincia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ECICODPRV")]
        public int CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo ReferenciaExterna
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ECIREFEXT")]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo TipoEstadoCivil
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ECVESTADO")]
        public string TipoEstadoCivil
        {
            get { return _TipoEstadoCivil; }
            set { _TipoEstadoCivil = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo ComunidadAutonoma
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo Provincia
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo TieneRegimenMatrimonial
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ECVREGMAT")]
        public int TieneRegimenMatrimonial
        {
            get { return _TieneRegimenMatrimonial; }
            set { _TieneRegimenMatrimonial = value; }
        }

    }
}
