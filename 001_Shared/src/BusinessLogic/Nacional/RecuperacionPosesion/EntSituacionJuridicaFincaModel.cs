/*
 * Holds one situación jurídica finca entry as a plain serializable object. It has a code and a
 * description tagged with columns SJFCODIGO and SJFDESCRI, a list of
 * EntProcedenciaSituacionJuridicaFincaModel entries, and a MultiSeleccion flag.
 * EntSituacionJuridicaFincaRequest describes the same column names on table DGTSIJUFI.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
#region Model

    /// <summary>
    /// Modelo para Situacion Juridica finca
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntSituacionJuridicaFincaModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";      
        /// <summary>
        /// Starts empty, so a fresh instance never returns null, and it has no column attribute.
        /// </summary>
        List<EntProcedenciaSituacionJuridicaFincaModel> _ProcedenciasSituacionJuridicaFinca = new List<EntProcedenciaSituacionJuridicaFincaModel>();
        /// <summary>
        /// Defaults to false, single selection per its summary. The property has neither
        /// [DataMember] nor a column attribute, so DataContractSerializer leaves it out, while
        /// [Serializable] serialization still keeps this field.
        /// </summary>
        private bool _MultiSeleccion = false;
        /// <summary>
        /// Constructor por defecto
        /// </summary>   
        public EntSituacionJuridicaFincaModel()
        {
        }
        [DataTableColumnAssignation("SJFCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("SJFDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        public List<EntProcedenciaSituacionJuridicaFincaModel> ProcedenciasSituacionJuridicaFinca
        {
            get { return _ProcedenciasSituacionJuridicaFinca; }
            set { _ProcedenciasSituacionJuridicaFinca = value; }
        }
        /// <summary>
        /// Define el tipo de seleccion
        /// true=multiple false=solo 1
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _MultiSeleccion; }
            set { _MultiSeleccion = value; }
        }
    }
    #endregion

} 
