/*
 * Describes one record of the INTDELEGA table as a GenericModel whose properties are Field objects
 * rather than plain values. Each Field is built with its column name, DbType, table constant, a
 * display label and a run of positional boolean flags, so the column metadata travels with the
 * value. Validator attributes on the properties attach numeric, required, date format and string
 * length checks. Because the class is a DataContract, only the DataMember properties are
 * serialized, not the private backing fields.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntDelegacionCentralizadaRequest : GenericModel
    {
        #region Constructors

        public EntDelegacionCentralizadaRequest()
        {
        }

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Codigo is the only Field in this class built with its first three boolean flags set to
        /// true; every other column here passes false for them.
        /// </summary>
        private Field _Codigo = new Field("DELCODIGO", DbType.Int32, TipoTablaBD.INTDELEGA, "Código", true, true, true, true);

        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            // The setter swaps the whole Field object, so assigning a new one also replaces its
            // column name, type, table and flags, not just the value.
            set { _Codigo = value; }
        }

        private Field _Nombre = new Field("DELNOMBRE", DbType.String, TipoTablaBD.INTDELEGA, "Nombre", false, false, false, true);

        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Unlike Codigo, the province code is declared as a DbType.String column, and its
        /// StringLengthValidator takes 2.
        /// </summary>
        private Field _CodigoProvincia = new Field("DELCODPRO", DbType.String, TipoTablaBD.INTDELEGA, "Código Provincia", false, false, false, true);

        [StringLengthValidator(2)]
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        private Field _Poblacion = new Field("DELPOBLAC", DbType.String, TipoTablaBD.INTDELEGA, "Población", false, false, false, true);

        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        [DataMember]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        /// <summary>
        /// Abreviatura passes false as its fourth flag and carries no RequiredFieldValidator,
        /// unlike the other string columns in this class.
        /// </summary>
        private Field _Abreviatura = new Field("DELABREVI", DbType.String, TipoTablaBD.INTDELEGA, "Abreviatura", false, false, false, false);

        [StringLengthValidator(3)]
        [DataMember]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        private Field _AltaBD = new Field("DELALTABD", DbType.DateTime, TipoTablaBD.INTDELEGA, "Alta BD", false, false, false, true);

        /// <summary>
        /// The order of the attributes differs between properties, but order has no effect on which
        /// attributes a property carries.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        [RequiredFieldValidator]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        private Field _ModificacionBD = new Field("DELMODBD", DbType.DateTime, TipoTablaBD.INTDELEGA, "Modificación BD", false, false, false, true);

        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        private Field _UsuarioBD = new Field("DELUSUARIO", DbType.String, TipoTablaBD.INTDELEGA, "Usuario BD", false, false, false, true);

        [StringLengthValidator(50)]
        [RequiredFieldValidator]
        [DataMember]
        public Field UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        /// <summary>
        /// IdSkynet uses the longer Field constructor with two extra trailing flags, both false,
        /// and it carries only DataMember with no validator attributes.
        /// </summary>
        private Field _IdSkynet = new Field("DELCODSKY", DbType.Int32, TipoTablaBD.INTDELEGA, "Id Skynet", false, false, false, false, false, false);

        [DataMember]
        public Field IdSkynet
        {
            get { return _IdSkynet; }
            set { _IdSkynet = value; }
        }

        #endregion Fields
    }
}
