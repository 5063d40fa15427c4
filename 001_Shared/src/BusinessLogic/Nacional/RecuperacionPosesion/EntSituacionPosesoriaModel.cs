/*
 * Holds one situación posesoria entry as a plain serializable object. It has a code and a
 * description tagged with columns SIPCODIGO and SIPDESCRI, a list of
 * EntProcedenciaSituacionPosesoriaModel entries, and a MultiSeleccion flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
#region Model

    /// <summary>
    /// Modelo para situacion posesoria
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSituacionPosesoriaModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";      
        /// <summary>
        /// Starts as an empty list and has no column attribute; a fresh instance returns an empty
        /// list, not null.
        /// </summary>
        List<EntProcedenciaSituacionPosesoriaModel> _ProcedenciasSituacionPosesoria = new List<EntProcedenciaSituacionPosesoriaModel>();
        /// <summary>
        /// Defaults to false, so a new entry starts out not marked for multiple selection.
        /// </summary>
        private bool _MultiSeleccion = false;

        /// <summary>
        /// Constructor por defecto
        /// </summary>   
        public EntSituacionPosesoriaModel()
        {
        }
        [DataMember]
        [DataTableColumnAssignation("SIPCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("SIPDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        public List<EntProcedenciaSituacionPosesoriaModel> ProcedenciasSituacionPosesoria
        {
            get { return _ProcedenciasSituacionPosesoria; }
            set { _ProcedenciasSituacionPosesoria = value; }
        }
        /// <summary>
        /// Has no [DataMember], so DataContractSerializer leaves it out, while [Serializable]
        /// serialization still keeps the backing field; it is not tagged with a column either.
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }

    }
    #endregion

} 
