using System;
using Generic.Model;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
    /// <summary>
    /// One case result from the web search. Its columns come from several joined tables, as the
    /// prefixes on the mapped names show.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntProcesoBusquedaWebModel
    {
        #region Variables para proceso

        /// <summary>
        /// Held as decimal to match the numeric column; zero means not mapped.
        /// </summary>
        private decimal _CodigoExpediente = 0;

        /// <summary>
        /// Obtiene o establece el Codigo de Expediente 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("MEXCODEXP")]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        private string _CodigoDelegacion = "";

        /// <summary>
        /// Obtiene o establece el Codigo de la Delegación 
        /// </summary>
        [DataTableColumnAssignation("MEXDELEGA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }

        private string _NombreComprador = "";

        /// <summary>
        /// Obtiene o establece el Nombre del Comprador
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("MEXCOMNOM")]
        public string NombreComprador
        {
            get { return _NombreComprador; }
            set { _NombreComprador = value; }
        }

        private string _NombreVendedor = "";

        /// <summary>
        /// Obtiene o establece el Nombre del Vendedor
        /// </summary>
        [DataTableColumnAssignation("MEXVENNOM")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreVendedor
        {
            get { return _NombreVendedor; }
            set { _NombreVendedor = value; }
        }

        /// <summary>
        /// Every date in this type uses DateTime.MinValue for no date, because DateTime cannot be
        /// null. Filters such as concluded or desisted must test for it.
        /// </summary>
        private DateTime _FechaEscritura = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha de Escritura
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("MEXDATCEE")]
        public DateTime FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        private DateTime _FechaCreacion = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la fecha de creación del proceso
        /// </summary>
        [DataTableColumnAssignation("EXPFECEXP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }

        private string _Proceso = "";

        /// <summary>
        /// Obtiene o establece el número de proceso
        /// </summary>      
        [DataTableColumnAssignation("EXPNUMEXP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proceso
        {
            get { return _Proceso; }
            set { _Proceso = value; }
        }

        /// <summary>
        /// Taken from PRONUMBAN, which comes from a different table than the case number in
        /// Proceso.
        /// </summary>
        private string _ProcesoBanco = "";

        /// <summary>
        /// Obtiene o establece el número de Banco
        /// </summary>       
        [DataTableColumnAssignation("PRONUMBAN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcesoBanco
        {
            get { return _ProcesoBanco; }
            set { _ProcesoBanco = value; }
        }



        private decimal _CodigoProcedencia = 0;

        /// <summary>
        /// Obtiene o establece el código de la procedencia
        /// </summary>        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("EXPPROCOD")]
        public decimal CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private string _CodigoOficina = "";

        /// <summary>
        /// Obtiene o establece el código de Oficina.
        /// </summary>       
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("EXPOFICOD")]
        public string CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        /// <summary>
        /// Use the name as it stands; it is mapped from MEXNUMINT.
        /// </summary>
        private string _NI = "";

        /// <summary>
        /// Obtiene o establece la NI.
        /// </summary>        
        [DataTableColumnAssignation("MEXNUMINT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NI
        {
            get { return _NI; }
            set { _NI = value; }
        }


        /// <summary>
        /// The identifier contains non-ASCII characters. Keep it as is, because it is the member
        /// name on the data contract.
        /// </summary>
        private DateTime _FechaEscrituraOperaçao = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha de Escritura de Operação.
        /// </summary>        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PRODATCEE")]
        public DateTime FechaEscrituraOperaçao
        {
            get { return _FechaEscrituraOperaçao; }
            set { _FechaEscrituraOperaçao = value; }
        }


        private DateTime _FechaFichaAdjudicacion = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha de ficha de Adjudicación.
        /// </summary>        
        [DataTableColumnAssignation("PRODATRFA")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaFichaAdjudicacion
        {
            get { return _FechaFichaAdjudicacion; }
            set { _FechaFichaAdjudicacion = value; }
        }

        private DateTime _FechaEnvioBanco = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha  el Envio al Banco.
        /// </summary>
        [DataTableColumnAssignation("ADVAREDEB")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaEnvioBanco
        {
            get { return _FechaEnvioBanco; }
            set { _FechaEnvioBanco = value; }
        }

        private DateTime _FechaDesistencia = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha de Desistecia
        /// </summary>        
        [DataTableColumnAssignation("INEDATDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime FechaDesistencia
        {
            get { return _FechaDesistencia; }
            set { _FechaDesistencia = value; }
        }

        /// <summary>
        /// Despite its name, this is a date rather than a flag; MinValue means the case is not
        /// concluded.
        /// </summary>
        private DateTime _Concluido = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la fechaConcluido.
        /// </summary>      
        [DataTableColumnAssignation("ADVAREDFP")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime Concluido
        {
            get { return _Concluido; }
            set { _Concluido = value; }
        }


          /// <summary>
          /// Stored as an int from the column rather than a bool; callers compare it against a
          /// number.
          /// </summary>
          private int _Leasing = 0;

        /// <summary>
        /// Obtiene o establece si el proceso es leasing
        /// </summary>        
        [DataTableColumnAssignation("PROLEASIN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Leasing
        {
            get { return _Leasing; }
            set { _Leasing = value; }
        }

        private int _CreditosComerciales = 0;

        /// <summary>
        /// Obtiene o establece si el proceso son creditos comerciales
        /// </summary>        
        [DataTableColumnAssignation("PROCRECOM")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreditosComerciales
        {
            get { return _CreditosComerciales; }
            set { _CreditosComerciales = value; }
        }

        
        private string _NombreNotaria = "";

        /// <summary>
        /// Obtiene o establece el nombre de la notaria
        /// </summary>       
        [DataTableColumnAssignation("NOTNOMBRE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NombreNotaria
        {
            get { return _NombreNotaria; }
            set { _NombreNotaria = value; }
        }
     
        /// <summary>
        /// Contact codes are numeric, and zero means no contact is linked.
        /// </summary>
        private decimal _CompradorCodigoContacto = 0;

        /// <summary>
        /// Obtiene o establece el codigo de contacto comprador
        /// </summary>        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("MEXCOMCOM")]
        public decimal CompradorCodigoContacto
        {
            get { return _CompradorCodigoContacto; }
            set { _CompradorCodigoContacto = value; }
        }

        private decimal _VendedorCodigoContacto = 0;

        /// <summary>
        /// Obtiene o establece el código contacto vendedor
        /// </summary>       
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("MEXVENCOM")]
        public decimal VendedorCodigoContacto
        {
            get { return _VendedorCodigoContacto; }
            set { _VendedorCodigoContacto = value; }
        }


           #endregion
    }
}
