/*
 * Holds one case as plain values. The scalar properties are tied by DataTableColumnAssignation to
 * columns such as MEXCODEXP and EXPNUMEXP. The expense list, protocol list and nested expediente
 * have no column attribute. The constructor gives those three members empty instances, and the
 * field initializers set strings to "", numbers to 0 and dates to DateTime.MinValue, so an unset
 * scalar holds one of these values, not null. Several columns here (MEXCODEXP, MEXDELEGA,
 * MEXCOMNOM, MEXVENNOM, MEXDATCEE, EXPNUMEXP, MEXNUMINT) also appear as Fields of the search
 * request in the same namespace.
 */
using System; using System.Collections.Generic;using System.Xml.Serialization;using System.Data; using System.Data.SqlClient; using Generic.ModeledBusiness;
using Generic.Utilities.Extentions;
using Generic.Data; using Generic.Validation; using System.Runtime.Serialization; using Shared.BusinessLogic.Nacional.Tramitaciones;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
    #region Entidad
    [Serializable]
    [DataContract()]
    public class EntProcesoModel
	{
        #region Variables
        /// <summary>
        /// Together with _Delegacion, this holds the MEXCODEXP and MEXDELEGA pair that the search
        /// request matches to EXPCODINT and EXPDELEGA. Here it is decimal, while the request
        /// declares the column Int32, so a code of 1234 is held as 1234m.
        /// </summary>
        decimal _Codigo = 0;
        string _Delegacion = "";
        string _NumeroExpediente = "";
        string _NumeroExpedienteBanco = "";
        decimal _CompradorCliente = 0;
        string _CompradorDireccion = "";
        string _CompradorNombre = "";
        string _CompradorCP = "";
        string _CompradorLocalidad = "";
        string _CompradorNIF = "";
        decimal _VendedorCliente = 0;
        string _VendedorDireccion = "";
        string _VendedorNombre = "";
        string _VendedorCP = "";
        string _VendedorLocalidad = "";
        string _VendedorNIF = "";
        /// <summary>
        /// Dates start at DateTime.MinValue because a DateTime cannot be null. Code that shows or
        /// stores these values needs to treat MinValue as "no date".
        /// </summary>
        DateTime _FechaApresentaoConversao = DateTime.MinValue;
        DateTime _FechaLiquidacionIMT = DateTime.MinValue;
        DateTime _FechaRegistroProvisorio = DateTime.MinValue;
        DateTime _FechaAgendamentoEscritura = DateTime.MinValue;
        DateTime _FechaEfectuaoConversao = DateTime.MinValue;
        DateTime _FechaCelebracionEscritura = DateTime.MinValue;
        DateTime _FechaRegistroDirecto = DateTime.MinValue;
        DateTime _FechaEnvioComprobanteBanco = DateTime.MinValue;
        string _NI = "";
        /// <summary>
        /// These three are set only in the constructor. The setters below accept null, so a caller
        /// can still replace any of them with null.
        /// </summary>
        List<EntDespesasModel> _DespesasProceso;
        List<EntProtocoloPDGModel> _ProtocoloPDG;
        EntExpedienteModel _Expediente;
        #endregion

        /// <summary>
        /// DataContractSerializer runs neither this constructor nor the field initializers. After
        /// such deserialization, any member missing from the payload is null instead of an empty
        /// list, empty string or MinValue.
        /// </summary>
        public EntProcesoModel()
        {
            _DespesasProceso = new List<EntDespesasModel>();
            _ProtocoloPDG = new List<EntProtocoloPDGModel>();
            _Expediente = new EntExpedienteModel();
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXCODEXP")]
        public decimal Codigo
        {
            set { _Codigo = value; }
            get { return _Codigo; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXDELEGA")]
        public string Delegacion
        {
            set { _Delegacion = value; }
            get { return _Delegacion; }
        }

        [DataMember()]
        [DataTableColumnAssignation("EXPNUMEXP")]
        public string NumeroExpediente
        {
            set { _NumeroExpediente = value; }
            get { return _NumeroExpediente; }
        }

        /// <summary>
        /// EXPNUMBAN is a different column from PRONUMBAN, which the search request exposes as
        /// ProcesoBanco.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("EXPNUMBAN")]
        public string NumeroExpedienteBanco
        {
            set { _NumeroExpedienteBanco = value; }
            get { return _NumeroExpedienteBanco; }
        }

        /// <summary>
        /// The client numbers are decimal and stay 0 until assigned, the same default as Codigo.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("MEXCOMCLI")]
        public decimal CompradorCliente
        {
            set { _CompradorCliente = value; }
            get { return _CompradorCliente; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXCOMMOR")]
        public string CompradorDireccion
        {
            set { _CompradorDireccion = value; }
            get { return _CompradorDireccion; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXCOMNOM")]
        public string CompradorNombre
        {
            set { _CompradorNombre = value; }
            get { return _CompradorNombre; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXCOM_CP")]
        public string CompradorCP
        {
            set { _CompradorCP = value; }
            get { return _CompradorCP; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXCOMLOC")]
        public string CompradorLocalidad
        {
            set { _CompradorLocalidad = value; }
            get { return _CompradorLocalidad; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXCOMNIF")]
        public string CompradorNIF
        {
            set { _CompradorNIF = value; }
            get { return _CompradorNIF; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXVENCLI")]
        public decimal VendedorCliente
        {
            set { _VendedorCliente = value; }
            get { return _VendedorCliente; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXVENMOR")]
        public string VendedorDireccion
        {
            set { _VendedorDireccion = value; }
            get { return _VendedorDireccion; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXVENNOM")]
        public string VendedorNombre
        {
            set { _VendedorNombre = value; }
            get { return _VendedorNombre; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXVEN_CP")]
        public string VendedorCP
        {
            set { _VendedorCP = value; }
            get { return _VendedorCP; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXVENLOC")]
        public string VendedorLocalidad
        {
            set { _VendedorLocalidad = value; }
            get { return _VendedorLocalidad; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXVENNIF")]
        public string VendedorNIF
        {
            set { _VendedorNIF = value; }
            get { return _VendedorNIF; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXDATAPC")]
        public DateTime FechaApresentaoConversao
        {
            get { return _FechaApresentaoConversao; }
            set { _FechaApresentaoConversao = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXDATIMT")]
        public DateTime FechaLiquidacionIMT
        {
            get { return _FechaLiquidacionIMT; }
            set { _FechaLiquidacionIMT = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXDATREP")]
        public DateTime FechaRegistroProvisorio
        {
            get { return _FechaRegistroProvisorio; }
            set { _FechaRegistroProvisorio = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXDATAGE")]
        public DateTime FechaAgendamentoEscritura
        {
            get { return _FechaAgendamentoEscritura; }
            set { _FechaAgendamentoEscritura = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXDATEFC")]
        public DateTime FechaEfectuaoConversao
        {
            get { return _FechaEfectuaoConversao; }
            set { _FechaEfectuaoConversao = value; }
        }

        /// <summary>
        /// MEXDATCEE is also the column of the request's FechaEscritura field, so both refer to the
        /// same stored date.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("MEXDATCEE")]
        public DateTime FechaCelebracionEscritura
        {
            get { return _FechaCelebracionEscritura; }
            set { _FechaCelebracionEscritura = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXDATRED")]
        public DateTime FechaRegistroDirecto
        {
            get { return _FechaRegistroDirecto; }
            set { _FechaRegistroDirecto = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("MEXDATECB")]
        public DateTime FechaEnvioComprobanteBanco
        {
            get { return _FechaEnvioComprobanteBanco; }
            set { _FechaEnvioComprobanteBanco = value; }
        }

        /// <summary>
        /// Unlike the scalar properties, this list has no DataTableColumnAssignation, so a
        /// column-based assignment has nothing to place here. It also serializes as a whole list
        /// through DataMember.
        /// </summary>
        [DataMember()]
        public List<EntDespesasModel> DespesasProceso
        {
            get { return _DespesasProceso; }
            set { _DespesasProceso = value; }
        }

        [DataMember()]
        public List<EntProtocoloPDGModel> ProtocoloPDG
        {
            get { return _ProtocoloPDG; }
            set { _ProtocoloPDG = value; }
        }

        /// <summary>
        /// Another member without a column attribute. It starts as a new EntExpedienteModel, so
        /// reading its members is safe from a null reference only until a caller sets it to null.
        /// </summary>
        [DataMember()]
        public EntExpedienteModel Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }

        /// <summary>
        /// NI maps MEXNUMINT, the same column as the request's NI field, which is validated there
        /// with a length of 25.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("MEXNUMINT")]
        public string NI
        {
            set { _NI = value; }
            get { return _NI; }
        }
    }
    #endregion
}
