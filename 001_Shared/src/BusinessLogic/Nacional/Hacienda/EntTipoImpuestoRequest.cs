using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Provider;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    /// <summary>
    /// Clase que mapea los datos del Request.
    /// </summary>
    [DataContract]
    public class EntTipoImpuestoRequest : GenericModel
    {
        #region Fields

        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private Field _Codigo = new Field("TIMCODIGO", DbType.Int32, TipoTablaBD.DGTTIPIMP, "Código", true, true, true, true, false, false);


        /// <summary>
        /// Objeto declarativo del Campo Privado .
        /// </summary>
        private Field _Descripcion = new Field("TIMDESCRI", DbType.String, TipoTablaBD.DGTTIPIMP, "Descripción", false, false, false, false);

        /// <summary>
        /// Subtypes are not joined in the constructor, so a query on this request does not fill
        /// this list; it starts empty.
        /// </summary>
        private List<EntSubTipoImpuestoRequest> _SubTipos = new List<EntSubTipoImpuestoRequest>();

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor de la clase business tipo impuesto.
        /// </summary>
        public EntTipoImpuestoRequest()
        {
        }
        #endregion
        #region Properties


        /// <summary>
        /// Obtiene o establece Código .
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            // The key is numeric but not required, so an insert can leave it empty.
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Obtiene o establece Descripción .
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Descripcion
        {
            // Descripcion is required and limited to 100 characters.
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        public List<EntSubTipoImpuestoRequest> SubTipos
        {
            get { return _SubTipos; }
            set { _SubTipos = value; }
        }

        #endregion
    }
}
