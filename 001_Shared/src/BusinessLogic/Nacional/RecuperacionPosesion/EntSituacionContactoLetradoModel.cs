/*
 * Holds one situación contacto letrado entry as a plain serializable object. It has a code and a
 * description tagged with columns SLECODIGO and SLEDESCRI, plus a list of
 * EntProcedenciaSituacionContactoLetradoModel entries. EntSituacionContactoLetradoRequest
 * describes the same column names on table DGTSITLET.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
#region Model

    /// <summary>
    /// Modelo para situacion contacto letrado
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSituacionContactoLetradoModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";      
        /// <summary>
        /// Starts as an empty list and has no column attribute; a fresh instance returns an empty
        /// list, not null.
        /// </summary>
        List<EntProcedenciaSituacionContactoLetradoModel> _ProcedenciasSituacionContactoLetrado = new List<EntProcedenciaSituacionContactoLetradoModel>();
        /// <summary>
        /// Constructor por defecto
        /// </summary>   
        public EntSituacionContactoLetradoModel()
        {
        }
        [DataTableColumnAssignation("SLECODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("SLEDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        public List<EntProcedenciaSituacionContactoLetradoModel> ProcedenciasSituacionContactoLetrado
        {
            get { return _ProcedenciasSituacionContactoLetrado; }
            set { _ProcedenciasSituacionContactoLetrado = value; }
        }
    }
    #endregion

} 
