/*
 * Gathers the register values of one protocol record. These include its keys, a series of protocol
 * and register dates, the register's name, number, location codes and total, and several entry and
 * procedure identifiers. Scalar properties wrap private fields one to one, each with DataMember
 * and a DataTableColumnAssignation column name taken from REG-, PRO- or NOT-prefixed columns. Four
 * child lists start empty and are handed out by reference, so callers fill them by adding through
 * the getters or replace them through the setters. Only ProtocoloPagoRegistro is part of the data
 * contract, so the other three lists are left out whenever the object goes through data-contract
 * serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using System.Collections.Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloRegistroModel
    {
    
        /// <summary>
        /// Strings start empty and numbers at zero on construction. Data-contract deserialization
        /// skips these initializers, so members absent from a payload arrive as null or zero.
        /// </summary>
        private String _Delegacion  ="";
        private decimal    _Codigo             =0;
        private decimal    _CodigoProtocolo    =0;
        /// <summary>
        /// Every DateTime field starts at DateTime.MinValue. Because DateTime is not nullable,
        /// comparing with MinValue is the only way to tell a date that was never set, and nothing
        /// here checks that one date falls before another.
        /// </summary>
        private DateTime  _FechaVencimientoDiario        = DateTime.MinValue;
        private DateTime  _FechaConsolidacionDiario        = DateTime.MinValue;
        private String     _NumeroAsiento               ="";
        private DateTime  _FechaVencimientoRegistro      = DateTime.MinValue;
        private DateTime  _FechaVencimientoSegundoRegistro= DateTime.MinValue;
        private DateTime  _FechaEntradaRegistro          = DateTime.MinValue;
        private DateTime  _FechaSalidaRegistro           = DateTime.MinValue;
        private decimal    _ImporteTotal                = 0;
        private String     _NombreRegistro              = "";
        private decimal    _NumeroRegistro              = 0;
        private DateTime  _FechaInscripcion              = DateTime.MinValue;
        private decimal    _CodigoFincaRegistro         = 0;
        private DateTime  _FechaRetornoDiario            = DateTime.MinValue;
        private DateTime  _FechaCalificacion             = DateTime.MinValue;
        private decimal    _CodigoRegistro              = 0;
        /// <summary>
        /// PresentacionTelematica, FacturaRegistroCondonada and IdTramite are plain Int32 values
        /// with no range or allowed-value check.
        /// </summary>
        private Int32      _PresentacionTelematica      = 0;
        private DateTime  _FechaConsolidacionSalidaNotaria=DateTime.MinValue;
        private String     _Localizador                 ="";
        /// <summary>
        /// The INE codes and CodigoPostalRegistro are held as strings, so leading zeros in the
        /// column survive, which a numeric type would drop.
        /// </summary>
        private String     _INEPoblacion                ="";
        private String     _INEProvincia                ="";
        private String     _CodigoPostalRegistro        ="";
        private String     _NumeroDiario                ="";
        private DateTime  _FechaExportacionA9            = DateTime.MinValue;
        private String     _ReferenciaA9                ="";
        private Int32      _FacturaRegistroCondonada    =0;
        private String     _NumeroEntrada               ="";
        private String     _AnyoEntrada                 ="";
        private String     _IdTramiteNumero             ="";
        private Int32     _IdTramite                   = 0;

        /// <summary>
        /// Each list starts empty, so Add works on a new instance without a null check. The getter
        /// returns this same list rather than a copy, so items a caller adds become part of this
        /// object.
        /// </summary>
        private List<EntProtocoloPagoRegistroModel>  _ProtocoloPagoRegistro                 = new List<EntProtocoloPagoRegistroModel>();
        private List<EntProtocoloSubsanacionModel>   _ProtocoloSubsanacion                 = new List<EntProtocoloSubsanacionModel>();
        private List<EntRenovacionModel>             _Renovaciones                          = new List<EntRenovacionModel>();
        private List<EntObservacionesExpedienteModel> _RegistroObservacionesSeguimiento     = new List<EntObservacionesExpedienteModel>();
        

        /// <summary>
        /// Empty, so every default, including the empty lists, comes from the initializers above.
        /// </summary>
        public EntProtocoloRegistroModel()    
            {}

        #region Get/Set Members

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGDELEGA")]
        public String Delegacion 
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGCODINT")]
        public decimal Codigo 
        {
            // Reads REGCODINT, which EntProtocoloPagoRegistroModel carries as
            // CodigoProtocoloRegistro.
            get { return _Codigo; }
            set { _Codigo = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROCODINT")]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROVTODIR")]
        public DateTime FechaVencimientoDiario
        {
            get { return _FechaVencimientoDiario; }
            set { _FechaVencimientoDiario = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROCONSOL")]
        public DateTime FechaConsolidacionDiario
        {
            get { return _FechaConsolidacionDiario; }
            set { _FechaConsolidacionDiario = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONUMASI")]
        public String NumeroAsiento
        {
            // Reads PRONUMASI, the column EntProtocoloPagoRegistroModel exposes as RegistroNumero.
            get { return _NumeroAsiento; }
            set { _NumeroAsiento = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROVTOREG")]
        public DateTime FechaVencimientoRegistro
        {
            get { return _FechaVencimientoRegistro; }
            set { _FechaVencimientoRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROSEGREG")]
        public DateTime FechaVencimientoSegundoRegistro
        {
            get { return _FechaVencimientoSegundoRegistro; }
            set { _FechaVencimientoSegundoRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROENTREG")]
        public DateTime FechaEntradaRegistro
        {
            get { return _FechaEntradaRegistro; }
            set { _FechaEntradaRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROSALREG")]
        public DateTime FechaSalidaRegistro
        {
            get { return _FechaSalidaRegistro; }
            set { _FechaSalidaRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGTOTAL")]
        public decimal ImporteTotal
        {
            // Stored exactly as read from REGTOTAL. It is not summed from the
            // ProtocoloPagoRegistro items, so the two can differ unless the caller aligns them.
            get { return _ImporteTotal; }
            set { _ImporteTotal = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGNOMBRE")]
        public String NombreRegistro
        {
            get { return _NombreRegistro; }
            set { _NombreRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGNUMREG")]
        public decimal NumeroRegistro 
        {
            // NumeroRegistro is a decimal, while NumeroAsiento, NumeroDiario and NumeroEntrada are
            // strings, so comparisons across them need conversion.
            get { return _NumeroRegistro; }
            set { _NumeroRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGFECINC")]
        public DateTime FechaInscripcion 
        {
            get { return _FechaInscripcion; }
            set { _FechaInscripcion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "NOTREGID")]
        public decimal CodigoFincaRegistro 
        {
            // Reads NOTREGID, a NOT-prefixed column, unlike the REG and PRO columns around it.
            get { return _CodigoFincaRegistro; }
            set { _CodigoFincaRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRORETDIR")]
        public DateTime FechaRetornoDiario 
        {
            get { return _FechaRetornoDiario; }
            set { _FechaRetornoDiario = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGFECCAL")]
        public DateTime FechaCalificacion 
        {
            get { return _FechaCalificacion; }
            set { _FechaCalificacion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGCODREG")]
        public decimal CodigoRegistro 
        {
            // Reads REGCODREG, the same column as CodigoRegistro on EntProtocoloPagoRegistroModel.
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGPRETEL")]
        public Int32 PresentacionTelematica 
        {
            get { return _PresentacionTelematica; }
            set { _PresentacionTelematica = value; }
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROCONNOT")]
        public DateTime FechaConsolidacionSalidaNotaria 
        {
            get { return _FechaConsolidacionSalidaNotaria; }
            set { _FechaConsolidacionSalidaNotaria = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGLOCALI")]
        public String Localizador 
        {
            get { return _Localizador; }
            set { _Localizador = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGINEPOB")]
        public String INEPoblacion 
        {
            get { return _INEPoblacion; }
            set { _INEPoblacion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGINEPRO")]
        public String INEProvincia 
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGCODPOS")]
        public String CodigoPostalRegistro 
        {
            get { return _CodigoPostalRegistro; }
            set { _CodigoPostalRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONUMDIA")]
        public String NumeroDiario 
        {
            get { return _NumeroDiario; }
            set { _NumeroDiario = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGFECEXP")]
        public DateTime FechaExportacionA9 
        {
            get { return _FechaExportacionA9; }
            set { _FechaExportacionA9 = value; }        
        }

        /// <summary>
        /// FechaExportacionA9 and ReferenciaA9 are independent fields, and nothing requires one to
        /// be set when the other is.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "REGREFEA9")]
        public String ReferenciaA9 
        {
            get { return _ReferenciaA9; }
            set { _ReferenciaA9 = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGFACCON")]
        public Int32 FacturaRegistroCondonada 
        {
            get { return _FacturaRegistroCondonada; }
            set { _FacturaRegistroCondonada = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGNUMENT")]
        public String NumeroEntrada 
        {
            get { return _NumeroEntrada; }
            set { _NumeroEntrada = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGANYENT")]
        public String AnyoEntrada 
        {
            // Held as a string, so nothing checks that the value is a valid year.
            get { return _AnyoEntrada; }
            set { _AnyoEntrada = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGNUMTRA")]
        public String IdTramiteNumero 
        {
            // IdTramiteNumero (REGNUMTRA, string) and IdTramite (REGIDTRA, Int32) come from
            // separate columns, and nothing here keeps them consistent.
            get { return _IdTramiteNumero; }
            set { _IdTramiteNumero = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGIDTRA")]
        public Int32 IdTramite 
        {
            get { return _IdTramite; }
            set { _IdTramite = value; }        
        }

        #endregion

        #region Collections
        /// <summary>
        /// The only list with DataMember, and none of the lists carries a column attribute. The
        /// setter accepts any list, including null, which the getter then returns as is.
        /// </summary>
        [DataMember]
        public List<EntProtocoloPagoRegistroModel> ProtocoloPagoRegistro 
        {
            get { return _ProtocoloPagoRegistro; }
            set { _ProtocoloPagoRegistro = value; }
        }

        /// <summary>
        /// Has no DataMember, so data-contract serialization omits it. Because that deserializer
        /// also skips the initializer, the list is null afterwards until code assigns one.
        /// </summary>
        public List<EntProtocoloSubsanacionModel> ProtocoloSubsanacion 
        {
            get { return _ProtocoloSubsanacion; }
            set { _ProtocoloSubsanacion = value; }
        }

        /// <summary>
        /// Also excluded from the data contract, so it behaves like ProtocoloSubsanacion on
        /// deserialization.
        /// </summary>
        public List<EntRenovacionModel> Renovaciones 
        {
            get { return _Renovaciones; }
            set { _Renovaciones = value; }
        }

        /// <summary>
        /// Also excluded from the data contract. Items come only from code that adds to or assigns
        /// this list.
        /// </summary>
        public List<EntObservacionesExpedienteModel> RegistroObservacionesSeguimiento 
        {
            get { return _RegistroObservacionesSeguimiento; }
            set { _RegistroObservacionesSeguimiento = value; }
        }
        #endregion
    }
}
