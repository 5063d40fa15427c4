/*
 * Describes situación jurídica finca entries of table DGTSIJUFI as Field descriptors in a
 * GenericModel, with a nested list of procedencia requests. The constructor adds no relations, so
 * only DGTSIJUFI columns are described. The column names match those tagged on
 * EntSituacionJuridicaFincaModel, whose MultiSeleccion flag has no counterpart here.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
#region Request

    [Serializable]
    [DataContract]
    public class EntSituacionJuridicaFincaRequest : GenericModel
    {
        /// <summary>
        /// Codigo has all four boolean arguments true, whereas Descripcion has only the fourth
        /// true.
        /// </summary>
        private Field _Codigo = new Field("SJFCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTSIJUFI, "Código", true, true, true, true,false,false);
        private Field _Descripcion = new Field("SJFDESCRI", System.Data.DbType.String, TipoTablaBD.DGTSIJUFI, "Descripción", false, false, false, true);
        /// <summary>
        /// A plain list of nested requests, started empty and separate from the Field descriptors.
        /// </summary>
        private List<EntProcedenciaSituacionJuridicaFincaRequest> _ProcedenciasSituacionJuridicaFinca = new List<EntProcedenciaSituacionJuridicaFincaRequest>();
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntSituacionJuridicaFincaRequest()
        {
           

        }

        #region Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Descripcion is capped at 100 characters and required.
        /// </summary>
        [DataMember]
        [Generic.Validation.StringLengthValidator(100)]
        [Generic.Validation.RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
          [DataMember]
        public List<EntProcedenciaSituacionJuridicaFincaRequest> ProcedenciasSituacionJuridicaFinca
        {
            get { return _ProcedenciasSituacionJuridicaFinca; }
            set { _ProcedenciasSituacionJuridicaFinca = value; }
        }
        #endregion
    }
    #endregion
} 
