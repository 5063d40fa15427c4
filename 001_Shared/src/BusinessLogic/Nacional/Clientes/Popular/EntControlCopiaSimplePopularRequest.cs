/*
 * Describes the same fifteen columns as EntControlCopiaSimplePopularModel, but as a GenericModel
 * whose members are Field objects instead of plain values. Each Field is built from a column name,
 * a DbType, an empty string, a display label and further arguments. Four fields pass a Tipo type
 * as the ninth argument, and seven get a FilterOrder from 1 to 7. The properties hand out the
 * Field objects themselves, so callers either change a Field's contents or replace it whole.
 */
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Popular
{
    /// <summary>
    /// Both serializer attributes apply. DataContractSerializer uses the DataMember properties,
    /// while [Serializable] serializers walk the private Field members and any base-class fields.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntControlCopiaSimplePopularRequest : GenericModel
    {
        /// <summary>
        /// Field initializers run per instance, so each request owns its own Field objects, and
        /// changing one request's Delegacion does not affect another's. FilterOrder is numbered in
        /// an order that differs from declaration order: Delegacion 1, Expediente 2,
        /// ExpedienteCOSMOS 3, SubidaCSCOSMOS 4, FechaFirma 5, Estado 6 and FechaEnvioCopiaSimple
        /// 7.
        /// </summary>
        private Field _Delegacion = new Field("EXPDELEGA", DbType.String, "", "Delegación", false, false, false, false, typeof(TipoDelegacion), null) { FilterOrder = 1 };
        /// <summary>
        /// Fields without a type argument end in two booleans. The last boolean is true only for
        /// Expediente, FechaFirma, ExpedienteCOSMOS and FechaEnvioCopiaSimple, which are exactly
        /// the untyped fields that also get a FilterOrder.
        /// </summary>
        private Field _CodigoExpediente = new Field("EXPCODINT", DbType.Int32, "", "Código Expediente", false, false, false, false, false, false);
        private Field _Expediente = new Field("EXPNUMEXP", DbType.String, "", "Expediente", false, false, false, false, false, true) { FilterOrder = 2 };
        private Field _Estado = new Field("EXPESTAT", DbType.String, "", "Estado", false, false, false, false, typeof(TipoEstadoExpediente), null) { FilterOrder = 6 };
        private Field _Titular = new Field("EXPCLINOM", DbType.String, "", "Titular", false, false, false, false, false, false);
        private Field _Documento = new Field("DOCDESCRI", DbType.String, "", "Documento", false, false, false, false, false, false);
        private Field _CodigoProtocolo = new Field("PROCODINT", DbType.Int32, "", "Código Protocolo", false, false, false, false, false, false);
        private Field _Protocolo = new Field("PRONUMPRO", DbType.String, "", "Protocolo", false, false, false, false, false, false);
        private Field _FechaFirma = new Field("PROFECESC", DbType.DateTime, "", "Fecha Firma", false, false, false, false, false, true) { FilterOrder = 5 };
        private Field _ExpedienteCOSMOS = new Field("EXPNUMBAN", DbType.String, "", "Expediente COSMOS", false, false, false, false, false, true) { FilterOrder = 3 };
        private Field _FechaEnvioCopiaSimple = new Field("CPSFECENV", DbType.DateTime, "", "Fecha Envío Copia Simple", false, false, false, false, false, true) { FilterOrder = 7 };
        /// <summary>
        /// SubidaCSCOSMOS and SubidaCSDG are both Int32 with typeof(TipoSiNo), but only
        /// SubidaCSCOSMOS has a FilterOrder.
        /// </summary>
        private Field _SubidaCSCOSMOS = new Field("SubidaCSCOSMOS", DbType.Int32, "", "Subida CS COSMOS", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 4 };
        private Field _CodigoFichero = new Field("FVICODINT", DbType.Int32, "", "Código Fichero", false, false, false, false, false, false);
        private Field _NombreFichero = new Field("FVINOMFIC", DbType.String, "", "Nombre Fichero", false, false, false, false, false, false);
        private Field _SubidaCSDG = new Field("SubidaCSDG", DbType.Int32, "", "Subida CS DG", false, false, false, false, typeof(TipoSiNo), null);

        #region Propiedades
        /// <summary>
        /// Properties are listed in a different order from the fields. DataContractSerializer
        /// orders members alphabetically when no Order is given, so neither order changes the
        /// serialized form. Setters accept any Field, including null, and a replacement Field does
        /// not keep the column name or FilterOrder of the one it replaces.
        /// </summary>
        [DataMember]
        public Field Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataMember]
        public Field Expediente { get { return _Expediente; } set { _Expediente = value; } }
        [DataMember]
        public Field ExpedienteCOSMOS { get { return _ExpedienteCOSMOS; } set { _ExpedienteCOSMOS = value; } }
        [DataMember]
        public Field Titular { get { return _Titular; } set { _Titular = value; } }
        [DataMember]
        public Field Estado { get { return _Estado; } set { _Estado = value; } }
        [DataMember]
        public Field Documento { get { return _Documento; } set { _Documento = value; } }
        [DataMember]
        public Field Protocolo { get { return _Protocolo; } set { _Protocolo = value; } }
        [DataMember]
        public Field FechaFirma { get { return _FechaFirma; } set { _FechaFirma = value; } }
        [DataMember]
        public Field CodigoExpediente { get { return _CodigoExpediente; } set { _CodigoExpediente = value; } }
        [DataMember]
        public Field CodigoProtocolo { get { return _CodigoProtocolo; } set { _CodigoProtocolo = value; } }
        [DataMember]
        public Field SubidaCSCOSMOS { get { return _SubidaCSCOSMOS; } set { _SubidaCSCOSMOS = value; } }
        [DataMember]
        public Field FechaEnvioCopiaSimple { get { return _FechaEnvioCopiaSimple; } set { _FechaEnvioCopiaSimple = value; } }
        [DataMember]
        public Field CodigoFichero { get { return _CodigoFichero; } set { _CodigoFichero = value; } }
        [DataMember]
        public Field NombreFichero { get { return _NombreFichero; } set { _NombreFichero = value; } }
        [DataMember]
        public Field SubidaCSDG { get { return _SubidaCSDG; } set { _SubidaCSDG = value; } }

        #endregion Propiedades

    }
}
