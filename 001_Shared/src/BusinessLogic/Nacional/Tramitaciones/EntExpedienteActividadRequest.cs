/*
 * Describes an activity recorded on a case file, a row of DGTACTEXP, as Field descriptors exposed
 * through validated, serializable properties for the GenericModel base. The constructor adds a
 * left join from DGTACTEXP to the activity table TipoTablaBD.DGTACTIVI on the activity code, and
 * ReferenciaActividad and NombreActividad are read through that join. The properties come first
 * and their backing fields after them, but field initializers still run before the constructor
 * body, so every descriptor exists when the relation is added.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntExpedienteActividadRequest : GenericModel
    {
        /// <summary>
        /// Carries no validators; its Field is the only one in this class with all four flags set
        /// to true.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Required, at most three characters long, and marked IsBranchProperty.
        /// </summary>
        [IsBranchProperty]
        [System.Runtime.Serialization.DataMemberAttribute]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Required and numeric, as are CodigoExpediente and CodigoActividad.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        public Field CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }

        /// <summary>
        /// This code is also the join key to the activity table, so it decides which referencia and
        /// nombre are read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoActividad
        {
            get { return _CodigoActividad; }
            set { _CodigoActividad = value; }
        }
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        /// <summary>
        /// Free text limited to 500 characters.
        /// </summary>
        [StringLengthValidator(500)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        /// <summary>
        /// Neither date property has a DateFormatValidator, so no date check is applied to these
        /// two fields here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field FechaRealizacion
        {
            get { return _FechaRealizacion; }
            set { _FechaRealizacion = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field FechaNotificacion
        {
            get { return _FechaNotificacion; }
            set { _FechaNotificacion = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field ReferenciaActividad
        {
            get { return _ReferenciaActividad; }
            set { _ReferenciaActividad = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [System.Runtime.Serialization.DataMemberAttribute]
        public Field NombreActividad
        {
            get { return _NombreActividad; }
            set { _NombreActividad = value; }
        }

        private Field _Codigo = new Field("ACECODIGO", DbType.Int32, "DGTACTEXP", "Código", true, true, true, true);

        private Field _Delegacion = new Field("ACEDELEGA", DbType.String, "DGTACTEXP", "Delegación", false, true, false, true);

        /// <summary>
        /// These four Int32 codes set only the fourth flag, which the later fields leave false.
        /// </summary>
        private Field _CodigoExpediente = new Field("ACECODEXP", DbType.Int32, "DGTACTEXP", "Código Expediente", false, false, false, true);

        private Field _CodigoEstado = new Field("ACECODEST", DbType.Int32, "DGTACTEXP", "Código Estado", false, false, false, true);

        private Field _CodigoActividad = new Field("ACECODACT", DbType.Int32, "DGTACTEXP", "Código Actividad", false, false, false, true);

        private Field _CodigoUsuario = new Field("ACECODUSU", DbType.Int32, "DGTACTEXP", "Código Usuario", false, false, false, true);

        private Field _Observaciones = new Field("ACEOBSERV", DbType.String, "DGTACTEXP", "Observaciones", false, false, false, false);

        private Field _FechaRealizacion = new Field("ACEFECREA", DbType.DateTime, "DGTACTEXP", "Fecha Realización", false, false, false, false);

        private Field _FechaNotificacion = new Field("ACEFECNOT", DbType.DateTime, "DGTACTEXP", "Fecha Notificación", false, false, false, false);

        private Field _CodigoProtocolo = new Field("ACECODPRO", DbType.Int32, "DGTACTEXP", "Código Protocolo", false, false, false, false);
        /// <summary>
        /// The table argument is TipoTablaBD.DGTACTIVI, and the column names have no prefix, so
        /// these two values are filled through the join rather than from DGTACTEXP.
        /// </summary>
        private Field _ReferenciaActividad = new Field("ACTREFERE", DbType.String, Tipos.TipoTablaBD.DGTACTIVI, "Referencia", false, false, false, false);
        private Field _NombreActividad = new Field("ACTNOMBRE", DbType.String, Tipos.TipoTablaBD.DGTACTIVI, "Nombre Actividad", false, false, false, false);

        /// <summary>
        /// The single condition pairs the qualified DGTACTEXP.ACECODACT with ACTCODIGO of the
        /// activity table. Because this is a left join, an activity row whose code matches no entry
        /// in that table is still returned, only without a referencia or nombre.
        /// </summary>
        public EntExpedienteActividadRequest()
        {
            List<Condition> ListaCondicionesRelacion = new List<Condition>();
            ListaCondicionesRelacion.Add(new Condition("DGTACTEXP.ACECODACT", Tipos.TipoTablaBD.DGTACTIVI + ".ACTCODIGO"));
            Relation RelacionExpediente = new Relation("DGTACTEXP", Tipos.TipoTablaBD.DGTACTIVI, RelationType.LeftJoin, ListaCondicionesRelacion);
            RelationList.Add(RelacionExpediente);
        }
    }
}
