/*
 * Describes the INTDEPART table as Field objects, each built with its column name, DbType, table,
 * display label and four flags. It exposes them through data contract properties that carry
 * validation attributes. The class derives from GenericModel and is both a data contract and
 * Serializable. Its empty constructor leaves the field initializers as the only setup, so every
 * instance starts with the same column metadata. Codigo is built with all four flags true, Nombre
 * with only the last one true, and the rest with none.
 */
using Shared.BusinessLogic.Nacional;
namespace Shared.BusinessLogic.Nacional.Maestros
{
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Shared.Tipos;

    [DataContract, Serializable]
    public class EntDepartamentoRequest : GenericModel
    {
        private Field _Codigo = new Field("DEPCODIGO", DbType.Int32, TipoTablaBD.INTDEPART, "Codigo", true, true, true, true);
        private Field _Nombre = new Field("DEPNOMBRE", DbType.String, TipoTablaBD.INTDEPART, "Nombre", false, false, false, true);
        private Field _Email = new Field("DEP_EMAIL", DbType.String, TipoTablaBD.INTDEPART, "E-mail", false, false, false, false);
        private Field _Descripcion = new Field("DEPDESCRI", DbType.String, TipoTablaBD.INTDEPART, "Descripción", false, false, false, false);
        private Field _AltaBD = new Field("DEPALTABD", DbType.DateTime, TipoTablaBD.INTDEPART, "Alta BD", false, false, false, false);
        private Field _ModificacionBD = new Field("DEPMODBD", DbType.DateTime, TipoTablaBD.INTDEPART, "Modificación BD", false, false, false, false);
        private Field _Usuario = new Field("DEPUSUARIO", DbType.String, TipoTablaBD.INTDEPART, "Usuario", false, false, false, false);
        /// <summary>
        /// Built with DbType.Int16, while the other integer column in this class uses Int32.
        /// </summary>
        private Field _Incidencia = new Field("DEPINCIDE", DbType.Int16, TipoTablaBD.INTDEPART, "Incidencia", false, false, false, false);

        public EntDepartamentoRequest()
        {
        }

        /// <summary>
        /// Each setter swaps the whole Field object and replaces the column name and table it was
        /// built with, so assign only Fields built for the same column.
        /// </summary>
        [DataMember, IsNumericValidator]
        public Field Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        [DataMember, DateFormatValidator]
        public Field AltaBD
        {
            get
            {
                return this._AltaBD;
            }
            set
            {
                this._AltaBD = value;
            }
        }

        /// <summary>
        /// Email carries EmailValidator and a length argument of 50; Descripcion's argument of 5000
        /// is the largest in this class.
        /// </summary>
        [StringLengthValidator(50), DataMember, EmailValidator]
        public Field Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                this._Email = value;
            }
        }

        [StringLengthValidator(5000), DataMember]
        public Field Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this._Descripcion = value;
            }
        }

        [DataMember, IsNumericValidator]
        public Field Incidencia
        {
            get
            {
                return this._Incidencia;
            }
            set
            {
                this._Incidencia = value;
            }
        }

        [DataMember, DateFormatValidator]
        public Field ModificacionBD
        {
            get
            {
                return this._ModificacionBD;
            }
            set
            {
                this._ModificacionBD = value;
            }
        }

        /// <summary>
        /// Nombre is the only property here with RequiredFieldValidator, and apart from Codigo its
        /// Field is the only one built with its last flag true.
        /// </summary>
        [StringLengthValidator(50), RequiredFieldValidator, DataMember]
        public Field Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this._Nombre = value;
            }
        }

        [DataMember, StringLengthValidator(50)]
        public Field Usuario
        {
            get
            {
                return this._Usuario;
            }
            set
            {
                this._Usuario = value;
            }
        }
    }
}
