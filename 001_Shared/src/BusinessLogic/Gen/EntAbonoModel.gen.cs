/*
 * Holds one Abono record as plain mutable data, with no behaviour of its own. Each public property
 * reads and writes a private backing field that starts at a fixed default: 0, an empty string,
 * DateTime.MinValue or an empty list. Every property is marked [DataMember], so a
 * DataContractSerializer carries all of them. The scalar properties also carry a
 * DataTableColumnAssignation whose text equals the property name, and the three child lists carry
 * none. Nothing here checks, converts or derives a value, so ids, names and totals stay exactly as
 * the caller or loader set them.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Interfaces;
using System;
using System.Collections.Generic;

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// [Serializable] lets field-copying formatters include the private backing fields, while
    /// [DataContract] limits contract serialization to members marked [DataMember]. Because both
    /// routes are enabled, renaming a backing field can affect the first route even though the
    /// second one only sees property names.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntAbonoModel : IDocumentacion
    {
            
        /// <summary>
        /// Integer keys are plain int, not nullable, so on a new instance an unset key reads as 0,
        /// the same value a stored 0 would give.
        /// </summary>
        private int _Id = 0;
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }        
        /// <summary>
        /// IdUnidadOperativa sits beside the string UnidadOperativa, just as IdSujetoPasivo,
        /// IdCondicionPagoUO and IdEmpresa sit beside their text copies. Neither setter updates the
        /// other, so the id and its text must be filled together to stay in step.
        /// </summary>
        private int _IdUnidadOperativa = 0;
        [DataMember]
        [DataTableColumnAssignation("IdUnidadOperativa")]
        public int IdUnidadOperativa
        {
            get
            {
                return this._IdUnidadOperativa;
            }
            set
            {
                this._IdUnidadOperativa = value;
            }
        }        
        private int _IdSujetoPasivo = 0;
        [DataMember]
        [DataTableColumnAssignation("IdSujetoPasivo")]
        public int IdSujetoPasivo
        {
            get
            {
                return this._IdSujetoPasivo;
            }
            set
            {
                this._IdSujetoPasivo = value;
            }
        }        
        /// <summary>
        /// Numero starts as an empty string rather than null, so a fresh instance can be compared
        /// or concatenated without a null check; the setter still stores whatever it is given, null
        /// included.
        /// </summary>
        private string _Numero = string.Empty;
        [DataMember]
        [DataTableColumnAssignation("Numero")]
        public string Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                this._Numero = value;
            }
        }        
        /// <summary>
        /// DateTime is a value type, so an unassigned date reads DateTime.MinValue instead of null.
        /// The same default applies to FechaVolcadoDynamics, FechaVencimiento and
        /// FechaVolcadoAS400, so telling a never-set date apart means comparing with MinValue.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("Fecha")]
        public DateTime Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                this._Fecha = value;
            }
        }        
        private int _IdCondicionPagoUO = 0;
        [DataMember]
        [DataTableColumnAssignation("IdCondicionPagoUO")]
        public int IdCondicionPagoUO
        {
            get
            {
                return this._IdCondicionPagoUO;
            }
            set
            {
                this._IdCondicionPagoUO = value;
            }
        }        
        /// <summary>
        /// FechaVolcadoDynamics is stored on its own; setting Fecha or any other date leaves it
        /// unchanged.
        /// </summary>
        private DateTime _FechaVolcadoDynamics = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaVolcadoDynamics")]
        public DateTime FechaVolcadoDynamics
        {
            get
            {
                return this._FechaVolcadoDynamics;
            }
            set
            {
                this._FechaVolcadoDynamics = value;
            }
        }        
        private int _IdEmpresa = 0;
        [DataMember]
        [DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa
        {
            get
            {
                return this._IdEmpresa;
            }
            set
            {
                this._IdEmpresa = value;
            }
        }        
        private string _UnidadOperativa = string.Empty;
        [DataMember]
        [DataTableColumnAssignation("UnidadOperativa")]
        public string UnidadOperativa
        {
            get
            {
                return this._UnidadOperativa;
            }
            set
            {
                this._UnidadOperativa = value;
            }
        }        
        /// <summary>
        /// SujetoPasivo and the SujetoPasivo address fields that follow are flat copies held on
        /// this object, and changing IdSujetoPasivo does not refresh them.
        /// </summary>
        private string _SujetoPasivo = string.Empty;
        [DataMember]
        [DataTableColumnAssignation("SujetoPasivo")]
        public string SujetoPasivo
        {
            get
            {
                return this._SujetoPasivo;
            }
            set
            {
                this._SujetoPasivo = value;
            }
        }        
        private string _SujetoPasivoNumeroDocumento = "";
        [DataMember]
        [DataTableColumnAssignation("SujetoPasivoNumeroDocumento")]
        public string SujetoPasivoNumeroDocumento
        {
            get
            {
                return this._SujetoPasivoNumeroDocumento;
            }
            set
            {
                this._SujetoPasivoNumeroDocumento = value;
            }
        }        
        private string _SujetoPasivoDomicilio = "";
        [DataMember]
        [DataTableColumnAssignation("SujetoPasivoDomicilio")]
        public string SujetoPasivoDomicilio
        {
            get
            {
                return this._SujetoPasivoDomicilio;
            }
            set
            {
                this._SujetoPasivoDomicilio = value;
            }
        }        
        private string _SujetoPasivoPoblacion = "";
        [DataMember]
        [DataTableColumnAssignation("SujetoPasivoPoblacion")]
        public string SujetoPasivoPoblacion
        {
            get
            {
                return this._SujetoPasivoPoblacion;
            }
            set
            {
                this._SujetoPasivoPoblacion = value;
            }
        }        
        private string _SujetoPasivoCP = "";
        [DataMember]
        [DataTableColumnAssignation("SujetoPasivoCP")]
        public string SujetoPasivoCP
        {
            get
            {
                return this._SujetoPasivoCP;
            }
            set
            {
                this._SujetoPasivoCP = value;
            }
        }        
        private string _CondicionPagoUO = string.Empty;
        [DataMember]
        [DataTableColumnAssignation("CondicionPagoUO")]
        public string CondicionPagoUO
        {
            get
            {
                return this._CondicionPagoUO;
            }
            set
            {
                this._CondicionPagoUO = value;
            }
        }        
        private string _Empresa = string.Empty;
        [DataMember]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get
            {
                return this._Empresa;
            }
            set
            {
                this._Empresa = value;
            }
        }        
        /// <summary>
        /// LineasAbono is one of the three members without a DataTableColumnAssignation, since it
        /// holds child objects rather than one value. It starts as an empty list so Add works on a
        /// new instance. DataContractSerializer does not run field initializers when it builds an
        /// object, so after deserialization a list absent from the payload is null, not empty.
        /// </summary>
        private List<EntLineaAbonoModel> _LineasAbono = new List<EntLineaAbonoModel>();
        [DataMember]
        public List<EntLineaAbonoModel> LineasAbono
        {
            get
            {
                return this._LineasAbono;
            }
            set
            {
                this._LineasAbono = value;
            }
        }        
        /// <summary>
        /// The five decimal amounts are stored independently. Setting BaseImponible or Impuestos
        /// does not change Total, and nothing sums LineasAbono, DescuentosAbono or Suplidos into
        /// Descuento or Suplido, so whoever fills this object keeps them consistent.
        /// </summary>
        private decimal _BaseImponible = 0;
        [DataMember]
        [DataTableColumnAssignation("BaseImponible")]
        public decimal BaseImponible
        {
            get
            {
                return this._BaseImponible;
            }
            set
            {
                this._BaseImponible = value;
            }
        }        
        private decimal _Impuestos = 0;
        [DataMember]
        [DataTableColumnAssignation("Impuestos")]
        public decimal Impuestos
        {
            get
            {
                return this._Impuestos;
            }
            set
            {
                this._Impuestos = value;
            }
        }        
        /// <summary>
        /// Decimal keeps base-10 amounts exact; for example 0.1m + 0.2m equals 0.3m, where the same
        /// sum in double would not.
        /// </summary>
        private decimal _Total = 0;
        [DataMember]
        [DataTableColumnAssignation("Total")]
        public decimal Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                this._Total = value;
            }
        }        
        private decimal _Descuento = 0;
        [DataMember]
        [DataTableColumnAssignation("Descuento")]
        public decimal Descuento
        {
            get
            {
                return this._Descuento;
            }
            set
            {
                this._Descuento = value;
            }
        }        
        private decimal _Suplido = 0;
        [DataMember]
        [DataTableColumnAssignation("Suplido")]
        public decimal Suplido
        {
            get
            {
                return this._Suplido;
            }
            set
            {
                this._Suplido = value;
            }
        }        
        private DateTime _FechaVencimiento = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaVencimiento")]
        public DateTime FechaVencimiento
        {
            get
            {
                return this._FechaVencimiento;
            }
            set
            {
                this._FechaVencimiento = value;
            }
        }        
        /// <summary>
        /// DescuentosAbono and Suplidos follow the LineasAbono pattern: an empty list by default
        /// and no column name. Their setters swap the whole list, so a reference kept to the old
        /// list no longer reaches this object.
        /// </summary>
        private List<EntAbonoDescuentoModel> _DescuentosAbono = new List<EntAbonoDescuentoModel>();
        [DataMember]
        public List<EntAbonoDescuentoModel> DescuentosAbono
        {
            get
            {
                return this._DescuentosAbono;
            }
            set
            {
                this._DescuentosAbono = value;
            }
        }        
        private List<EntAbonoSuplidoModel> _Suplidos = new List<EntAbonoSuplidoModel>();
        [DataMember]
        public List<EntAbonoSuplidoModel> Suplidos
        {
            get
            {
                return this._Suplidos;
            }
            set
            {
                this._Suplidos = value;
            }
        }        
        /// <summary>
        /// IBANCobroHonorarios is kept as free text; no format or checksum test runs on set.
        /// </summary>
        private string _IBANCobroHonorarios = string.Empty;
        [DataMember]
        [DataTableColumnAssignation("IBANCobroHonorarios")]
        public string IBANCobroHonorarios
        {
            get
            {
                return this._IBANCobroHonorarios;
            }
            set
            {
                this._IBANCobroHonorarios = value;
            }
        }        
        private string _DenominacionSocial = string.Empty;
        [DataMember]
        [DataTableColumnAssignation("DenominacionSocial")]
        public string DenominacionSocial
        {
            get
            {
                return this._DenominacionSocial;
            }
            set
            {
                this._DenominacionSocial = value;
            }
        }        
        /// <summary>
        /// IdSujetoPasivoHistorico is separate from IdSujetoPasivo, and neither setter copies into
        /// the other, so the two can hold different values.
        /// </summary>
        private int _IdSujetoPasivoHistorico = 0;
        [DataMember]
        [DataTableColumnAssignation("IdSujetoPasivoHistorico")]
        public int IdSujetoPasivoHistorico
        {
            get
            {
                return this._IdSujetoPasivoHistorico;
            }
            set
            {
                this._IdSujetoPasivoHistorico = value;
            }
        }        
        private string _ObservacionesPieAbono = "";
        [DataMember]
        [DataTableColumnAssignation("ObservacionesPieAbono")]
        public string ObservacionesPieAbono
        {
            get
            {
                return this._ObservacionesPieAbono;
            }
            set
            {
                this._ObservacionesPieAbono = value;
            }
        }        
        private string _CICA = "";
        [DataMember]
        [DataTableColumnAssignation("CICA")]
        public string CICA
        {
            get
            {
                return this._CICA;
            }
            set
            {
                this._CICA = value;
            }
        }        
        /// <summary>
        /// FechaVolcadoAS400 and NumeroAS400 are independent fields with the usual defaults,
        /// MinValue and an empty string, and setting one leaves the other unchanged.
        /// </summary>
        private DateTime _FechaVolcadoAS400 = DateTime.MinValue;
        [DataMember]
        [DataTableColumnAssignation("FechaVolcadoAS400")]
        public DateTime FechaVolcadoAS400
        {
            get
            {
                return this._FechaVolcadoAS400;
            }
            set
            {
                this._FechaVolcadoAS400 = value;
            }
        }        
        private string _NumeroAS400 = "";
        [DataMember]
        [DataTableColumnAssignation("NumeroAS400")]
        public string NumeroAS400
        {
            get
            {
                return this._NumeroAS400;
            }
            set
            {
                this._NumeroAS400 = value;
            }
        }                        
    }
}
