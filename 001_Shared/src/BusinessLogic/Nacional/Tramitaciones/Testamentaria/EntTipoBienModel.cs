using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    ///GENERATE MODELED CLASS:Tipo de Bien
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntTipoBienModel
    {
        /// <summary>
		/// Campo Codigo
		/// </summary>
		private long _Codigo = 0;
        /// <summary>
        /// Campo CodigoGrupoTipoBien
        /// </summary>
        private long _CodigoGrupoTipoBien = 0;
        /// <summary>
        /// Campo Descripcion
        /// </summary>
        private string _Descripcion = "";
        /// <summary>
		/// Campo Abreviatura
		/// </summary>
		private string _Abreviatura = "";
        /// <summary>
        /// Campo GrupoTipoBien
        /// </summary>
        private string _GrupoTipoBien = "";
        /// <summary>
        /// Campo TipoBienCCAA
        /// </summary>
        private List<EntTipoBienCCAAModel> _TipoBienCCAA = new List<EntTipoBienCCAAModel>();
      


        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public EntTipoBienModel()
        { }


        /// <summary>
		/// Propiedad para asignar campo Codigo
		/// </summary>
		[DataMember]
        [DataTableColumnAssignation("TIBCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo CodigoGrupoTipoBien
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TIBCODGTB")]
        public long CodigoGrupoTipoBien
        {
            get { return _CodigoGrupoTipoBien; }
            set { _CodigoGrupoTipoBien = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo Descripcion
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TIBDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
		/// Propiedad para asignar campo Abreviatura
		/// </summary>
		[DataMember]
        [DataTableColumnAssignation("TIBABREVI")]
        public string Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }
        /// <summary>
        /// Propiedad para asignar campo GrupoTipoBien
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GTBDESCRI")]
        public string GrupoTipoBien
        {
            get { return _GrupoTipoBien; }
            set { _GrupoTipoBien = value; }
        }

        /// <summary>
        /// Propiedad para asignar campo TipoBienCCAA
        /// </summary>
        [DataMember]
        public List<EntTipoBienCCAAModel> TipoBienCCAA
        {
            get { return _TipoBienCCAA; }
            set { _TipoBienCCAA = value; }
        }

    }
}
