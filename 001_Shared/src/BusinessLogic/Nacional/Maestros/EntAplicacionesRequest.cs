/*
 * Describes the DGTAplica table for the generic model layer: each property is a Field naming its
 * column, DbType, table constant, label and flags. Validation attributes on the properties set the
 * input rules: Nombre is required and at most 200 characters; TipoComunicacionCTI is required and
 * numeric; InfoComunicacionCTI is required and at most 250; Descripcion is optional and at most
 * 500. EntAplicacionesModel holds the matching plain values under the same column names. Beside
 * the default constructor, a serialization constructor lets the inherited SetSerializedValues
 * restore the Fields.
 */
using System;
using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Maestros;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que representa al modelo de datos de la tabla DGTAplica
    /// </summary>
    [DataContract, Serializable]
    public class EntAplicacionesRequest : GenericModel
    {
        /// <summary>
        /// APLCODIGO is the only Field here built with its first four flags true. It has no
        /// validator attribute, unlike the other columns.
        /// </summary>
        private Field _Codigo = new Field("APLCODIGO", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTAPLICA, "Código", true, true, true, true, false,false);
        private Field _Nombre = new Field("APLNOMBRE", DbType.String, Shared.Tipos.TipoTablaBD.DGTAPLICA, "Nombre", false, false, false, true);
        /// <summary>
        /// This Field passes the TipoComunicacionCTI type to Field alongside its Int32 column, with
        /// null for the next parameter of that overload. Its property is checked as numeric.
        /// </summary>
        private Field _TipoComunicacionCTI = new Field("APLCOMCTI", DbType.Int32, Shared.Tipos.TipoTablaBD.DGTAPLICA, "Tipo Comunicación CTI", false, false, false, true, typeof(TipoComunicacionCTI), null);
        private Field _InfoComunicacionCTI = new Field("APLINFCOM", DbType.String, Shared.Tipos.TipoTablaBD.DGTAPLICA, "Info Comunicación CTI", false, false, false, true);
        private Field _Descripcion = new Field("APLDESCRI", DbType.String, Shared.Tipos.TipoTablaBD.DGTAPLICA, "Descripción", false, false, false, true,false,false);
       

        /// <summary>
        /// Constructor
        /// </summary>
        public EntAplicacionesRequest()
        {

        }
        /// <summary>
        /// Costructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected EntAplicacionesRequest(SerializationInfo info, StreamingContext context)
        {
            // Field initializers run before this constructor body, so every Field already exists
            // with its column metadata when SetSerializedValues receives this instance and writes
            // the stored values into it. The signature is the one used to rebuild ISerializable
            // objects.
            this.SetSerializedValues(info, this);
        }

        /// <summary>
        /// Código
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Nombre
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(200)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Tipo Comunicación CTI
        /// </summary>
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        [DataMember]
        public Field TipoComunicacionCTI
        {
            get { return _TipoComunicacionCTI; }
            set { _TipoComunicacionCTI = value; }
        }

        /// <summary>
        /// Info Comunicación CTI
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        [RequiredFieldValidator]
        public Field InfoComunicacionCTI
        {
            get { return _InfoComunicacionCTI; }
            set { _InfoComunicacionCTI = value; }
        }

        

        /// <summary>
        /// Descripción
        /// </summary>
        [DataMember]
        [StringLengthValidator(500)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
    }
}
