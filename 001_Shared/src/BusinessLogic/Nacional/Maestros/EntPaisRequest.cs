/*
 * Describes the INTPAISES table as a GenericModel of Field descriptors, one per column, with
 * validator attributes that bound what a request may carry. There are no joins and the constructor
 * body is empty, so every value belongs to that single table. Unlike EntOficinaLiquidadoraRequest,
 * it declares no SerializationInfo constructor even though it is marked Serializable.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// EntPaisRequest
    /// </summary>
    [Serializable, DataContract]
    public class EntPaisRequest : Generic.ModeledBusiness.GenericModel
    {
        /// <summary>
        /// Codigo is the only field here with five leading true flags. Unlike the DGTOFILIQ code,
        /// it also carries IsNumericValidator.
        /// </summary>
        private Field _Codigo = new Field("PAICODIGO", DbType.Int32, TipoTablaBD.INTPAISES, "Código", true, true, true, true, true, false); 
   
        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Nombre is required and limited to 50 characters. It is built with the fourth flag true,
        /// as are both dates, while Usuario and the remaining codes leave that flag false.
        /// </summary>
        private Field _Nombre = new Field("PAINOMBRE", DbType.String, TipoTablaBD.INTPAISES, "Nombre", false, false, false, true); 
   
        /// <summary>
        /// Nombre
        /// </summary>
        [DataMember]
        [StringLengthValidator(50),RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Both dates are required and checked by DateFormatValidator. EntPaisModel defaults the
        /// matching properties to DateTime.MinValue.
        /// </summary>
        private Field _FechaAltaBD = new Field("PAIALTABD", DbType.DateTime, TipoTablaBD.INTPAISES, "Fecha Alta BD", false, false, false, true, false, false);

        /// <summary>
        /// FechaAltaBD
        /// </summary>
        [DataMember]
        [DateFormatValidator,RequiredFieldValidator]
        public Field FechaAltaBD
        {
            get { return _FechaAltaBD; }
            set { _FechaAltaBD = value; }
        }

        /// <summary>
        /// The label passed here is FechaModificacionBD as written, without spaces, unlike the
        /// spaced label of FechaAltaBD.
        /// </summary>
        private Field _FechaModificacionBD = new Field("PAIMODBD", DbType.DateTime, TipoTablaBD.INTPAISES, "FechaModificacionBD", false, false, false, true, false, false);

        /// <summary>
        /// FechaModificacionBD
        /// </summary>
        [DataMember]
        [DateFormatValidator,RequiredFieldValidator]
        public Field FechaModificacionBD
        {
            get { return _FechaModificacionBD; }
            set { _FechaModificacionBD = value; }
        }

        /// <summary>
        /// Usuario is optional with a limit of 50 and uses the six-flag overload with every flag
        /// false.
        /// </summary>
        private Field _Usuario = new Field("PAIUSUARIO", DbType.String, TipoTablaBD.INTPAISES, "Usuario", false, false, false, false, false, false); 
   
        /// <summary>
        /// Usuario
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        /// <summary>
        /// The last four properties are optional strings built with the four-flag overload; their
        /// limits are 5, 3, 2 and 3 characters.
        /// </summary>
        private Field _CodigoINE = new Field("PAICODINE", DbType.String, TipoTablaBD.INTPAISES, "Código INE", false, false, false, false); 
   
        /// <summary>
        /// CodigoINE
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }

        private Field _PrefijoTelefono = new Field("PAIPRETEL", DbType.String, TipoTablaBD.INTPAISES, "Prefijo Teléfono", false, false, false, false); 
   
        /// <summary>
        /// PrefijoTelefono
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field PrefijoTelefono
        {
            get { return _PrefijoTelefono; }
            set { _PrefijoTelefono = value; }
        }

        private Field _Abreviatura = new Field("PAICODABR", DbType.String, TipoTablaBD.INTPAISES, "Abreviatura", false, false, false, false); 
   
        /// <summary>
        /// Abreviatura
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        private Field _CodigoISO = new Field("PAICODISO", DbType.String, TipoTablaBD.INTPAISES, "Código ISO", false, false, false, false); 
   
        /// <summary>
        /// CodigoISO
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field CodigoISO
        {
            get { return _CodigoISO; }
            set { _CodigoISO = value; }
        }

        /// <summary>
        /// The empty body registers no relations, in contrast to EntOficinaLiquidadoraRequest.
        /// </summary>
        public EntPaisRequest() :
            base()
        {
        }
    }
}
