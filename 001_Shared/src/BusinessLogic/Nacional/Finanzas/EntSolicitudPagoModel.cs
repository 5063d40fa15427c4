/*
 * Holds one payment request as a flat set of read-write properties, each backed by a private field
 * with a default and exposed through get/set pairs that store and return the value unchanged.
 * Every property carries DataMember, so with DataContract on the class the data contract
 * serializer includes it, and a DataTableColumnAssignation attribute naming a column. No property
 * reads another, so values may be set in any order and nothing checks that related pairs, such as
 * a user code and its user name string, agree. Defaults mark unset values: 0 for codes, empty
 * strings, DateTime.MinValue for dates and null for optional codes.
 */
using Generic.Extensions;
using ModeledBusiness = Generic.ModeledBusiness;
using Generic.Model;
using Generic.TranslateEntities;
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Finanzas
{
    /// <summary>
    /// Descripción resumida de SolicitudPago
    /// </summary>
    [DataContract()]
    public class EntSolicitudPagoModel
    {
        #region PROPIEDADES
        /// <summary>
        /// Nº Protocolo Alfa  
        /// </summary>
        private int _Codigo = 0;

         /// <summary>
         /// The column name given here is the only link between Codigo and its column, so renaming
         /// the property leaves that mapping intact; it does change the serialized member name,
         /// because DataMember sets no Name and falls back to the property name.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPCODIGO")]
         [DataMember]
         public int Codigo
         {
             get { return this._Codigo; }
             set { this._Codigo = value; }
         }

        /// <summary>
        /// Delegación  
        /// </summary>
        private string _Delegacion = "";

         /// <summary>
         /// Attribute order differs from property to property, with DataMember first here and the
         /// column attribute first on Codigo; C# gives that order no meaning, so it can be changed
         /// freely.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPDELEGA")]
         public string Delegacion
         {
             get { return this._Delegacion; }
             set { this._Delegacion = value; }
         }

        /// <summary>
        /// Código Empresa Solicitante.  
        /// </summary>
        private int _CodigoEmpresaSolicitud = 0;

         [ModeledBusiness.DataTableColumnAssignation("SOPCODEMP")]
         [DataMember]
         public int CodigoEmpresaSolicitud
         {
             // No validation happens on set: a negative or zero company code is stored as given,
             // and 0 is also the value left when nothing was assigned, so readers cannot tell
             // those two cases apart.
             get { return this._CodigoEmpresaSolicitud; }
             set { this._CodigoEmpresaSolicitud = value; }
         }

        /// <summary>
        /// Código Procedencia    
        /// </summary>
        private int _CodigoProcedencia = 0;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPCODPRO")]
         public int CodigoProcedencia
         {
             get { return this._CodigoProcedencia; }
             set { this._CodigoProcedencia = value; }
         }

        /// <summary>
        /// Código Expediente   
        /// </summary>
        private int _CodigoExpediente = 0;

         [ModeledBusiness.DataTableColumnAssignation("SOPCODEXP")]
         [DataMember]
         public int CodigoExpediente
         {
             get { return this._CodigoExpediente; }
             set { this._CodigoExpediente = value; }
         }

        /// <summary>
        /// Número Expediente
        /// </summary>
        private string _NumeroExpediente = "";

         /// <summary>
         /// NumeroExpediente is a free string kept beside the integer CodigoExpediente; the class
         /// never derives one from the other, so updating one does not update the other.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPNUMEXP")]
         public string NumeroExpediente
         {
             get { return this._NumeroExpediente; }
             set { this._NumeroExpediente = value; }
         }

        /// <summary>
        /// Código protocolo   
        /// </summary>
        private int _CodigoProtocolo = 0;

         [ModeledBusiness.DataTableColumnAssignation("SOPIDPROT")]
         [DataMember]
         public int CodigoProtocolo
         {
             get { return this._CodigoProtocolo; }
             set { this._CodigoProtocolo = value; }
         }

        /// <summary>
        /// Número Protocolo
        /// </summary>
        private string _NumeroProtocolo = "";

         /// <summary>
         /// Paired with CodigoProtocolo under the same rule: the integer and the string are stored
         /// independently and may disagree.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPNUMPRO")]
         [DataMember]
         public string NumeroProtocolo
         {
             get { return this._NumeroProtocolo; }
             set { this._NumeroProtocolo = value; }
         }

        /// <summary>
        /// Documento Descriptivo    
        /// </summary>
        private string _Documento = "";

         /// <summary>
         /// Strings start as empty, but the setter accepts null, so after null is assigned the
         /// getter returns null rather than the empty default; code reading these strings cannot
         /// assume a non-null value.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPDOCDES")]
         [DataMember]
         public string Documento
         {
             get { return this._Documento; }
             set { this._Documento = value; }
         }

        /// <summary>
        /// Cuenta Contable
        /// </summary>
        private string _CuentaContable = "";

         /// <summary>
         /// The column name here does not follow the property name; the attribute value, not the
         /// property name, is what ties CuentaContable to its column.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPCTABAN")]
         public string CuentaContable
         {
             get { return this._CuentaContable; }
             set { this._CuentaContable = value; }
         }

        /// <summary>
        /// Cuenta Cliente  
        /// </summary>
        private string _CuentaCliente = "";

         [ModeledBusiness.DataTableColumnAssignation("SOPCTACLI")]
         [DataMember]
         public string CuentaCliente
         {
             get { return this._CuentaCliente; }
             set { this._CuentaCliente = value; }
         }

        /// <summary>
        /// Código Tipo     
        /// </summary>
        private int _CodigoTipo = 0;

         /// <summary>
         /// CodigoTipo and the Tipo text below are stored separately, so the code and its text can
         /// disagree if only one is assigned; CodigoSubTipo and CodigoMetodo have no text
         /// counterpart in this class.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPCODTIP")]
         public int CodigoTipo
         {
             get { return this._CodigoTipo; }
             set { this._CodigoTipo = value; }
         }

        /// <summary>
        /// Tipo
        /// </summary>
        private string _Tipo = "";

         [ModeledBusiness.DataTableColumnAssignation("SOPDESTIP")]
         [DataMember]
         public string Tipo
         {
             get { return this._Tipo; }
             set { this._Tipo = value; }
         }

        /// <summary>
        /// Código Subtipo    
        /// </summary>
        private int _CodigoSubTipo = 0;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPCODSTI")]
         public int CodigoSubTipo
         {
             get { return this._CodigoSubTipo; }
             set { this._CodigoSubTipo = value; }
         }

        /// <summary>
        /// Código Método      
        /// </summary>
        private int _CodigoMetodo = 0;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPCODMET")]
         public int CodigoMetodo
         {
             get { return this._CodigoMetodo; }
             set { this._CodigoMetodo = value; }
         }

        /// <summary>
        /// Importe   
        /// </summary>
        private decimal _Importe = 0;

         /// <summary>
         /// Importe and ImporteRecargo are separate decimals and the class computes no sum of them,
         /// so any combined figure, such as 100.00 plus 5.50 giving 105.50, is worked out outside
         /// this type.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPTOTAL")]
         public decimal Importe
         {
             get { return this._Importe; }
             set { this._Importe = value; }
         }

        /// <summary>
        /// Recargo
        /// </summary>
        private decimal _ImporteRecargo = 0;

         [ModeledBusiness.DataTableColumnAssignation("SOPRECARG")]
         [DataMember]
         public decimal ImporteRecargo
         {
             get { return this._ImporteRecargo; }
             set { this._ImporteRecargo = value; }
         }

        /// <summary>
        /// Fecha 
        /// </summary>
        private DateTime _FechaSolicitud = DateTime.MinValue;

         /// <summary>
         /// Dates default to DateTime.MinValue instead of using a nullable type, so an unset
         /// FechaSolicitud reads as the earliest DateTime; a test for no date must compare with
         /// DateTime.MinValue, not null.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPFECHA")]
         [DataMember]
         public DateTime FechaSolicitud
         {
             get { return this._FechaSolicitud; }
             set { this._FechaSolicitud = value; }
         }

        /// <summary>
        /// Código Estado 
        /// </summary>
        private int _CodigoEstado = 0;

         /// <summary>
         /// CodigoEstado is a plain int with default 0; the class defines no set of allowed values
         /// and no transitions, so any integer is accepted.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPCODEST")]
         public int CodigoEstado
         {
             get { return this._CodigoEstado; }
             set { this._CodigoEstado = value; }
         }

        /// <summary>
        /// NIF Destinatario
        /// </summary>
        private string _NIFDestinatario = "";

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPNIFDES")]
         public string NIFDestinatario
         {
             get { return this._NIFDestinatario; }
             set { this._NIFDestinatario = value; }
         }

        /// <summary>
        /// Nombre Destinatario 
        /// </summary>
        private string _NombreDestinatario = "";

         [ModeledBusiness.DataTableColumnAssignation("SOPNOMDES")]
         [DataMember]
         public string NombreDestinatario
         {
             get { return this._NombreDestinatario; }
             set { this._NombreDestinatario = value; }
         }

        /// <summary>
        /// Cuenta Destinatario
        /// </summary>
        private string _CuentaDestinatario = "";

         [ModeledBusiness.DataTableColumnAssignation("SOPCTADES")]
         [DataMember]
         public string CuentaDestinatario
         {
             get { return this._CuentaDestinatario; }
             set { this._CuentaDestinatario = value; }
         }

        /// <summary>
        /// Motivo Incidencia
        /// </summary>
        private string _MotivoIncidencia = "";

         /// <summary>
         /// MotivoIncidencia is empty by default and has no link to CodigoEstado in this class, so
         /// a reason can be stored under any status value.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPMOTINC")]
         [DataMember]
         public string MotivoIncidencia
         {
             get { return this._MotivoIncidencia; }
             set { this._MotivoIncidencia = value; }
         }

        /// <summary>
        /// Usuario solicitante
        /// </summary>
        private int _CodigoUsuarioSolicitante = 0;

         /// <summary>
         /// The three user codes for solicitante, autorizante and validador are independent ints;
         /// nothing here requires them to differ or to be set in a given order.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPUSUSOL")]
         public int CodigoUsuarioSolicitante
         {
             get { return this._CodigoUsuarioSolicitante; }
             set { this._CodigoUsuarioSolicitante = value; }
         }

        /// <summary>
        /// Usuario autorizante
        /// </summary>
        private int _CodigoUsuarioAutorizante = 0;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPUSUAUT")]
         public int CodigoUsuarioAutorizante
         {
             get { return this._CodigoUsuarioAutorizante; }
             set { this._CodigoUsuarioAutorizante = value; }
         }

        /// <summary>
        /// Usuario validador
        /// </summary>
        private int _CodigoUsuarioValidador = 0;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPUSUVAL")]
         public int CodigoUsuarioValidador
         {
             get { return this._CodigoUsuarioValidador; }
             set { this._CodigoUsuarioValidador = value; }
         }

        /// <summary>
        /// Fecha Pago
        /// </summary>
        private DateTime _FechaPago = DateTime.MinValue;

         /// <summary>
         /// FechaPago follows the same MinValue convention as FechaSolicitud and is not tied to
         /// CodigoPago, so a payment code can be set while the date stays at MinValue.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPFECPAG")]
         [DataMember]
         public DateTime FechaPago
         {
             get { return this._FechaPago; }
             set { this._FechaPago = value; }
         }

        /// <summary>
        /// Código Pago
        /// </summary>
        private int _CodigoPago = 0;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPCODPAG")]
         public int CodigoPago
         {
             get { return this._CodigoPago; }
             set { this._CodigoPago = value; }
         }

        /// <summary>
        /// Código Protocolo Hacienda
        /// </summary>
        private int? _CodigoProtocoloHacienda = null;

         /// <summary>
         /// The nullable protocol codes keep null apart from 0: null means nothing was stored,
         /// while 0 is a real value. Reading Value when HasValue is false throws
         /// InvalidOperationException, so callers check HasValue or use GetValueOrDefault.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPHACCOD")]
         [DataMember]
         public int? CodigoProtocoloHacienda
         {
             get { return this._CodigoProtocoloHacienda; }
             set { this._CodigoProtocoloHacienda = value; }
         }

        /// <summary>
        /// Código Protocolo Notario
        /// </summary>
        private int? _CodigoProtocoloNotario = null;

         [ModeledBusiness.DataTableColumnAssignation("SOPNOTCOD")]
         [DataMember]
         public int? CodigoProtocoloNotario
         {
             get { return this._CodigoProtocoloNotario; }
             set { this._CodigoProtocoloNotario = value; }
         }

        /// <summary>
        /// Código Protocolo Registro
        /// </summary>
        private int? _CodigoProtocoloRegistro = null;

         [ModeledBusiness.DataTableColumnAssignation("SOPREGCOD")]
         [DataMember]
         public int? CodigoProtocoloRegistro
         {
             get { return this._CodigoProtocoloRegistro; }
             set { this._CodigoProtocoloRegistro = value; }
         }

        /// <summary>
        /// Código Protocolo Registro Factura
        /// </summary>
        private int? _CodigoProtocoloRegistroFactura = null;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPFARCOD")]
         public int? CodigoProtocoloRegistroFactura
         {
             get { return this._CodigoProtocoloRegistroFactura; }
             set { this._CodigoProtocoloRegistroFactura = value; }
         }

        /// <summary>
        /// Código Protocolo Otros
        /// </summary>
        private int? _CodigoProtocoloOtros = null;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPOTRCOD")]
         public int? CodigoProtocoloOtros
         {
             get { return this._CodigoProtocoloOtros; }
             set { this._CodigoProtocoloOtros = value; }
         }

        /// <summary>
        /// Código Informe 60X
        /// </summary>
        private int? _CodigoInforme60X = null;

         /// <summary>
         /// CodigoInforme60X is nullable while Tipo60X beside it is a string defaulting to empty,
         /// so an unset pair reads as null and "" respectively.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPINFCOD")]
         [DataMember]
         public int? CodigoInforme60X
         {
             get { return this._CodigoInforme60X; }
             set { this._CodigoInforme60X = value; }
         }

        /// <summary>
        /// Tipo 60X
        /// </summary>
        private string _Tipo60X = "";

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPTIP600")]
         public string Tipo60X
         {
             get { return this._Tipo60X; }
             set { this._Tipo60X = value; }
         }

        /// <summary>
        /// Código Provisión
        /// </summary>
        private int? _CodigoProvision = null;

         [ModeledBusiness.DataTableColumnAssignation("SOPCODPRV")]
         [DataMember]
         public int? CodigoProvision
         {
             get { return this._CodigoProvision; }
             set { this._CodigoProvision = value; }
         }

        /// <summary>
        /// Concepto
        /// </summary>
        private string _Concepto = "";

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPCONCEP")]
         public string Concepto
         {
             get { return this._Concepto; }
             set { this._Concepto = value; }
         }

        /// <summary>
        /// ID_NOA        
        /// </summary>
        private int? _IdNoa = null;

         /// <summary>
         /// Like the protocol codes, IdNoa keeps null as its unset value, so 0 here is a stored
         /// value and not an absence.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPID_NOA")]
         [DataMember]
         public int? IdNoa
         {
             get { return this._IdNoa; }
             set { this._IdNoa = value; }
         }

        /// <summary>
        /// Concepto del Registro        
        /// </summary>
        private string _ConceptoRegistro = "";

         [ModeledBusiness.DataTableColumnAssignation("SOPCONREG")]
         [DataMember]
         public string ConceptoRegistro
         {
             get { return this._ConceptoRegistro; }
             set { this._ConceptoRegistro = value; }
         }

        /// <summary>
        /// Usuario Solicitante
        /// </summary>
        private string _UsuarioSolicitante = "";

         /// <summary>
         /// Unlike most names in this class, this column name and the next four lack the SOP
         /// prefix. The string is kept apart from CodigoUsuarioSolicitante, so setting the code
         /// does not fill in the name.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOLICITANTE")]
         public string UsuarioSolicitante
         {
             get { return this._UsuarioSolicitante; }
             set { this._UsuarioSolicitante = value; }
         }

        /// <summary>
        /// Usuario Autorizante
        /// </summary>
        private string _UsuarioAutorizante = "";

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("AUTORIZANTE")]
         public string UsuarioAutorizante
         {
             get { return this._UsuarioAutorizante; }
             set { this._UsuarioAutorizante = value; }
         }

        /// <summary>
        /// Usuario Validador
        /// </summary>
        private string _UsuarioValidador = "";

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("VALIDADOR")]
         public string UsuarioValidador
         {
             get { return this._UsuarioValidador; }
             set { this._UsuarioValidador = value; }
         }

        /// <summary>
        /// Nombre Procedencia
        /// </summary>
        private string _Procedencia = "";
         /// <summary>
         /// Procedencia holds a name string alongside the integer CodigoProcedencia; as with the
         /// user fields, neither one updates the other.
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
         [DataMember]
         public string Procedencia
         {
             get { return this._Procedencia; }
             set { this._Procedencia = value; }
         }

        /// <summary>
        /// Nombre Empresa
        /// </summary>
        private string _Empresa = "";

         /// <summary>
         /// This column name is written in mixed case, unlike the rest; any change to its spelling
         /// changes the name the attribute carries.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("EmpNombre")]
         public string Empresa
         {
             get { return this._Empresa; }
             set { this._Empresa = value; }
         }

        /// <summary>
        /// Unlike the other fields this one has no summary; it uses the same DateTime.MinValue
        /// default as FechaSolicitud and FechaPago.
        /// </summary>
        private DateTime _FechaValidacion = DateTime.MinValue;

         [ModeledBusiness.DataTableColumnAssignation("SOPFECVAL")]
         [DataMember]
         public DateTime FechaValidacion
         {
             get { return this._FechaValidacion; }
             set { this._FechaValidacion = value; }
         }

        /// <summary>
        /// Código de Traspaso en caso de anulación
        /// </summary>
        private int? _CodigoTraspasoAnula = null;

         /// <summary>
         /// CodigoTraspasoAnula and CodigoPagoAnula start as null and are set separately; nothing
         /// requires both, or either, to hold a value.
         /// </summary>
         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPTRAANU")]
         public int? CodigoTraspasoAnula
         {
             get { return this._CodigoTraspasoAnula; }
             set { this._CodigoTraspasoAnula = value; }
         }

        /// <summary>
        /// Código de Pago en caso de anulación
        /// </summary>
        private int? _CodigoPagoAnula = null;

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPPAGANU")]
         public int? CodigoPagoAnula
         {
             get { return this._CodigoPagoAnula; }
             set { this._CodigoPagoAnula = value; }
         }

        /// <summary>
        /// Código expediente recargo
        /// </summary>
        private int? _CodigoExpedienteRecargo = null;

         /// <summary>
         /// CodigoExpedienteRecargo and NumeroExpedienteRecargo mirror CodigoExpediente and
         /// NumeroExpediente, but the code here is nullable, so an unset pair reads as null and ""
         /// instead of 0 and "".
         /// </summary>
         [ModeledBusiness.DataTableColumnAssignation("SOPCEXPRE")]
         [DataMember]
         public int? CodigoExpedienteRecargo
         {
             get { return this._CodigoExpedienteRecargo; }
             set { this._CodigoExpedienteRecargo = value; }
         }

        /// <summary>
        /// Número expediente recargo
        /// </summary>
        private string _NumeroExpedienteRecargo = "";

         [DataMember]
         [ModeledBusiness.DataTableColumnAssignation("SOPNEXPRE")]
         public string NumeroExpedienteRecargo
         {
             get { return this._NumeroExpedienteRecargo; }
             set { this._NumeroExpedienteRecargo = value; }
         }
        #endregion PROPIEDADES

        /// <summary>
        /// The constructor does nothing, so an instance made with new gets its state from the field
        /// initializers. The data contract serializer creates instances without running
        /// constructors or field initializers, so members missing from incoming data stay at CLR
        /// defaults: strings become null instead of empty, while dates still read as
        /// DateTime.MinValue because that equals default(DateTime).
        /// </summary>
        public EntSolicitudPagoModel()
        {
            
        }

    }

}
