using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    ///GENERATE MODELED CLASS:Tipo de Estado Civil
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoEstadoCivilModel
    {
        /// <summary>
		/// Campo Codigo
		/// </summary>
		private int _Codigo = 0;
        /// <summary>
        /// Campo Estado
        /// </summary>
        private string _Estado = "";
        /// <summary>
        /// Campo TieneRegimenMatrimonial
        /// </summary>
        private int _TieneRegimenMatrimonial = 0;
        /// <summary>
        /// Campo TipoEstadoCivilCCAA
        /// </summary>
        private List<EntTipoEstadoCivilCCAAModel> _TipoEstadoCivilCCAA = new List<EntTipoEstadoCivilCCAAModel>();
       

        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public EntTipoEstadoCivilModel()
        { }


        /// <summary>
		/// Propiedad para asignar campo Codigo
		/// </summary>
		[DataMember]
        [DataTableColumnAssignation("ECVCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo Estado
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ECVESTADO")]
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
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
       
        /// <summary>
        /// Propiedad para asignar campo TipoEstadoCivilCCAA
        /// </summary>
        [DataMember]
        public List<EntTipoEstadoCivilCCAAModel> TipoEstadoCivilCCAA
        {
            get { return _TipoEstadoCivilCCAA; }
            set { _TipoEstadoCivilCCAA = value; }
        }
    }
}
