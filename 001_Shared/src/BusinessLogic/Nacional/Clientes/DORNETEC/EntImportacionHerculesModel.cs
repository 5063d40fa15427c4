/*
 * Holds one imported record as a flat set of string, date, number and flag values, with no
 * behaviour of its own. Every property is a plain get/set over a private backing field, and every
 * property carries DataMember, so the whole record travels through a DataContractSerializer.
 * Nothing in the class checks values or links one field to another. Any consistency between the
 * dates, amounts, flags and texts is therefore up to the code that fills and reads the instance.
 */
using Generic.ModeledBusiness;
using System;

namespace Shared.BusinessLogic.Nacional.Clientes.DORNETEC
{
    /// <summary>
    /// DataContract on the class means only members marked DataMember are serialised, and here that
    /// is every public property. None of them sets an Order, so DataContractSerializer writes them
    /// alphabetically, not in declaration order.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntImportacionHerculesModel
    {
        /// <summary>
        /// Strings start as "", so an instance made with new returns empty strings rather than
        /// null. DataContractSerializer creates objects without running field initialisers, so
        /// after deserialisation a member that was missing from the incoming data is null instead
        /// of "".
        /// </summary>
        private string _Expediente = "";        
        private string _Prestamo = "";
        private string _Gestoria = "";
        /// <summary>
        /// Dates cannot be null here, so each starts at DateTime.MinValue. A record whose date was
        /// never assigned reports MinValue, and that is the value a reader gets for any date left
        /// unfilled.
        /// </summary>
        private DateTime _FechaAlta = DateTime.MinValue;
        private DateTime _FechaRevisionDocumentacionInterna = DateTime.MinValue;
        private DateTime _FechaSancion = DateTime.MinValue;
        private DateTime _FechaFirma = DateTime.MinValue;
        private DateTime _FechaAbono = DateTime.MinValue;
        /// <summary>
        /// Sucursal and Año are the only int values and both default to 0, so an unset value cannot
        /// be told apart from an assigned zero.
        /// </summary>
        private int _Sucursal = 0;
        private string _Titular = "";
        private string _NIF = "";
        private string _SubTipoOperacion = "";
        /// <summary>
        /// ImportePrestamo is a decimal defaulting to 0, so an amount keeps its exact decimal
        /// digits; for example 1234.56 stays 1234.56 with no binary rounding.
        /// </summary>
        private decimal _ImportePrestamo = 0;
        private string _DT = "";
        private string _TipoOperacion = "";
        private string _Protocolo = "";
        private int _Año = 0;
        /// <summary>
        /// This is a string, not a bool, so it holds whatever text is assigned. It stands apart
        /// from the FechaNotificacionFirmaOficinaNotario date two fields below, and nothing ties
        /// the two together.
        /// </summary>
        private string _AbonadoConNotificacionFirmaOficinaNotario = "";
        private DateTime _FechaNotificacionFirmaOficinaNotario = DateTime.MinValue;
        private DateTime _FechaNotificacionGestoria = DateTime.MinValue;
        private string _CambiosFirma = "";
        /// <summary>
        /// HoraFirma is kept as text separate from the FechaFirma date. The class neither parses it
        /// nor merges it into that date, so any time of day in FechaFirma and this string can
        /// differ.
        /// </summary>
        private string _HoraFirma = "";
        private DateTime _FechaEnvioNotario = DateTime.MinValue;
        private string _Notario = "";
        private string _EstadoPostFirma = "";
        private string _EstadoCotejo = "";
        private string _EstadoCorporativo = "";
        private string _Tasadora = "";
        private DateTime _FechaDocumentacionCompleta = DateTime.MinValue;
        /// <summary>
        /// The three flags start false. The class never changes them itself, so they hold whatever
        /// a caller last assigned.
        /// </summary>
        private bool _Seleccionado = false;
        private bool _Validado = false;
        private bool _Agrupado = false;
        private string _Aviso = "";
        private string _ExpedienteManual = "";
        private string _TipoOperacionEncargo = "";
        /// <summary>
        /// CodigoExpedienteDG is a decimal defaulting to 0, while Expediente and ExpedienteManual
        /// are strings. All three are independent fields, and nothing here keeps them in step.
        /// </summary>
        private decimal _CodigoExpedienteDG = 0;
               
        /// <summary>
        /// The getter and setter pass the backing field through untouched, with no trimming or null
        /// check. Assigning null stores null and overrides the "" default. The same holds for every
        /// string property below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Prestamo
        {
            get { return _Prestamo; }
            set { _Prestamo = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Gestoria
        {
            get { return _Gestoria; }
            set { _Gestoria = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaRevisionDocumentacionInterna
        {
            get { return _FechaRevisionDocumentacionInterna; }
            set { _FechaRevisionDocumentacionInterna = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaSancion
        {
            get { return _FechaSancion; }
            set { _FechaSancion = value; }
        }
              
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaFirma
        {
            get { return _FechaFirma; }
            set { _FechaFirma = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaAbono
        {
            get { return _FechaAbono; }
            set { _FechaAbono = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Sucursal
        {
            get { return _Sucursal; }
            set { _Sucursal = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Titular
        {
            get { return _Titular; }
            set { _Titular = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
                
        [System.Runtime.Serialization.DataMemberAttribute]
        public string SubTipoOperacion
        {
            get { return _SubTipoOperacion; }
            set { _SubTipoOperacion = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal ImportePrestamo
        {
            get { return _ImportePrestamo; }
            set { _ImportePrestamo = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string DT
        {
            get { return _DT; }
            set { _DT = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Protocolo
        {
            get { return _Protocolo; }
            set { _Protocolo = value; }
        }

        /// <summary>
        /// No Name is given on DataMember, so the serialised member name is the identifier itself,
        /// including its non-ASCII letter. Serialised data must use that exact spelling.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Año
        {
            get { return _Año; }
            set { _Año = value; }
        }
              
        [System.Runtime.Serialization.DataMemberAttribute]
        public string AbonadoConNotificacionFirmaOficinaNotario
        {
            get { return _AbonadoConNotificacionFirmaOficinaNotario; }
            set { _AbonadoConNotificacionFirmaOficinaNotario = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaNotificacionFirmaOficinaNotario
        {
            get { return _FechaNotificacionFirmaOficinaNotario; }
            set { _FechaNotificacionFirmaOficinaNotario = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaNotificacionGestoria
        {
            get { return _FechaNotificacionGestoria; }
            set { _FechaNotificacionGestoria = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string CambiosFirma
        {
            get { return _CambiosFirma; }
            set { _CambiosFirma = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string HoraFirma
        {
            get { return _HoraFirma; }
            set { _HoraFirma = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaEnvioNotario
        {
            get { return _FechaEnvioNotario; }
            set { _FechaEnvioNotario = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EstadoPostFirma
        {
            get { return _EstadoPostFirma; }
            set { _EstadoPostFirma = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EstadoCotejo
        {
            get { return _EstadoCotejo; }
            set { _EstadoCotejo = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string EstadoCorporativo
        {
            get { return _EstadoCorporativo; }
            set { _EstadoCorporativo = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Tasadora
        {
            get { return _Tasadora; }
            set { _Tasadora = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaDocumentacionCompleta
        {
            get { return _FechaDocumentacionCompleta; }
            set { _FechaDocumentacionCompleta = value; }
        }
        
        /// <summary>
        /// Seleccionado, Validado and Agrupado are serialised like the data fields, so a flag set
        /// by one side of a call is seen by the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Validado
        {
            get { return _Validado; }
            set { _Validado = value; }
        }
              
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Agrupado
        {
            get { return _Agrupado; }
            set { _Agrupado = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Aviso
        {
            get { return _Aviso; }
            set { _Aviso = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string ExpedienteManual
        {
            get { return _ExpedienteManual; }
            set { _ExpedienteManual = value; }
        }
      
        [System.Runtime.Serialization.DataMemberAttribute]
        public string TipoOperacionEncargo
        {
            get { return _TipoOperacionEncargo; }
            set { _TipoOperacionEncargo = value; }
        }
     
        /// <summary>
        /// No DataMember in the class sets a Name, so renaming any property changes its serialised
        /// name. Data written under the old name would then no longer bind to it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal CodigoExpedienteDG
        {
            get { return _CodigoExpedienteDG; }
            set { _CodigoExpedienteDG = value; }
        }
    }
}
