/*
 * Describes the same five members as EntExtensionModel, but as a GenericModel whose properties are
 * Field objects. Each Field holds a name qualified with the Extension table, a DbType, the
 * TipoTablaBD table, a label and six boolean flags. The attributes set the checks: Nombre and
 * Icono are limited to 100 characters, Extensiones to 250, and FechaBaja must pass the date-format
 * check. No property here carries RequiredFieldValidator, so, unlike the category request, an
 * empty Nombre is not rejected by these attributes.
 */
using System;
using System.Data;
using Shared.Tipos;
using System.Runtime.Serialization;
using Generic.Validation;
using Shared.BusinessLogic.CUR;
using Generic.Constants;
using Generic.Business;
using Generic.ModeledBusiness;
using Generic.ModeledBusiness.Interface;
using Generic.Constants.Notificaciones;
using Generic.ModeledBusiness.Data;

namespace Shared.BusinessLogic.Doc
{
    [Serializable]
    [DataContract]
    public class EntExtensionRequest : GenericModel
    {
        /// <summary>
        /// Id is the only Field with its first four flags set to true; the other four Fields pass
        /// false for all six.
        /// </summary>
        private Field _Id = new Field("Extension.Id", DbType.Int32, TipoTablaBD.Extension, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("Extension.Nombre", DbType.String, TipoTablaBD.Extension, "Nombre", false, false, false, false, false, false);
        private Field _Extensiones = new Field("Extension.Extensiones", DbType.String, TipoTablaBD.Extension, "Extensiones", false, false, false, false, false, false);
        private Field _Icono = new Field("Extension.Icono", DbType.String, TipoTablaBD.Extension, "Icono", false, false, false, false, false, false);
        private Field _FechaBaja = new Field("Extension.FechaBaja", DbType.DateTime, TipoTablaBD.Extension, "Fecha Baja", false, false, false, false, false, false);

        public EntExtensionRequest()
        {
        }

        [DataMemberAttribute()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// Allows 250 characters, more than the 100 allowed for Nombre and Icono, since every
        /// extension is packed into this one string.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthValidator(250)]
        public Field Extensiones
        {
            get { return _Extensiones; }
            set { _Extensiones = value; }
        }
        [DataMemberAttribute()]
        [StringLengthValidator(100)]
        public Field Icono
        {
            get { return _Icono; }
            set { _Icono = value; }
        }
        /// <summary>
        /// Only a date-format check applies, with no required check, so an empty FechaBaja is left
        /// to what DateFormatValidator does with it.
        /// </summary>
        [DataMemberAttribute()]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }


    }
}
