/*
 * Describes the columns of payment line records as Field objects, covering payment, file,
 * protocol, registry and tax dates, amounts and uploaded file data. Each Field is built with a
 * column name, a DbType, an empty table argument and a label, then exposed through a DataMember
 * property so it is part of the serialized request. Eleven fields also get a FilterOrder from 1 to
 * 11, and five of those pass a type such as TipoSiNo or TipoEstadoExpediente in place of the last
 * two flags. The class holds no logic of its own beyond deriving from GenericModel.
 */
using System.Runtime.Serialization;
using System;
using System.Data;
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Contabilidad;

namespace Shared.BusinessLogic.Nacional.Clientes.Popular
{
    /// <summary>
    /// Clase encargada de todo lo relacionado con la persistencia, control y validaciones de los datos del control de pagos
    /// </summary>
    [Serializable, DataContract]
    public class EntControlPagosPopularRequest : GenericModel
    {
        /// <summary>
        /// Delegacion has FilterOrder 1; the numbers run 1 to 11 without gaps but do not follow
        /// declaration order, since PagoNotificado has 4 and FechaNotificacion, declared before it,
        /// has 5.
        /// </summary>
        private Field _Delegacion = new Field(/* nombre: PAGDELEGA                    */
                                            "PAGDELEGA", DbType.String, "", "Delegación", false, false, false, false, typeof(TipoDelegacion) ) { FilterOrder = 1 };

        /// <summary>
        /// The table argument is empty for every field here, unlike the Galrator request, which
        /// passes TipoTablaBD.DGTTIFISA. Plain fields such as this one pass six false flags and no
        /// FilterOrder; every field that gets a FilterOrder either ends its flags with true or
        /// passes a type instead.
        /// </summary>
        private Field _CodigoPago = new Field(/* nombre: PAGID                      */
                                            "PAGID", DbType.Int32, "", "Código Pago", false, false, false, false, false, false);

        private Field _CodigoLineaPago = new Field(/* nombre: PAGLINID                  */
                                            "PAGLINID", DbType.Int32, "", "Código Línea de Pago", false, false, false, false, false, false);

        /// <summary>
        /// Passes typeof(DescripcionTipoPago) after four flags, the same overload Delegacion uses
        /// with TipoDelegacion.
        /// </summary>
        private Field _TipoPago = new Field(/* nombre: PAGLINDES                */
                                            "PAGLINDES", DbType.String, "", "Tipo Pago", false, false, false, false, typeof(DescripcionTipoPago) ) { FilterOrder = 2 };

        /// <summary>
        /// Date fields differ only in their last flag: FechaPago and the other dates with a
        /// FilterOrder end in true, while FechaConsolidacion, FechaInscripcion and the other
        /// unordered dates end in false.
        /// </summary>
        private Field _FechaPago = new Field(/* nombre: PAGFECCRE                    */
                                            "PAGFECCRE", DbType.DateTime, "", "Fecha Pago", false, false, false, false, false, true ) { FilterOrder = 3 };

        /// <summary>
        /// Importe and BaseImponible are the only DbType.Decimal fields, and neither has a
        /// FilterOrder.
        /// </summary>
        private Field _Importe = new Field(/* nombre: PAGLINTOT                   */
                                            "PAGLINTOT", DbType.Decimal, "", "Importe", false, false, false, false, false, false);

        private Field _FechaNotificacion = new Field(/* nombre: PAGLINFNO                   */
                                            "PAGLINFNO", DbType.DateTime, "", "Fecha Notificación", false, false, false, false, false, true ) { FilterOrder = 5 };

        /// <summary>
        /// Some column names are plain words rather than prefixed codes, such as Notificado,
        /// FechaConsolidacion, Porcentaje, Usuario and Registro; they are passed as given, and here
        /// the property name PagoNotificado differs from the column.
        /// </summary>
        private Field _PagoNotificado = new Field(/* nombre: Notificado                */
                                            "Notificado", DbType.Int32, "", "Notificado", false, false, false, false, typeof(TipoSiNo) ) { FilterOrder = 4 };

        private Field _CodigoExpediente = new Field(/* nombre: PAGLINEXPID                */
                                            "PAGLINEXPID", DbType.Int32, "", "Código Expediente", false, false, false, false, false, false);
        /// <summary>
        /// The text column PAGLINEXP pairs with the integer CodigoExpediente on PAGLINEXPID; only
        /// the text one carries a FilterOrder.
        /// </summary>
        private Field _Expediente = new Field(
                                            /* nombre: PAGLINEXP                    */
                                            "PAGLINEXP", DbType.String, "", "Expediente", false, false, false, false, false, true) { FilterOrder = 6 };

        /// <summary>
        /// Comes from EXPESTAT, an EXP-prefixed column like EXPCLINOM and EXPNUMBAN, and is tied to
        /// TipoEstadoExpediente with FilterOrder 9.
        /// </summary>
        private Field _Estado = new Field(/* nombre: EXPESTAT                  */
                                            "EXPESTAT", DbType.String, "", "Estado", false, false, false, false, typeof(TipoEstadoExpediente) ) { FilterOrder = 9 };

        /// <summary>
        /// Read from EXPCLINOM as a plain text field with no FilterOrder.
        /// </summary>
        private Field _Titular = new Field(/* nombre: EXPCLINOM                    */
                                            "EXPCLINOM", DbType.String, "", "Titular", false, false, false, false, false, false);

        /// <summary>
        /// CodigoProtocolo and Protocolo follow the same integer-plus-text pairing, but neither
        /// gets a FilterOrder.
        /// </summary>
        private Field _CodigoProtocolo = new Field(/* nombre: PAGLINPROID                   */
                                            "PAGLINPROID", DbType.Int32, "", "Código Protocolo", false, false, false, false, false, false);

        private Field _Protocolo = new Field(/* nombre: PAGLINPRO                 */
                                            "PAGLINPRO", DbType.String, "", "Protocolo", false, false, false, false, false, false);

        /// <summary>
        /// Reads PROFECESC and gets FilterOrder 7, between Expediente's 6 and ExpedienteCOSMOS's 8.
        /// </summary>
        private Field _FechaFirma = new Field(/* nombre: PROFECESC               */
                                            "PROFECESC", DbType.DateTime, "", "Fecha Firma", false, false, false, false, false, true ) { FilterOrder = 7 };

        /// <summary>
        /// CodigoProtocoloNotario, CodigoProtocoloRegistro and CodigoProtocoloHacienda each sit on
        /// their own integer column with no FilterOrder.
        /// </summary>
        private Field _CodigoProtocoloNotario = new Field(/* nombre: PAGLINNOTID               */
                                            "PAGLINNOTID", DbType.Int32, "", "Código Protocolo Notario", false, false, false, false, false, false);

        private Field _CodigoProtocoloRegistro = new Field(/* nombre: PAGLINREGID               */
                                            "PAGLINREGID", DbType.Int32, "", "Código Protocolo Registro", false, false, false, false, false, false);

        private Field _CodigoProtocoloHacienda = new Field(/* nombre: PAGLINHACID               */
                                            "PAGLINHACID", DbType.Int32, "", "Código Protocolo Hacienda", false, false, false, false, false, false);

        /// <summary>
        /// Documento, Asiento and Diario are plain String fields with six false flags.
        /// </summary>
        private Field _Documento = new Field(/* nombre: DOCDESCRI                 */
                                            "DOCDESCRI", DbType.String, "", "Documento", false, false, false, false, false, false);

        private Field _Asiento = new Field(/* nombre: PRONUMASI                 */
                                            "PRONUMASI", DbType.String, "", "Asiento", false, false, false, false, false, false);

        private Field _Diario = new Field(/* nombre: PRONUMDIA                   */
                                            "PRONUMDIA", DbType.String, "", "Diario", false, false, false, false, false, false);

        private Field _FechaConsolidacion = new Field(/* nombre: FechaConsolidacion             */
                                            "FechaConsolidacion", DbType.DateTime, "", "Fecha Consolidación", false, false, false, false, false, false);

        private Field _FechaVencimientoRegistro = new Field(/* nombre: PROVTOREG                 */
                                            "PROVTOREG", DbType.DateTime, "", "Fecha Vto. Registro", false, false, false, false, false, false);

        private Field _BaseImponible = new Field(/* nombre: CONIMPBAS                 */
                                            "CONIMPBAS", DbType.Decimal, "", "Base Imponible", false, false, false, false, false, false);

        /// <summary>
        /// The property name and the column name differ here; the column string is EXPNUMBAN.
        /// </summary>
        private Field _ExpedienteCOSMOS = new Field(/* nombre: EXPNUMBAN                 */
                                            "EXPNUMBAN", DbType.String, "", "Expediente Cosmos", false, false, false, false, false, true ) { FilterOrder = 8 };

        /// <summary>
        /// Stored as DbType.String on column Porcentaje, so the value reaches this field as text,
        /// not as a number.
        /// </summary>
        private Field _Tipo = new Field(/* nombre: Porcentaje                 */
                                            "Porcentaje", DbType.String, "", "Tipo", false, false, false, false, false, false);

        private Field _FechaPresentacionRegistro = new Field(/* nombre: PROENTREG                 */
                                            "PROENTREG", DbType.DateTime, "", "Fecha Presentación Registro", false, false, false, false, false, false);

        private Field _FechaInscripcion = new Field(/* nombre: REGFECINC                */
                                            "REGFECINC", DbType.DateTime, "", "Fecha Inscripción", false, false, false, false, false, false);

        private Field _FechaSalidaRegistro = new Field(/* nombre: PROSALREG                 */
                                            "PROSALREG", DbType.DateTime, "", "Fecha Salida Registro", false, false, false, false, false, false);

        private Field _CodigoFichero = new Field(/* nombre: FICCODFIC                 */
                                            "FICCODFIC", DbType.Int32, "", "Código Fichero", false, false, false, false, false, false);

        private Field _NombreFichero = new Field(/* nombre: FVINOMFIC                 */
                                            "FVINOMFIC", DbType.String, "", "Nombre Fichero", false, false, false, false, false, false);

        private Field _CodigoFicheroAnterior = new Field(/* nombre: FICCODFIC                 */
                                            "FICCODFIC", DbType.Int32, "", "Código Fichero Anterior", false, false, false, false, false, false);

        /// <summary>
        /// Column and label are both Usuario, while the property is named UsuarioCreacion.
        /// </summary>
        private Field _UsuarioCreacion = new Field(/* nombre: Usuario                  */
                                            "Usuario", DbType.String, "", "Usuario", false, false, false, false, false, false);

        /// <summary>
        /// Gets FilterOrder 10, after Estado's 9, though it is declared after many unordered
        /// fields.
        /// </summary>
        private Field _LimitePagoHacienda = new Field(/* nombre: HACFECLIM             */
                                            "HACFECLIM", DbType.DateTime, "", "Limite Pago Hacienda", false, false, false, false, false, true ) { FilterOrder = 10 };
        private Field _Registro = new Field(/* nombre: Registro             */
                                            "Registro", DbType.DateTime, "", "Registro", false, false, false, false, false, false);

        /// <summary>
        /// Only this field passes a trailing null after its type, and it is Int16 while
        /// PagoNotificado, which also uses TipoSiNo, is Int32, so the two TipoSiNo fields do not
        /// share a numeric type.
        /// </summary>
        private Field _SubidaFacturaDG = new Field(/* nombre: SubidaFacturaDG             */
                                            "SubidaFacturaDG", DbType.Int16, "", "Subida Factura DG", false, false, false, false, typeof(TipoSiNo), null) { FilterOrder = 11 };

        /// <summary>
        /// Nothing is set here; every Field comes from its initializer, so a new request already
        /// holds all Field objects before any property is read.
        /// </summary>
        public EntControlPagosPopularRequest()
        {

        }

        /// <summary>
        /// Each getter returns the same Field instance every time, so changes to its value are seen
        /// by anything else holding that Field; a set replaces the instance and drops the
        /// initializer's flags and FilterOrder unless the new Field has them.
        /// </summary>
        [DataMember]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        public Field CodigoPago
        {
            get { return _CodigoPago; }
            set { _CodigoPago = value; }
        }

        [DataMember]
        public Field CodigoLineaPago
        {
            get { return _CodigoLineaPago; }
            set { _CodigoLineaPago = value; }
        }

        [DataMember]
        public Field TipoPago
        {
            get { return _TipoPago; }
            set { _TipoPago = value; }
        }

        [DataMember]
        public Field FechaPago
        {
            get { return _FechaPago; }
            set { _FechaPago = value; }
        }

        [DataMember]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        /// <summary>
        /// Property order does not follow field order here, as UsuarioCreacion appears right after
        /// Importe; search by name when editing.
        /// </summary>
        [DataMember]
        public Field UsuarioCreacion
        {
            get { return _UsuarioCreacion; }
            set { _UsuarioCreacion = value; }
        }

        [DataMember]
        public Field FechaNotificacion
        {
            get { return _FechaNotificacion; }
            set { _FechaNotificacion = value; }
        }

        [DataMember]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [DataMember]
        public Field ExpedienteCOSMOS
        {
            get { return _ExpedienteCOSMOS; }
            set { _ExpedienteCOSMOS = value; }
        }

        [DataMember]
        public Field Titular
        {
            get { return _Titular; }
            set { _Titular = value; }
        }

        [DataMember]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        [DataMember]
        public Field Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        [DataMember]
        public Field Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        [DataMember]
        public Field FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }

        [DataMember]
        public Field PagoNotificado
        {
            get { return _PagoNotificado; }
            set { _PagoNotificado = value; }
        }

        [DataMember]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }

        }

        [DataMember]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }

        }

        [DataMember]
        public Field CodigoProtocoloNotario
        {
            get { return _CodigoProtocoloNotario; }
            set { _CodigoProtocoloNotario = value; }

        }

        [DataMember]
        public Field CodigoProtocoloRegistro
        {
            get { return _CodigoProtocoloRegistro; }
            set { _CodigoProtocoloRegistro = value; }
        }

        [DataMember]
        public Field CodigoProtocoloHacienda
        {
            get { return _CodigoProtocoloHacienda; }
            set { _CodigoProtocoloHacienda = value; }
        }

        [DataMember]
        public Field Asiento
        {
            get { return _Asiento; }
            set { _Asiento = value; }
        }

        [DataMember]
        public Field Diario
        {
            get { return _Diario; }
            set { _Diario = value; }
        }

        [DataMember]
        public Field FechaConsolidacion
        {
            get { return _FechaConsolidacion; }
            set { _FechaConsolidacion = value; }
        }

        [DataMember]
        public Field FechaVencimientoRegistro
        {
            get { return _FechaVencimientoRegistro; }
            set { _FechaVencimientoRegistro = value; }
        }

        [DataMember]
        public Field BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }

        [DataMember]
        public Field Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        [DataMember]
        public Field FechaPresentacionRegistro
        {
            get { return _FechaPresentacionRegistro; }
            set { _FechaPresentacionRegistro = value; }
        }

        [DataMember]
        public Field FechaInscripcion
        {
            get { return _FechaInscripcion; }
            set { _FechaInscripcion = value; }
        }

        [DataMember]
        public Field FechaSalidaRegistro
        {
            get { return _FechaSalidaRegistro; }
            set { _FechaSalidaRegistro = value; }
        }

        [DataMember]
        public Field CodigoFichero
        {
            get { return _CodigoFichero; }
            set { _CodigoFichero = value; }
        }

        [DataMember]
        public Field NombreFichero
        {
            get { return _NombreFichero; }
            set { _NombreFichero = value; }
        }

        [DataMember]
        public Field CodigoFicheroAnterior
        {
            get { return _CodigoFicheroAnterior; }
            set { _CodigoFicheroAnterior = value; }
        }

        [DataMember]
        public Field LimitePagoHacienda
        {
            get { return _LimitePagoHacienda; }
            set { _LimitePagoHacienda = value; }
        }
        /// <summary>
        /// Registro and SubidaFacturaDG are the last properties, in the same order as their fields;
        /// SubidaFacturaDG holds the highest FilterOrder, 11.
        /// </summary>
        [DataMember]
        public Field Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        [DataMember]
        public Field SubidaFacturaDG
        {
            get { return _SubidaFacturaDG; }
            set { _SubidaFacturaDG = value; }
        }
    }
}
