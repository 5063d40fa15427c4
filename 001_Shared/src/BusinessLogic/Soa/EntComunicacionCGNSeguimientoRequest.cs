/*
 * Describes one ComunicacionCGNSeguimiento row for the same generic data layer;
 * EntComunicacionCGNRequest holds a list of these. Each private Field names its column as
 * ComunicacionCGNSeguimiento, dot, column. The constructor adds one relation pairing
 * IdComunicacionCGN with ComunicacionCGN.Id, which ties each row to its parent. Public properties
 * hand out the Field objects with DataMember and validation attributes, and TipoOperacion is the
 * only property marked required.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.DataAccess.SqlServer;
using Shared.Tipos;
using Shared.Tipos.Soa.Ancert;
using System.Security;

namespace Shared.BusinessLogic.Soa {
    [Serializable]
    [DataContract()]
    public class EntComunicacionCGNSeguimientoRequest : GenericModel {

        /// <summary>
        /// Uses the same four-true flag pattern as the Id field of EntComunicacionCGNRequest.
        /// </summary>
        private Field _Id = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "Id"), DbType.Int32, TipoTablaBD.ComunicacionCGNSeguimiento, "Id", true, true, true, true, false, false);


        /// <summary>
        /// Its column string is the left side of the constructor's condition, so renaming it means
        /// changing both places.
        /// </summary>
        private Field _IdComunicacionCGN = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "IdComunicacionCGN"), DbType.Int32, TipoTablaBD.ComunicacionCGNSeguimiento, "Id Comunicacion CGN", false, false, false, false, false, false);


        private Field _CodigoServicio = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "CodigoServicio"), DbType.String, TipoTablaBD.ComunicacionCGNSeguimiento, "Codigo Servicio", false, false, false, false, false, false);


        private Field _IdNotificacionCGN = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "IdNotificacionCGN"), DbType.Int32, TipoTablaBD.ComunicacionCGNSeguimiento, "Id Notificacion CGN", false, false, false, false, false, false);


        private Field _CodigoRespuesta = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "CodigoRespuesta"), DbType.Int32, TipoTablaBD.ComunicacionCGNSeguimiento, "Codigo Respuesta", false, false, false, false, false, false);


        private Field _DescripcionError = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "DescripcionError"), DbType.String, TipoTablaBD.ComunicacionCGNSeguimiento, "Descripcion Error", false, false, false, false, false, false);


        private Field _FechaSolicitud = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "FechaSolicitud"), DbType.DateTime, TipoTablaBD.ComunicacionCGNSeguimiento, "Fecha Solicitud", false, false, false, false, false, false);


        private Field _IdErrorInternoServicio = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "IdErrorInternoServicio"), DbType.Int32, TipoTablaBD.ComunicacionCGNSeguimiento, "Id Error Interno Servicio", false, false, false, false, false, false);


        /// <summary>
        /// Apart from Id, this is the only field here whose fourth flag is true.
        /// </summary>
        private Field _TipoOperacion = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "TipoOperacion"), DbType.String, TipoTablaBD.ComunicacionCGNSeguimiento, "Tipo operación", false, false, false, true, false, false);


        /// <summary>
        /// The only field in this class with a FilterOrder, set to 9. It passes the same state type
        /// as the parent entity's IdEstadoCGN.
        /// </summary>
        private Field _IdEstadoCGN = new Field(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "IdEstadoCGN"), DbType.Int32, TipoTablaBD.ComunicacionCGNSeguimiento, "Estado CGN", false, false, false, false, typeof(TipoEstadoExpedienteCGN)) { FilterOrder = 9 };
        
        /// <summary>
        /// Constructor de la clase. Crea relaciones. Listas
        /// </summary>
        public EntComunicacionCGNSeguimientoRequest() {
            // Pairs ComunicacionCGNSeguimiento.IdComunicacionCGN with ComunicacionCGN.Id. It wraps
            // the pair in a Relation with RelationType.Default and appends it to the inherited
            // RelationList.
            List<Condition> ConditionList1 = new List<Condition>();
            ConditionList1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGNSeguimiento, "IdComunicacionCGN"), string.Format("{0}.{1}", TipoTablaBD.ComunicacionCGN, "Id")));
            Relation Relation1 = new Relation(TipoTablaBD.ComunicacionCGNSeguimiento, TipoTablaBD.ComunicacionCGN, RelationType.Default, ConditionList1);
            RelationList.Add(Relation1);
        }
        /// <summary>
        /// No validators; Id, IdComunicacionCGN and the other numeric properties here accept
        /// whatever Field holds.
        /// </summary>
        [DataMember]
        public Field Id { get { return this._Id; } set { this._Id = value; } }

        [DataMember]
        public Field IdComunicacionCGN { get { return this._IdComunicacionCGN; } set { this._IdComunicacionCGN = value; } }

        /// <summary>
        /// Bounded at 8, the tightest string bound in this class.
        /// </summary>
        [StringLengthValidator(8)]
        [DataMember]
        public Field CodigoServicio { get { return this._CodigoServicio; } set { this._CodigoServicio = value; } }

        [DataMember]
        public Field IdNotificacionCGN { get { return this._IdNotificacionCGN; } set { this._IdNotificacionCGN = value; } }

        [DataMember]
        public Field CodigoRespuesta { get { return this._CodigoRespuesta; } set { this._CodigoRespuesta = value; } }

        /// <summary>
        /// Bounded at 500; not required, so a row may carry no error text.
        /// </summary>
        [StringLengthValidator(500)]
        [DataMember]
        public Field DescripcionError { get { return this._DescripcionError; } set { this._DescripcionError = value; } }

        [DataMember]
        public Field FechaSolicitud { get { return this._FechaSolicitud; } set { this._FechaSolicitud = value; } }

        [DataMember]
        public Field IdErrorInternoServicio { get { return this._IdErrorInternoServicio; } set { this._IdErrorInternoServicio = value; } }

        [DataMember]
        public Field IdEstadoCGN { get { return this._IdEstadoCGN; } set { this._IdEstadoCGN = value; } }

        /// <summary>
        /// The only required property in this class, bounded at 100.
        /// </summary>
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        [DataMember]
        public Field TipoOperacion { get { return this._TipoOperacion; } set { this._TipoOperacion = value; } }
    }
}
