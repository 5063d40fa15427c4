/*
 * Describes the titular rows of a gestión as Field descriptors over the GestionTitular table, and
 * inherits its query and validation machinery from GenericModel. Unlike the seguimiento request,
 * its constructor adds no relations, so every field refers only to GestionTitular. The name, both
 * surnames and NIF are marked Anonymize and have length limits. The identifier fields and
 * ValidacionAEAT carry no validators at all.
 */
#region Referencias
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Runtime.Serialization;
#endregion

namespace Shared.BusinessLogic.Embargos
{
    [DataContract]
    public class EntEmbargoGestionTitularRequest : GenericModel
    {
        /// <summary>
        /// Only Id sets its first three boolean flags to true, the same as the Id field of the
        /// seguimiento request.
        /// </summary>
        private Field _Id = new Field("GestionTitular.Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GestionTitular, "Id", true, true, true, true, false, false);
        private Field _IdGestion = new Field("GestionTitular.IdGestion", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GestionTitular, "Id Gestion", false, false, false, false, false, false);
        private Field _Nombre = new Field("GestionTitular.Nombre", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.GestionTitular, "Nombre", false, false, false, false, false, false);
        private Field _Apellido1 = new Field("GestionTitular.Apellido1", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.GestionTitular, "Primer Apellido", false, false, false, false);
        private Field _Apellido2 = new Field("GestionTitular.Apellido2", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.GestionTitular, "Segundo Apellido", false, false, false, false);        
        private Field _NIF = new Field("GestionTitular.NIF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.GestionTitular, "NIF", false, false, false, false);
        /// <summary>
        /// ValidacionAEAT is held as Int32 and has no validator, so any integer passes the checks
        /// declared here.
        /// </summary>
        private Field _ValidacionAEAT = new Field("GestionTitular.ValidacionAEAT", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.GestionTitular, "Validacion AEAT", false, false, false, false, false, false);

        #region Constructor
        public EntEmbargoGestionTitularRequest()
        {
        }
        #endregion

        #region Properties        

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Nombre allows a length of up to 100, while each surname and the NIF are held to 30.
        /// </summary>
        [StringLengthValidator(100)]
        [Anonymize]
        [DataMember]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// IdGestion has neither RequiredFieldValidator nor IsNumericValidator here, unlike the
        /// same field on the seguimiento request.
        /// </summary>
        [DataMember]
        public Field IdGestion
        {
            get { return _IdGestion; }
            set { _IdGestion = value; }
        }

        [StringLengthValidator(30)]
        [Anonymize]
        [DataMember]
        public Field Apellido1
        {
            get { return _Apellido1; }
            set { _Apellido1 = value; }
        }

        [StringLengthValidator(30)]
        [Anonymize]
        [DataMember]
        public Field Apellido2
        {
            get { return _Apellido2; }
            set { _Apellido2 = value; }
        }        

        /// <summary>
        /// NIF is marked Anonymize like the name fields, and the length limit is the only rule
        /// declared on it.
        /// </summary>
        [StringLengthValidator(30)]
        [Anonymize]
        [DataMember]       
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [DataMember]
        public Field ValidacionAEAT
        {
            get { return _ValidacionAEAT; }
            set { _ValidacionAEAT = value; }
        }
        #endregion
    }
}
