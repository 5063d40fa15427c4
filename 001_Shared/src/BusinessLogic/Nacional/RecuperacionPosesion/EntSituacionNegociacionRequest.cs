/*
 * Describes situación negociación entries of table DGTSITNEG as Field descriptors in a
 * GenericModel, with a nested list of procedencia requests. The constructor registers no
 * relations, so only DGTSITNEG columns are described. SINCODIGO and SINDESCRI match the columns
 * tagged on EntSituacionNegociacionModel.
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
    public class EntSituacionNegociacionRequest : GenericModel
    {
        /// <summary>
        /// Codigo has all four boolean arguments true, whereas Descripcion has true only in the
        /// fourth.
        /// </summary>
        private Field _Codigo = new Field("SINCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTSITNEG, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("SINDESCRI", System.Data.DbType.String, TipoTablaBD.DGTSITNEG, "Descripción", false, false, false, true);
        /// <summary>
        /// Nested procedencia requests, started empty; as a plain list it has no column
        /// description.
        /// </summary>
        private List<EntProcedenciaSituacionNegociacionRequest> _ProcedenciasSituacionNegociacion = new List<EntProcedenciaSituacionNegociacionRequest>();
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntSituacionNegociacionRequest()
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
        /// Descripcion is required and capped at 100 characters; Codigo carries no validators.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
          [DataMember]
        public List<EntProcedenciaSituacionNegociacionRequest> ProcedenciasSituacionNegociacion
        {
            get { return _ProcedenciasSituacionNegociacion; }
            set { _ProcedenciasSituacionNegociacion = value; }
        }
        #endregion
    }
    #endregion
} 
