/*
 * Holds the request data for the XBE activity monitor as a GenericModel whose eight Field
 * properties each give a column (FECHA, TIPO, TIPCONCEP, DELEGACI and others), a DbType and a
 * display label. Only members marked [DataMember] cross the data contract, so the private backing
 * fields travel only through their properties. Attributes from Generic.Validation and the branch
 * marker sit on the properties, not on the fields.
 */
using System;
using System.Data;

using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos.Contabilidad.XRT;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    [DataContract]
    public class EntMonitorActividadXBERequest : GenericModel
    {
        #region Constructores

        public EntMonitorActividadXBERequest()
        {
        }

        #endregion

        #region Propiedades


        /// <summary>
        /// Fecha is the only required property here, and its Field is the only one declared
        /// DbType.DateTime; every other field in this class is DbType.String.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        [DataMember]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [DataMember]
        public Field TipoConcepto
        {
            get { return _TipoConcepto; }
            set { _TipoConcepto = value; }
        }

        /// <summary>
        /// [IsBranchProperty] marks Delegacion, and no other property of this class, as the branch
        /// value.
        /// </summary>
        [DataMember]
        [IsBranchProperty]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field NumeroConcepto
        {
            get { return _NumeroConcepto; }
            set { _NumeroConcepto = value; }
        }

        [DataMember]
        public Field NumeroSolicitudFirma
        {
            get { return _NumeroSolicitudFirma; }
            set { _NumeroSolicitudFirma = value; }
        }

        [DataMember]
        public Field EstadoTransferenciaXBE
        {
            get { return _EstadoTransferenciaXBE; }
            set { _EstadoTransferenciaXBE = value; }
        }

        [DataMember]
        public Field NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        #endregion

        #region Campos privados


        /// <summary>
        /// Every field passes string.Empty as its third argument, the position where the Belrelix
        /// requests pass a TipoTablaBD table. Each starts as a new Field, so a fresh request
        /// exposes a Field on every property.
        /// </summary>
        private Field _Tipo = new Field("TIPO", DbType.String, string.Empty, "Tipo");
        /// <summary>
        /// TipoConcepto, Delegacion and EstadoTransferenciaXBE attach a type after four false
        /// flags. NumeroConcepto, NumeroSolicitudFirma and Fecha instead use the longer overload
        /// that ends in true.
        /// </summary>
        private Field _TipoConcepto = new Field("TIPCONCEP", DbType.String, string.Empty, "Tipo Concepto", false, false, false, false, typeof(TipoXRTConceptoXBE));
        private Field _Delegacion = new Field("DELEGACI", DbType.String, string.Empty, "Delegación", false, false, false, false, typeof(TipoDelegacion));
        private Field _NumeroConcepto = new Field("NUMCONCEP", DbType.String, string.Empty, "Numero Concepto", false, false, false, false, false, true);
        private Field _NumeroSolicitudFirma = new Field("NUMSFIRM", DbType.String, string.Empty, "Numero Solicitud Firma", false, false, false, false, false, true);
        private Field _EstadoTransferenciaXBE = new Field("ESTTXBE", DbType.String, string.Empty, "Estado Transferencia XBE", false, false, false, false, typeof(TipoXRTEstadoLineaXBE));
        private Field _NombreFichero = new Field("NOMFI", DbType.String, string.Empty, "Nombre del fichero");
        private Field _Fecha = new Field("FECHA", DbType.DateTime, string.Empty, "Fecha", false, false, false, false, false, true);

        #endregion
    }
}
