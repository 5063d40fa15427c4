/*
 * Describes one row of the INTACTUAC table as a serializable data contract built on GenericModel,
 * holding one Field descriptor per column rather than plain values. Each Field pairs a column name
 * with its DbType, the table and a display label, and the property attributes add validation rules
 * and DataContract membership, so callers read and write through the Field objects themselves.
 */
using System;
using System.Data;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Generic.Validation;
using System.Security.Cryptography;

namespace Shared.BusinessLogic.Nacional.Intranet
{
    [Serializable]
    [DataContract]
    public class EntActuacionRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only Field built with all four trailing flags set to true, and its
        /// property carries no validator attribute.
        /// </summary>
        private Field _Codigo = new Field("ACTCODIGO", DbType.Int32, Tipos.TipoTablaBD.INTACTUAC, "Código",true, true, true, true);
        /// <summary>
        /// Apart from Codigo, CodigoTarea is the only Field whose last flag is true; every
        /// remaining column passes false for all four flags.
        /// </summary>
        private Field _CodigoTarea = new Field("ACTCODTAR", DbType.Int32, Tipos.TipoTablaBD.INTACTUAC, "Código Tarea", false, false, false, true);
        private Field _Descripcion = new Field("ACTDESCRI", DbType.String, Tipos.TipoTablaBD.INTACTUAC, "Descripción", false, false, false, false);
        /// <summary>
        /// Hours are declared as DbType.Decimal so fractional values fit, and the property below is
        /// validated as numeric.
        /// </summary>
        private Field _HorasIncurridas = new Field("ACTHORINC", DbType.Decimal, Tipos.TipoTablaBD.INTACTUAC, "Horas Incurridas", false, false, false, false);
        private Field _CodigoDepartamento = new Field("ACTCODDEP", DbType.Int32, Tipos.TipoTablaBD.INTACTUAC, "Código Departamento", false, false, false, false);
        private Field _FechaActuacion = new Field("ACTFECACT", DbType.DateTime, Tipos.TipoTablaBD.INTACTUAC, "Fecha Actuación", false, false, false, false);
        private Field _AltaBD = new Field("ACTALTABD", DbType.DateTime, Tipos.TipoTablaBD.INTACTUAC, "Alta BD", false, false, false, false);
        private Field _ModificacionBD = new Field("ACTMODBD", DbType.DateTime, Tipos.TipoTablaBD.INTACTUAC, "Modificación BD", false, false, false, false);
        private Field _Usuario = new Field("ACTUSUARIO", DbType.String, Tipos.TipoTablaBD.INTACTUAC, "Nombre Usuario", false, false, false, false);
        private Field _CodigoUsuario = new Field("ACTUSUACT", DbType.Int32, Tipos.TipoTablaBD.INTACTUAC, "Código Usuario Actuación", false, false, false, false);

        public EntActuacionRequest()
        {
        }

        [DataMember]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            // Each setter swaps in a whole Field object, replacing the column name, type, label
            // and whatever state the Field carries, rather than updating the existing one.
            set { _Codigo = value; }
        }


        /// <summary>
        /// CodigoTarea is marked both required and numeric, unlike Descripcion and HorasIncurridas,
        /// which are not required.
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field CodigoTarea
        {
            get { return _CodigoTarea; }
            set { _CodigoTarea = value; }
        }

        /// <summary>
        /// Descripcion has a 5000 length validator but no required one.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5000)]
        public Generic.ModeledBusiness.Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [IsNumericValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field HorasIncurridas
        {
            get { return _HorasIncurridas; }
            set { _HorasIncurridas = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field CodigoDepartamento
        {
            get { return _CodigoDepartamento; }
            set { _CodigoDepartamento = value; }
        }

        [DataMember]
        public Generic.ModeledBusiness.Field FechaActuacion
        {
            get { return _FechaActuacion; }
            set { _FechaActuacion = value; }
        }
        /// <summary>
        /// AltaBD and ModificacionBD are both marked required, while FechaActuacion has no
        /// validator at all.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Generic.ModeledBusiness.Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }
        [RequiredFieldValidator]
        [DataMember]
        public Generic.ModeledBusiness.Field ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        /// <summary>
        /// The user appears twice: Usuario as an optional name string under a 250 length validator,
        /// and CodigoUsuario below as a required numeric code.
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Generic.ModeledBusiness.Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        [RequiredFieldValidator]
        [DataMember]
        [IsNumericValidator]
        public Generic.ModeledBusiness.Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }

    }

}
