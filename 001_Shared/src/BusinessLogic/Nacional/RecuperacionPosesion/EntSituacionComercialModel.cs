/*
 * Holds one situación comercial entry as a plain serializable object. It has a code and a
 * description tagged with columns SICCODIGO and SICDESCRI, plus a list of its
 * EntProcedenciaSituacionComercialModel entries. EntSituacionComercialRequest describes the same
 * column names as Field descriptors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
#region Model

    /// <summary>
    /// Modelo para situacion comercial
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSituacionComercialModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";      
        /// <summary>
        /// Starts empty and has no column attribute, so it is not null on a fresh instance and is
        /// not tied to any column.
        /// </summary>
        List<EntProcedenciaSituacionComercialModel> _ProcedenciasSituacionComercial = new List<EntProcedenciaSituacionComercialModel>();
        /// <summary>
        /// Constructor por defecto
        /// </summary>   
        public EntSituacionComercialModel()
        {
        }
        [DataMember]
        [DataTableColumnAssignation("SICCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("SICDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        public List<EntProcedenciaSituacionComercialModel> ProcedenciasSituacionComercial
        {
            get { return _ProcedenciasSituacionComercial; }
            set { _ProcedenciasSituacionComercial = value; }
        }
    }
    #endregion

} 
