/*
 * Describes situación comercial entries of table DGTSITCOM as Field descriptors in a GenericModel,
 * with a nested list of procedencia requests. The constructor registers no relations, so only
 * DGTSITCOM columns are described. The column names SICCODIGO and SICDESCRI match those tagged on
 * EntSituacionComercialModel.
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
    public class EntSituacionComercialRequest : GenericModel
    {
        /// <summary>
        /// Codigo has all four boolean arguments true and no validators, whereas Descripcion has
        /// true only in the fourth.
        /// </summary>
        private Field _Codigo = new Field("SICCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTSITCOM, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("SICDESCRI", System.Data.DbType.String, TipoTablaBD.DGTSITCOM, "Descripción", false, false, false, true);
        /// <summary>
        /// A plain list of nested requests, started empty and kept outside the Field descriptors.
        /// </summary>
        private List<EntProcedenciaSituacionComercialRequest> _ProcedenciasSituacionComercial = new List<EntProcedenciaSituacionComercialRequest>();
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntSituacionComercialRequest()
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
        /// Descripcion is required and capped at 100 characters.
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
        public List<EntProcedenciaSituacionComercialRequest> ProcedenciasSituacionComercial
        {
            get { return _ProcedenciasSituacionComercial; }
            set { _ProcedenciasSituacionComercial = value; }
        }
        #endregion
    }
    #endregion
} 
