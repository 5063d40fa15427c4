/*
 * Describes situación contacto letrado entries of table DGTSITLET as Field descriptors in a
 * GenericModel, with a nested list of procedencia requests. The constructor registers no
 * relations, so no other table is reached. The column names SLECODIGO and SLEDESCRI match those
 * tagged on EntSituacionContactoLetradoModel.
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
    public class EntSituacionContactoLetradoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is built with all four boolean arguments true, whereas Descripcion has only the
        /// fourth true.
        /// </summary>
        private Field _Codigo = new Field("SLECODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTSITLET, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("SLEDESCRI", System.Data.DbType.String, TipoTablaBD.DGTSITLET, "Descripción", false, false, false, true);
        /// <summary>
        /// Nested procedencia requests, started empty; it is a plain list, not a Field, so it has
        /// no column description.
        /// </summary>
        private List<EntProcedenciaSituacionContactoLetradoRequest> _ProcedenciasSituacionContactoLetrado = new List<EntProcedenciaSituacionContactoLetradoRequest>();
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntSituacionContactoLetradoRequest()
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
        /// Descripcion is required and capped at 100 characters; Codigo has no validators.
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
        public List<EntProcedenciaSituacionContactoLetradoRequest> ProcedenciasSituacionContactoLetrado
        {
            get { return _ProcedenciasSituacionContactoLetrado; }
            set { _ProcedenciasSituacionContactoLetrado = value; }
        }
        #endregion
    }
    #endregion
} 
