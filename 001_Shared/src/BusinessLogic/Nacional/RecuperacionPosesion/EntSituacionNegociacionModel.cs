/*
 * Holds one situación negociación entry as a plain serializable object. It has a code and a
 * description tagged with columns SINCODIGO and SINDESCRI, a list of
 * EntProcedenciaSituacionNegociacionModel entries, and a MultiSeleccion flag.
 * EntSituacionNegociacionRequest describes the same column names on table DGTSITNEG.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
#region Model

    /// <summary>
    /// Modelo para situacion negociacion
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSituacionNegociacionModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";      
        /// <summary>
        /// Starts empty and has no column attribute, so a new instance returns an empty list rather
        /// than null.
        /// </summary>
        List<EntProcedenciaSituacionNegociacionModel> _ProcedenciasSituacionNegociacion = new List<EntProcedenciaSituacionNegociacionModel>();
        /// <summary>
        /// Backs MultiSeleccion and defaults to false.
        /// </summary>
        private bool _Multiseleccion = false;
        /// <summary>
        /// Constructor por defecto
        /// </summary>   
        public EntSituacionNegociacionModel()
        {
        }
        [DataTableColumnAssignation("SINCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("SINDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        public List<EntProcedenciaSituacionNegociacionModel> ProcedenciasSituacionNegociacion
        {
            get { return _ProcedenciasSituacionNegociacion; }
            set { _ProcedenciasSituacionNegociacion = value; }
        }
        /// <summary>
        /// Unlike the same flag in the jurídica finca and posesoria models, this one carries
        /// [DataMember], so DataContractSerializer includes it; it has no column attribute.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion { 
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }
    }
    #endregion

} 
