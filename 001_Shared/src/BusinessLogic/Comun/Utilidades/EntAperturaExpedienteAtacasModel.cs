/*
 * Carries one record of expediente-opening data as a mutable data-transfer object: text, integer,
 * decimal, boolean and date values exposed through plain get/set properties with no validation or
 * logic of their own. Each field is initialised twice, once by its initializer and again by the
 * constructor, to the same default, so a newly built instance has empty strings, zeros, false
 * flags and DateTime.MinValue dates. The class is marked for both classic and data-contract
 * serialization, and every property except ObservacionDatos is a data member.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Comun.Utilidades
{
    /// <summary>
    /// Because the type has DataContract, DataContractSerializer writes and reads only the members
    /// marked DataMember; the Serializable attribute separately allows field-based serializers to
    /// copy every private field, including _ObservacionDatos.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAperturaExpedienteAtacasModel
    {

        /// <summary>
        /// Resets every field to the same value as its initializer. DataContractSerializer does not
        /// run constructors or field initializers when it deserializes, so an incoming string
        /// member missing from the payload stays null rather than "".
        /// </summary>
        public EntAperturaExpedienteAtacasModel()
        {
            _LineaExcel = 0;
            _Delegacion = "";
            _CodigoExpediente = 0;
            _ExpedienteBanco = "";
            _ExpedienteOrigen = "";
            _CodigoProcedencia = 0;
            _Procedencia = "";
            _Entidad = "";
            _CodigoOficina = "";
            _Oficina = "";
            _CodigoNotario = 0;
            _NIFNotario = "";
            _Notario = "";
            _NIFCliente = "";
            _NombreCliente = "";
            _Ape1Cliente = "";
            _Ape2Cliente = "";
            // DateTime.MinValue is also default(DateTime), so an unset date compares equal to
            // MinValue whether it came from this constructor or from deserialization that skipped
            // the member; callers can test against MinValue to mean "no date".
            _FechaFirma = DateTime.MinValue;
            _CodigoDocumento = 0;
            _Documento = "";
            _CodigoRegistro = 0;
            _Registro = "";
            _NumeroRegistro = 0;
            _Ambito = "";
            _Finca = "";
            _ValorEscriturado = 0;
            _Seleccionado = false;

            // The three document flags start false, so a record counts as not belonging to either
            // group and not a cancellation until a caller sets them.
            _DocumentoGrupoVtoRegistro = false;
            _DocumentoGrupoVtoHacienda = false;
            _DocumentoEsCancelacion = false;

            _NumProtocolo = "";

            _EsGastosBanco = false;
            _RelacionadoAtacas = "";

            // All the tracking dates below share the MinValue-as-empty convention; none is derived
            // from another, so setting one date leaves the others untouched.
            _FechaConsolidacion = DateTime.MinValue;
            _FechaRetNot = DateTime.MinValue;
            _FechaPagoHda = DateTime.MinValue;
            _FechaEntRegistro = DateTime.MinValue;
            _FechaSalRegistro = DateTime.MinValue;
            _FechaInscripcion = DateTime.MinValue;
            _FechaEnvioOficina = DateTime.MinValue;
            _FechaEnvioCentral = DateTime.MinValue;
            _Asiento = "";
            _Diario = "";
            _FechaSubGestDoc = DateTime.MinValue;
            _FechaEnvDocAsturias = DateTime.MinValue;
            _FechaRecepDocAsturias = DateTime.MinValue;
            _FechaEscaneado = DateTime.MinValue;
            _FechaFactura = DateTime.MinValue;

            // XLSDalmelia is a plain int that starts at 0 and is not read or changed anywhere in
            // this class.
            _XLSDalmelia = 0;

            // Saldo is a decimal, so a zero balance here is 0m with no floating-point rounding.
            _Saldo = 0;

            _ExpedienteDiagonal = "";
            _ErrorValidacion = "";

            // Both start in a non-validated state: no observation text and ValidateOK false.
            _ObservacionDatos = "";
            _ValidateOK = false;
        }


        /// <summary>
        /// Integer-valued properties use 0 as their empty value, so 0 here cannot be told apart
        /// from an explicit zero set by a caller.
        /// </summary>
        private int _LineaExcel = 0;
        [DataMember]
        public int LineaExcel
        {
            get { return _LineaExcel; }
            set { _LineaExcel = value; }
        }

        /// <summary>
        /// String properties start as "" instead of null when built through the constructor, so
        /// string methods can be called on a fresh instance without a null check.
        /// </summary>
        private string _Delegacion = "";
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// CodigoExpediente is an int, while ExpedienteBanco, ExpedienteOrigen and
        /// ExpedienteDiagonal are strings; converting between them is up to callers, since this
        /// class performs none.
        /// </summary>
        private int _CodigoExpediente = 0;
        [DataMember]
        public int CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        private string _ExpedienteBanco = "";
        [DataMember]
        public string ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }

        private string _ExpedienteOrigen = "";
        [DataMember]
        public string ExpedienteOrigen
        {
            get { return _ExpedienteOrigen; }
            set { _ExpedienteOrigen = value; }
        }

        private int _CodigoProcedencia = 0;
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private string _Procedencia = "";
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _Entidad = "";
        [DataMember]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        private string _CodigoOficina = "";
        [DataMember]
        public string CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        private string _Oficina = "";
        [DataMember]
        public string Oficina
        {
            get { return _Oficina; }
            set { _Oficina = value; }
        }

        /// <summary>
        /// The notary is held both as a numeric code and as separate NIF and name strings; the
        /// class does not keep these three in step, so changing one leaves the others as they were.
        /// </summary>
        private int _CodigoNotario = 0;
        [DataMember]
        public int CodigoNotario
        {
            get { return _CodigoNotario; }
            set { _CodigoNotario = value; }
        }

        private string _NIFNotario = "";
        [DataMember]
        public string NIFNotario
        {
            get { return _NIFNotario; }
            set { _NIFNotario = value; }
        }

        private string _Notario = "";
        [DataMember]
        public string Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        /// <summary>
        /// Client identity is split across NIF, first name and two surnames, each defaulting to ""
        /// and each set on its own.
        /// </summary>
        private string _NIFCliente = "";
        [DataMember]
        public string NIFCliente
        {
            get { return _NIFCliente; }
            set { _NIFCliente = value; }
        }

        private string _NombreCliente = "";
        [DataMember]
        public string NombreCliente
        {
            get { return _NombreCliente; }
            set { _NombreCliente = value; }
        }

        private string _Ape1Cliente = "";
        [DataMember]
        public string Ape1Cliente
        {
            get { return _Ape1Cliente; }
            set { _Ape1Cliente = value; }
        }

        private string _Ape2Cliente = "";
        [DataMember]
        public string Ape2Cliente
        {
            get { return _Ape2Cliente; }
            set { _Ape2Cliente = value; }
        }

        /// <summary>
        /// FechaFirma stays DateTime.MinValue until assigned; that value is the earliest a DateTime
        /// can hold, so any real date sorts after it.
        /// </summary>
        private DateTime _FechaFirma = DateTime.MinValue;
        [DataMember]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }

        /// <summary>
        /// As with the notary, CodigoDocumento and CodigoRegistro each have a matching text
        /// property (Documento, Registro) that is not derived from the code and must be set by the
        /// caller.
        /// </summary>
        private int _CodigoDocumento = 0;
        [DataMember]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        private string _Documento = "";
        [DataMember]
        public string Documento
        {
            get { return _Documento; }
            set { _Documento = value; }
        }

        private int _CodigoRegistro = 0;
        [DataMember]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        private string _Registro = "";
        [DataMember]
        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        private int _NumeroRegistro = 0;
        [DataMember]
        public int NumeroRegistro
        {
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }
        }

        private string _Ambito = "";
        [DataMember]
        public string Ambito
        {
            get { return _Ambito; }
            set { _Ambito = value; }
        }

        private string _Finca = "";
        [DataMember]
        public string Finca
        {
            get { return _Finca; }
            set { _Finca = value; }
        }

        /// <summary>
        /// ValorEscriturado is decimal and starts at 0; no range check exists, so negative values
        /// are accepted as given.
        /// </summary>
        private decimal _ValorEscriturado = 0;
        [DataMember]
        public decimal ValorEscriturado
        {
            get { return _ValorEscriturado; }
            set { _ValorEscriturado = value; }
        }

        /// <summary>
        /// Seleccionado is a plain flag with no behaviour attached here; it starts false for every
        /// new instance.
        /// </summary>
        private bool _Seleccionado = false;
        [DataMember]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        private bool _DocumentoGrupoVtoRegistro = false;
        [DataMember]
        public bool DocumentoGrupoVtoRegistro
        {
            get { return _DocumentoGrupoVtoRegistro; }
            set { _DocumentoGrupoVtoRegistro = value; }
        }

        private bool _DocumentoGrupoVtoHacienda = false;
        [DataMember]
        public bool DocumentoGrupoVtoHacienda
        {
            get { return _DocumentoGrupoVtoHacienda; }
            set { _DocumentoGrupoVtoHacienda = value; }
        }

        private bool _DocumentoEsCancelacion = false;
        [DataMember]
        public bool DocumentoEsCancelacion
        {
            get { return _DocumentoEsCancelacion; }
            set { _DocumentoEsCancelacion = value; }
        }

        /// <summary>
        /// NumProtocolo is text, not a number, so values with leading zeros or non-digit characters
        /// are kept exactly as assigned.
        /// </summary>
        private string _NumProtocolo = "";
        [DataMember]
        public string NumProtocolo
        {
            get { return _NumProtocolo; }
            set { _NumProtocolo = value; }
        }

        /// <summary>
        /// EsGastosBanco and RelacionadoAtacas are independent: setting the flag does not fill or
        /// clear the related text.
        /// </summary>
        private bool _EsGastosBanco = false;
        [DataMember]
        public bool EsGastosBanco
        {
            get { return _EsGastosBanco; }
            set { _EsGastosBanco = value; }
        }

        private string _RelacionadoAtacas = "";
        [DataMember]
        public string RelacionadoAtacas
        {
            get { return _RelacionadoAtacas; }
            set { _RelacionadoAtacas = value; }
        }

        private DateTime _FechaConsolidacion = DateTime.MinValue;
        [DataMember]
        public DateTime FechaConsolidacion
        {
            get { return _FechaConsolidacion; }
            set { _FechaConsolidacion = value; }
        }

        private DateTime _FechaRetNot = DateTime.MinValue;
        [DataMember]
        public DateTime FechaRetNot
        {
            get { return _FechaRetNot; }
            set { _FechaRetNot = value; }
        }

        private DateTime _FechaPagoHda = DateTime.MinValue;
        [DataMember]
        public DateTime FechaPagoHda
        {
            get { return _FechaPagoHda; }
            set { _FechaPagoHda = value; }
        }

        private DateTime _FechaEntRegistro = DateTime.MinValue;
        [DataMember]
        public DateTime FechaEntRegistro
        {
            get { return _FechaEntRegistro; }
            set { _FechaEntRegistro = value; }
        }

        private DateTime _FechaSalRegistro = DateTime.MinValue;
        [DataMember]
        public DateTime FechaSalRegistro
        {
            get { return _FechaSalRegistro; }
            set { _FechaSalRegistro = value; }
        }

        private DateTime _FechaInscripcion = DateTime.MinValue;
        [DataMember]
        public DateTime FechaInscripcion
        {
            get { return _FechaInscripcion; }
            set { _FechaInscripcion = value; }
        }

        private DateTime _FechaEnvioOficina = DateTime.MinValue;
        [DataMember]
        public DateTime FechaEnvioOficina
        {
            get { return _FechaEnvioOficina; }
            set { _FechaEnvioOficina = value; }
        }

        private DateTime _FechaEnvioCentral = DateTime.MinValue;
        [DataMember]
        public DateTime FechaEnvioCentral
        {
            get { return _FechaEnvioCentral; }
            set { _FechaEnvioCentral = value; }
        }

        /// <summary>
        /// Asiento and Diario are strings defaulting to ""; they sit among the dates but carry no
        /// date semantics.
        /// </summary>
        private string _Asiento = "";
        [DataMember]
        public string Asiento
        {
            get { return _Asiento; }
            set { _Asiento = value; }
        }

        private string _Diario = "";
        [DataMember]
        public string Diario
        {
            get { return _Diario; }
            set { _Diario = value; }
        }

        private DateTime _FechaSubGestDoc = DateTime.MinValue;
        [DataMember]
        public DateTime FechaSubGestDoc
        {
            get { return _FechaSubGestDoc; }
            set { _FechaSubGestDoc = value; }
        }

        private DateTime _FechaEnvDocAsturias = DateTime.MinValue;
        [DataMember]
        public DateTime FechaEnvDocAsturias
        {
            get { return _FechaEnvDocAsturias; }
            set { _FechaEnvDocAsturias = value; }
        }

        private DateTime _FechaRecepDocAsturias = DateTime.MinValue;
        [DataMember]
        public DateTime FechaRecepDocAsturias
        {
            get { return _FechaRecepDocAsturias; }
            set { _FechaRecepDocAsturias = value; }
        }

        private DateTime _FechaEscaneado = DateTime.MinValue;
        [DataMember]
        public DateTime FechaEscaneado
        {
            get { return _FechaEscaneado; }
            set { _FechaEscaneado = value; }
        }

        private DateTime _FechaFactura = DateTime.MinValue;
        [DataMember]
        public DateTime FechaFactura
        {
            get { return _FechaFactura; }
            set { _FechaFactura = value; }
        }

        private decimal _Saldo = 0;
        [DataMember]
        public decimal Saldo
        {
            get { return _Saldo; }
            set { _Saldo = value; }
        }

        private int _XLSDalmelia = 0;
        [DataMember]
        public int XLSDalmelia
        {
            get { return _XLSDalmelia; }
            set { _XLSDalmelia = value; }
        }

        /// <summary>
        /// ErrorValidacion and ValidateOK are separate members; the class does not set one from the
        /// other, so a caller can leave ValidateOK false with an empty message or the reverse.
        /// </summary>
        private string _ErrorValidacion = "";
        [DataMember]
        public string ErrorValidacion
        {
            get { return _ErrorValidacion; }
            set { _ErrorValidacion = value; }
        }


        /// <summary>
        /// Unlike every other property, ObservacionDatos has no DataMember attribute, so
        /// DataContractSerializer neither writes nor reads it; after a data-contract round trip it
        /// is null, not the original text and not "".
        /// </summary>
        private string _ObservacionDatos = "";
        public string ObservacionDatos
        {
            get { return _ObservacionDatos; }
            set { _ObservacionDatos = value; }
        }

        private string _ExpedienteDiagonal = "";
        [DataMember]
        public string ExpedienteDiagonal
        {
            get { return _ExpedienteDiagonal; }
            set { _ExpedienteDiagonal = value; }
        }

        /// <summary>
        /// ValidateOK is serialized as a data member and defaults to false, so a record is treated
        /// as not validated unless something explicitly sets it to true.
        /// </summary>
        private bool _ValidateOK = false;
        [DataMember]
        public bool ValidateOK
        {
            get { return _ValidateOK; }
            set { _ValidateOK = value; }
        }

    }
    
}
