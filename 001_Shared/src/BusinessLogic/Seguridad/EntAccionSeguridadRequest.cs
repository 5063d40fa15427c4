/*
 * Describes a security action request as a GenericModel whose properties are Field descriptors
 * rather than raw values. Each Field names a column, a DbType, the ADMACCIONSEGURIDAD table and a
 * display label, and validator attributes are attached to the property. Id and TipoAplicacion
 * carry IsNumericValidator, Nombre carries RequiredFieldValidator and StringLengthValidator(50),
 * and Descripcion carries StringLengthValidator(512).
 */
using System;
using System.Runtime.Serialization;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Seguridad
{
    [DataContract]
    public class EntAccionSeguridadRequest : GenericModel
    {
        private Field _Id = new Field("ACCID", System.Data.DbType.Int32, global::Shared.Tipos.TipoTablaBD.ADMACCIONSEGURIDAD, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("ACCNOMBRE", System.Data.DbType.String, global::Shared.Tipos.TipoTablaBD.ADMACCIONSEGURIDAD, "Nombre", false, false, false, true);
        private Field _Descripcion = new Field("ACCDESCRIPCION", System.Data.DbType.String, global::Shared.Tipos.TipoTablaBD.ADMACCIONSEGURIDAD, "Descripción", false, false, false, false);
        /// <summary>
        /// This is the only Field here that also passes a type, Shared.Tipos.TipoAplicacion, plus a
        /// trailing null, and its column string AccTipoAplicacion is mixed case unlike the others.
        /// </summary>
        private Field _TipoAplicacion = new Field("AccTipoAplicacion", System.Data.DbType.Int32, global::Shared.Tipos.TipoTablaBD.ADMACCIONSEGURIDAD, "Tipo Aplicación", false, false, false, false, typeof(global::Shared.Tipos.TipoAplicacion), null);

        public EntAccionSeguridadRequest() { }

        [DataMember]
        [IsNumericValidator()]
        public Field Id
        {
            // Each setter replaces the whole Field, column name and table included, not just a
            // value inside it.
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        [RequiredFieldValidator()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [StringLengthValidator(512)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field TipoAplicacion
        {
            get { return _TipoAplicacion; }
            set { _TipoAplicacion = value; }
        }
    }
}
