/*
 * Maps one row of the MensajeCorpme table as a GenericModel. Each private Field pairs a
 * "Table.Column" key with a DbType, a TipoTablaBD table, a column name and six further arguments,
 * and each public property exposes that Field with a DataMember attribute. The constructor adds
 * one inner relation that links MensajeCorpme.IdTramiteCorpme to TramiteCorpme.Id. That relation
 * is what ties in the NumeroExpediente and IdTramite fields, the two bound to TramiteCorpme rather
 * than to the message table. Some fields also get a numeric FilterOrder, and several properties
 * declare maximum text lengths; the class defines no query or persistence methods of its own.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme;
using Shared.Tipos;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Soa
{
    public class EntMensajeCorpmeRequest : GenericModel
    {
        #region Campos

        /// <summary>
        /// _Id is the only field whose first three boolean arguments are true; every other field
        /// passes false in those slots. FilterOrder 1 gives it the lowest FilterOrder of the fields
        /// here.
        /// </summary>
        private Field _Id = new Field("MensajeCorpme.Id", DbType.Int32, TipoTablaBD.MensajeCorpme, "Id", true, true, true, true, false, false) { FilterOrder = 1 };
        /// <summary>
        /// Holds the key that the constructor's join condition compares with TramiteCorpme.Id. The
        /// condition builds the name "IdTramiteCorpme" from its own string literal, not from this
        /// Field, so renaming the column here alone would leave the two out of step.
        /// </summary>
        private Field _IdTramiteCorpme = new Field("MensajeCorpme.IdTramiteCorpme", DbType.Int32, TipoTablaBD.MensajeCorpme, "IdTramiteCorpme", false, false, false, true, false, false) { FilterOrder = 2 };
        private Field _TipoMensaje = new Field("MensajeCorpme.TipoMensaje", DbType.String, TipoTablaBD.MensajeCorpme, "TipoMensaje", false, false, false, true, false, false) { FilterOrder = 3 };
        private Field _VersioneDoc = new Field("MensajeCorpme.VersioneDoc", DbType.String, TipoTablaBD.MensajeCorpme, "VersioneDoc", false, false, false, true, false, false);
        /// <summary>
        /// Stored as DbType.Int16. Where plain fields pass false, false as their last two
        /// arguments, this one passes typeof(TipoEstadoCorpmeACK) and null, which ties the column
        /// to that type.
        /// </summary>
        private Field _EstadoAcuse = new Field("MensajeCorpme.EstadoAcuse", DbType.Int16, TipoTablaBD.MensajeCorpme, "EstadoAcuse", false, false, false, false, typeof(TipoEstadoCorpmeACK), null) { FilterOrder = 4 };
        private Field _DescripcionAcuse = new Field("MensajeCorpme.DescripcionAcuse", DbType.String, TipoTablaBD.MensajeCorpme, "DescripcionAcuse", false, false, false, false, false, false);
        private Field _EmisorMensaje = new Field("MensajeCorpme.EmisorMensaje", DbType.String, TipoTablaBD.MensajeCorpme, "EmisorMensaje", false, false, false, true, false, false);
        private Field _ReceptorMensaje = new Field("MensajeCorpme.ReceptorMensaje", DbType.String, TipoTablaBD.MensajeCorpme, "ReceptorMensaje", false, false, false, true, false, false);
        private Field _CIFEmisorFactura = new Field("MensajeCorpme.CIFEmisorFactura", DbType.String, TipoTablaBD.MensajeCorpme, "CIFEmisorFactura", false, false, false, false, false, false);
        private Field _SerieFactura = new Field("MensajeCorpme.SerieFactura", DbType.String, TipoTablaBD.MensajeCorpme, "SerieFactura", false, false, false, false, false, false);
        private Field _EjercicioFactura = new Field("MensajeCorpme.EjercicioFactura", DbType.String, TipoTablaBD.MensajeCorpme, "EjercicioFactura", false, false, false, false, false, false);
        private Field _NumeroFactura = new Field("MensajeCorpme.NumeroFactura", DbType.String, TipoTablaBD.MensajeCorpme, "NumeroFactura", false, false, false, false, false, false) { FilterOrder = 5 };
        /// <summary>
        /// DbType.Date carries a date without a time of day, unlike the DbType.DateTime used for
        /// FechaCreacion, FechaUltimaOperacion and FechaIncidencia.
        /// </summary>
        private Field _FechaFactura = new Field("MensajeCorpme.FechaFactura", DbType.Date, TipoTablaBD.MensajeCorpme, "FechaFactura", false, false, false, false, false, false) { FilterOrder = 6 };
        private Field _IdFactura = new Field("MensajeCorpme.IdFactura", DbType.Int32, TipoTablaBD.MensajeCorpme, "IdFactura", false, false, false, false, false, false);
        private Field _MetadatosFactura = new Field("MensajeCorpme.MetadatosFactura", DbType.String, TipoTablaBD.MensajeCorpme, "MetadatosFactura", false, false, false, false, false, false);
        private Field _MetadatosPagoFactura = new Field("MensajeCorpme.MetadatosPagoFactura", DbType.String, TipoTablaBD.MensajeCorpme, "MetadatosPagoFactura", false, false, false, false, false, false);
        /// <summary>
        /// Declared as DbType.String yet passes typeof(TipoEstadoCorpme) in the same slot
        /// EstadoAcuse uses for its type, so values pass as text while being tied to that type.
        /// </summary>
        private Field _EstadoMensaje = new Field("MensajeCorpme.EstadoMensaje", DbType.String, TipoTablaBD.MensajeCorpme, "EstadoMensaje", false, false, false, true, typeof(TipoEstadoCorpme), null) { FilterOrder = 7 };
        private Field _FechaCreacion = new Field("MensajeCorpme.FechaCreacion", DbType.DateTime, TipoTablaBD.MensajeCorpme, "FechaCreacion", false, false, false, true, false, false) { FilterOrder = 8 };
        private Field _FechaUltimaOperacion = new Field("MensajeCorpme.FechaUltimaOperacion", DbType.DateTime, TipoTablaBD.MensajeCorpme, "FechaUltimaOperacion", false, false, false, true, false, false) { FilterOrder = 9 };
        private Field _FechaIncidencia = new Field("MensajeCorpme.FechaIncidencia", DbType.DateTime, TipoTablaBD.MensajeCorpme, "FechaIncidencia", false, false, false, false, false, false) { FilterOrder = 10 };
        private Field _MotivoIncidencia = new Field("MensajeCorpme.MotivoIncidencia", DbType.String, TipoTablaBD.MensajeCorpme, "MotivoIncidencia", false, false, false, false, false, false);
        private Field _RutaXML = new Field("MensajeCorpme.RutaXML", DbType.String, TipoTablaBD.MensajeCorpme, "RutaXML", false, false, false, false, false, false);
        private Field _RutaXMLRequestAcuse = new Field("MensajeCorpme.RutaXMLRequestAcuse", DbType.String, TipoTablaBD.MensajeCorpme, "RutaXMLRequestAcuse", false, false, false, false, false, false);
        private Field _RutaXMLResponseAcuse = new Field("MensajeCorpme.RutaXMLResponseAcuse", DbType.String, TipoTablaBD.MensajeCorpme, "RutaXMLResponseAcuse", false, false, false, false, false, false);
        private Field _TokenTSA = new Field("MensajeCorpme.TokenTSA", DbType.String, TipoTablaBD.MensajeCorpme, "TokenTSA", false, false, false, false, false, false);
        private Field _Firma = new Field("MensajeCorpme.Firma", DbType.String, TipoTablaBD.MensajeCorpme, "Firma", false, false, false, false, false, false);
        private Field _IdPago = new Field("MensajeCorpme.IdPago", DbType.Int32, TipoTablaBD.MensajeCorpme, "IdPago", false, false, false, false, false, false) { FilterOrder = 11 };
        /// <summary>
        /// Kept as DbType.String, not a date type, so the value travels as text and any date format
        /// is up to whoever fills it.
        /// </summary>
        private Field _FechaCargoCuenta = new Field("MensajeCorpme.FechaCargoCuenta", DbType.String, TipoTablaBD.MensajeCorpme, "FechaCargoCuenta", false, false, false, false, false, false) { FilterOrder = 12 };
        private Field _LocalizadorACK = new Field("MensajeCorpme.LocalizadorACK", DbType.String, TipoTablaBD.MensajeCorpme, "LocalizadorACK", false, false, false, false, false, false) { FilterOrder = 13 };
        /// <summary>
        /// Also a text column despite holding a date and time, paired with LocalizadorACK above.
        /// </summary>
        private Field _FechaHoraLocalizadorACK = new Field("MensajeCorpme.FechaHoraLocalizadorACK", DbType.String, TipoTablaBD.MensajeCorpme, "FechaHoraLocalizadorACK", false, false, false, false, false, false);
        private Field _IdSolicitudPago = new Field("MensajeCorpme.IdSolicitudPago", DbType.Int32, TipoTablaBD.MensajeCorpme, "IdSolicitudPago", false, false, false, false, false, false);
        private Field _IdFicheroFacturaFDR = new Field("MensajeCorpme.IdFicheroFacturaFDR", DbType.Int32, TipoTablaBD.MensajeCorpme, "IdFicheroFacturaFDR", false, false, false, false, false, false);
        private Field _MotivoCierre = new Field("MensajeCorpme.MotivoCierre", DbType.String, TipoTablaBD.MensajeCorpme, "MotivoCierre", false, false, false, false, false, false) { FilterOrder = 12 };
        /// <summary>
        /// This field and _IdTramite below are the only ones bound to TipoTablaBD.TramiteCorpme.
        /// Their columns belong to the joined table, so they rely on the relation the constructor
        /// adds.
        /// </summary>
        private Field _NumeroExpediente = new Field("TramiteCorpme.NumeroExpediente", DbType.String, TipoTablaBD.TramiteCorpme, "NumeroExpediente", false, false, false, false, false, false); 
        private Field _IdTramite = new Field("TramiteCorpme.IdTramite", DbType.String, TipoTablaBD.TramiteCorpme, "IdTramite", false, false, false, false, false, false); 
        #endregion

        /// <summary>
        /// Builds the join metadata once per instance. Field initializers have already run by the
        /// time this body executes, so the relation is added after every Field exists.
        /// </summary>
        public EntMensajeCorpmeRequest()
        {
            base.HasFiles = true;


            // Holds the single condition for the relation; each side is formatted as
            // "{table}.{column}". Because an enum formats as its member name, the left side
            // becomes "MensajeCorpme.IdTramiteCorpme" and the right "TramiteCorpme.Id", the same
            // dotted form used in the Field keys above.
            List<Condition> List = new List<Condition>();
            List.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.MensajeCorpme, "IdTramiteCorpme"), string.Format("{0}.{1}", TipoTablaBD.TramiteCorpme, "Id")));
            // MensajeCorpme is the first table and TramiteCorpme the second, with
            // RelationType.Inner. Under inner-join semantics, a message whose IdTramiteCorpme
            // matches no TramiteCorpme.Id has no joined row, so NumeroExpediente and IdTramite
            // have nothing to pair with it.
            Relation oVehiculo_Mensaje_Campo = new Relation(TipoTablaBD.MensajeCorpme, TipoTablaBD.TramiteCorpme, RelationType.Inner, List);
            // RelationList is inherited from GenericModel. Adding to it in the constructor means
            // every new instance starts with exactly this one relation from here.
            RelationList.Add(oVehiculo_Mensaje_Campo);
        }


        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field MotivoCierre
        {
            get { return _MotivoCierre; }
            // Assigning replaces the whole Field object, not just its value. A replacement must
            // repeat the key, DbType, table, column, flags and any FilterOrder from the
            // initializer, or this instance loses that metadata; the same holds for every setter
            // below.
            set { _MotivoCierre = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: int 
        /// </summary>
        [DataMember]
        public Field Id
        {
            // Returns the Field with FilterOrder 1; its construction arguments differ from every
            // other field's.
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: int 
        /// </summary>
        [DataMember]
        public Field IdTramiteCorpme
        {
            // Exposes the join key; the relation matches on the column name, not on this property.
            get { return _IdTramiteCorpme; }
            set { _IdTramiteCorpme = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(15) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field TipoMensaje
        {
            // The 15-character limit declared here also applies to VersioneDoc, EmisorMensaje,
            // ReceptorMensaje and CIFEmisorFactura.
            get { return _TipoMensaje; }
            set { _TipoMensaje = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(15) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field VersioneDoc
        {
            get { return _VersioneDoc; }
            set { _VersioneDoc = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: int 
        /// </summary>
        [DataMember]
        public Field EstadoAcuse
        {
            // The summary says int, while the Field is built with DbType.Int16 and tied to
            // TipoEstadoCorpmeACK; the Field's own arguments are what it carries.
            get { return _EstadoAcuse; }
            set { _EstadoAcuse = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(250) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(250)]
        public Field DescripcionAcuse
        {
            // Declares a 250-character limit, the second largest here after the 300 on the three
            // RutaXML paths.
            get { return _DescripcionAcuse; }
            set { _DescripcionAcuse = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field LocalizadorACK
        {
            // Carries FilterOrder 13, the highest value assigned in this class.
            get { return _LocalizadorACK; }
            set { _LocalizadorACK = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field FechaHoraLocalizadorACK
        {
            get { return _FechaHoraLocalizadorACK; }
            set { _FechaHoraLocalizadorACK = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: int 
        /// </summary>
        [DataMember]
        public Field IdPago
        {
            // IdPago carries FilterOrder 11, placing it after the date fields numbered 8 to 10.
            get { return _IdPago; }
            set { _IdPago = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(15) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field EmisorMensaje
        {
            get { return _EmisorMensaje; }
            set { _EmisorMensaje = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(15) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field ReceptorMensaje
        {
            get { return _ReceptorMensaje; }
            set { _ReceptorMensaje = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(15) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(15)]
        public Field CIFEmisorFactura
        {
            get { return _CIFEmisorFactura; }
            set { _CIFEmisorFactura = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(100) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field SerieFactura
        {
            // Declares a 100-character limit, wider than NumeroFactura's 50.
            get { return _SerieFactura; }
            set { _SerieFactura = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(4) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field EjercicioFactura
        {
            // Declares a limit of 4 characters: a four-character value fits, while a
            // five-character one exceeds the limit.
            get { return _EjercicioFactura; }
            set { _EjercicioFactura = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(50) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroFactura
        {
            // NumeroFactura has FilterOrder 5 and FechaFactura 6, so the invoice number comes just
            // before the invoice date in that ordering.
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: DateTime 
        /// </summary>
        [DataMember]
        public Field FechaFactura
        {
            // Backed by a DbType.Date Field, so any time part is outside what the column type
            // describes.
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: int 
        /// </summary>
        [DataMember]
        public Field IdFactura
        {
            get { return _IdFactura; }
            set { _IdFactura = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field MetadatosFactura
        {
            // MetadatosFactura and MetadatosPagoFactura declare no length attribute, unlike the
            // string fields that carry StringLengthValidator.
            get { return _MetadatosFactura; }
            set { _MetadatosFactura = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field MetadatosPagoFactura
        {
            get { return _MetadatosPagoFactura; }
            set { _MetadatosPagoFactura = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field EstadoMensaje
        {
            // Exposes a text-typed Field tied to TipoEstadoCorpme, with FilterOrder 7.
            get { return _EstadoMensaje; }
            set { _EstadoMensaje = value; }
        }
      
        /// <summary>
        /// Campo. Campo.
        /// Tipo.: DateTime 
        /// </summary>
        [DataMember]
        public Field FechaCreacion
        {
            // FechaCreacion, FechaUltimaOperacion and FechaIncidencia take FilterOrder 8, 9 and 10
            // in that order.
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: DateTime 
        /// </summary>
        [DataMember]
        public Field FechaUltimaOperacion
        {
            get { return _FechaUltimaOperacion; }
            set { _FechaUltimaOperacion = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: DateTime 
        /// </summary>
        [DataMember]
        public Field FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field MotivoIncidencia
        {
            get { return _MotivoIncidencia; }
            set { _MotivoIncidencia = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(300) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(300)]
        public Field RutaXML
        {
            // Declares a 300-character limit, shared with RutaXMLRequestAcuse and
            // RutaXMLResponseAcuse.
            get { return _RutaXML; }
            set { _RutaXML = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(300) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(300)]
        public Field RutaXMLRequestAcuse
        {
            get { return _RutaXMLRequestAcuse; }
            set { _RutaXMLRequestAcuse = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(300) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(300)]
        public Field RutaXMLResponseAcuse
        {
            get { return _RutaXMLResponseAcuse; }
            set { _RutaXMLResponseAcuse = value; }
        }

        /// <summary>
        /// Campo. Clave de Expediente
        /// Tipo.: string(50) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field NumeroExpediente
        {
            // Bound to TramiteCorpme.NumeroExpediente, so its value comes from the joined table,
            // not from a MensajeCorpme column.
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string(50) 
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field IdTramite
        {
            // Bound to the TramiteCorpme.IdTramite column as DbType.String. This is a different
            // column from the integer MensajeCorpme.IdTramiteCorpme used as the join key.
            get { return _IdTramite; }
            set { _IdTramite = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field TokenTSA
        {
            // TokenTSA and Firma declare no length attribute and have no FilterOrder.
            get { return _TokenTSA; }
            set { _TokenTSA = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field Firma
        {
            get { return _Firma; }
            set { _Firma = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: string 
        /// </summary>
        [DataMember]
        public Field FechaCargoCuenta
        {
            // Exposes a text Field, so callers pass the date as a string.
            get { return _FechaCargoCuenta; }
            set { _FechaCargoCuenta = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: int 
        /// </summary>
        [DataMember]
        public Field IdSolicitudPago
        {
            // Integer column with no FilterOrder, unlike IdPago.
            get { return _IdSolicitudPago; }
            set { _IdSolicitudPago = value; }
        }

        /// <summary>
        /// Campo. Campo.
        /// Tipo.: int 
        /// </summary>
        [DataMember]
        public Field IdFicheroFacturaFDR
        {
            // Integer column on MensajeCorpme with no FilterOrder and no length attribute.
            get { return _IdFicheroFacturaFDR; }
            set { _IdFicheroFacturaFDR = value; }
        }

    }
}
