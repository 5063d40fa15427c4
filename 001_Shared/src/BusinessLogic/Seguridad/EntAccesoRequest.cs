/*
 * Describes one ADMACCESO access entry as Field objects on a GenericModel request. Each Field
 * carries its column, DbType, table and caption. The name is required and capped at 100
 * characters, the description is capped at 250, and the application type is a required numeric
 * value tied to the TipoAplicacion enum.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Seguridad
{
    [Serializable]
    [DataContract]
    public class EntAccesoRequest : GenericModel
    {
        /// <summary>
        /// The code field passes six flags, the first four true and the last two false. Its
        /// property has no validators.
        /// </summary>
        private Field _Codigo = new Field("ACECODIGO", DbType.Int32, TipoTablaBD.ADMACCESO, "Código", true, true, true, true, false, false);
        private Field _Nombre = new Field("ACENOMBRE", DbType.String, TipoTablaBD.ADMACCESO, "Nombre", false, false, false, true);
        private Field _Descripcion = new Field("ACEDESCRI", DbType.String, TipoTablaBD.ADMACCESO, "Descripción");

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [StringLengthValidator(250)]
        [DataMember]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// The application type field also passes typeof(TipoAplicacion) and null. This ties the
        /// Int32 column to that enum, while IsNumericValidator and RequiredFieldValidator on the
        /// property demand a numeric value.
        /// </summary>
        private Field _TipoAplicacion = new Field("ACETIPAPP", DbType.Int32, TipoTablaBD.ADMACCESO, "Tipo Aplicación", false, false, false, true, typeof(TipoAplicacion), null);

        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field TipoAplicacion { get => _TipoAplicacion; set => _TipoAplicacion = value; }
    }
}
