/*
 * Describes a notary's bank account row in DGTCUENOT for the generic model layer. It also reads an
 * employee name from INTEMPLEA through an inner relation on the employee code. The default
 * constructor registers that relation and turns on Auditar. The serialization constructor and
 * GetObjectData pass state to SetSerializedValues and Serialize from the base model. Validators on
 * the properties check the account text, the IBAN and BIC lengths and the numeric codes.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Data; 

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Tabla DGTCUENOT 
    /// </summary>
    [DataContract]
    public class EntNotarioCuentaRequest : GenericModel
    {

        #region Variables

        private Field _Codigo = new Field("CUNCODIGO", DbType.Int32
                  , TipoTablaBD.DGTCUENOT, "Código"
                  , true, true, true, true);

        private Field _CodigoNotario = new Field("CUNCODNOT", DbType.Int32
                  , TipoTablaBD.DGTCUENOT, "Código Notario"
                  , false, true, false, true);

        private Field _Cuenta = new Field("CUNCUENTA", DbType.String
                  , TipoTablaBD.DGTCUENOT, "Cuenta"
                  , false, false, false, false);

        private Field _CodigoEmpleado = new Field("CUNCODEML", DbType.Int32
                    , TipoTablaBD.DGTCUENOT, "Código Empleado"
                    , false, false, false, false);

        private Field _FechaModificacion = new Field("CUNFECMOD", DbType.DateTime
                   , TipoTablaBD.DGTCUENOT, "Fecha Modificación"
                   , false, false, false, false);

        private Field _FechaBaja = new Field("CUNFECBAJ", DbType.DateTime
                    , TipoTablaBD.DGTCUENOT, "Fecha Baja"
                    , false, false, false, false);

        private Field _IBAN = new Field("CUNIBABCO", DbType.String
                  , TipoTablaBD.DGTCUENOT, "IBAN"
                  , false, false, false, false);

        private Field _BIC = new Field("CUNBICBCO", DbType.String
                  , TipoTablaBD.DGTCUENOT, "BIC"
                  , false, false, false, false);

        /// <summary>
        /// Not a plain column but a SQL expression with the alias EMLNOMAPE. It joins the name and
        /// surname with one space, so a name "A" and a surname "B" read as "A B".
        /// </summary>
        private Field _Empleado = new Field(@"EMLNOMBRE + ' ' + EMLAPELLI AS EMLNOMAPE"
                     , DbType.String
                     , TipoTablaBD.INTEMPLEA, "Empleado"
                     , false, false, false, false, false, false);
        #endregion

        #region Constructores

        public EntNotarioCuentaRequest()
        {
            // The only relation matches CUNCODEML against INTEMPLEA.EMLCODIGO. As it is Inner, an
            // account whose employee code matches no employee is left out of joined reads.
            List<Condition> l = new List<Condition>();

            l.Add(new Condition(
                      string.Format("{0}.{1}", TipoTablaBD.DGTCUENOT, "CUNCODEML")
                    , string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODIGO")));

            Relation r = new Relation(
                       TipoTablaBD.DGTCUENOT, TipoTablaBD.INTEMPLEA
                     , RelationType.Inner, l);

            this.RelationList.Add(r);

            // Auditoria
            this.Auditar = true;
        }

        /// <summary>
        /// Runs instead of the default constructor, so this code neither adds the relation nor sets
        /// Auditar. The values come from SetSerializedValues reading info.
        /// </summary>
        public EntNotarioCuentaRequest(SerializationInfo info
                 , StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }

        #endregion

        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }

        /// <summary>
        /// The numbers place each validator in one block from 1 to 7. Within it, the And
        /// compositions join the length check, the account check and the required check, so the
        /// value must pass all three.
        /// </summary>
        [DataMember]
        [IniBlockValidator(1)]
        [StringLengthValidator(2, 30)]
        [ComposeValidator(3, ValidationCompositionType.And)]
        [AccountValidator(4)]
        [ComposeValidator(5, ValidationCompositionType.And)]
        [RequiredFieldValidator(6)]
        [EndBlockValidator(7)]
        public Field Cuenta
        {
            get { return _Cuenta; }
            set { _Cuenta = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoEmpleado
        {
            get { return _CodigoEmpleado; }
            set { _CodigoEmpleado = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        [DateFormatValidator]
        public Field FechaModificacion
        {
            get { return _FechaModificacion; }
            set { _FechaModificacion = value; }
        }

        [DataMember]
        public Field Empleado
        {
            get { return _Empleado; }
            set { _Empleado = value; }
        }

        /// <summary>
        /// 34 is the longest IBAN the IBAN standard allows.
        /// </summary>
        [DataMember]
        [StringLengthValidator(34)]
        public Field IBAN
        {
            get { return _IBAN; }
            set { _IBAN = value; }
        }

        /// <summary>
        /// A BIC has 8 or 11 characters, so 11 covers its full form.
        /// </summary>
        [DataMember]
        [StringLengthValidator(11)]
        public Field BIC
        {
            get { return _BIC; }
            set { _BIC = value; }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Demands the SerializationFormatter permission, then leaves the work to the base model's
        /// Serialize.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info
               , StreamingContext context)
        {
            this.Serialize(info, this);
        }

        /// <summary>
        /// An explicit cast: a GenericModel of another type throws InvalidCastException, and null
        /// comes back as null.
        /// </summary>
        public EntNotarioCuentaRequest CastBaseType(GenericModel o)
        {
            return (EntNotarioCuentaRequest)o;
        }

        /// <summary>
        /// An upcast with no check; it cannot fail.
        /// </summary>
        public GenericModel CastToBaseType(EntNotarioCuentaRequest o)
        {
            return o;
        }
        #endregion
    }
}
