using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.Model;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    /// <summary>
    /// Data contract for a solicitor request row. Each DataTableColumnAssignation names the result
    /// column a property is filled from, so renaming a column in the query silently leaves the
    /// property at its default.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntPedidoSolicitadoriaModel
    {

        #region Variables de Entidad PdgPediso

        /// <summary>
        /// Zero is the default until a row is mapped, so a zero code can mean an unloaded request
        /// as well as a real one.
        /// </summary>
        private int _Codigo = 0;

        /// <summary>
        /// Obtiene o establece el Codigo del Pedido.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PEDCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// String members start as empty rather than null, so callers reading an unmapped request
        /// get an empty string instead of a null.
        /// </summary>
        private string _CodigoFase = "";

        /// <summary>
        /// Obtiene o establece el Codigo de la Fase.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PEDCODFAS")]
        public string CodigoFase
        {
            get { return _CodigoFase; }
            set { _CodigoFase = value; }
        }



        private string _NombreFase = "";

        /// <summary>
        /// Obtiene o establece el Nombre de la Fase.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PEDNOMFAS")]
        public string NombreFase
        {
            get { return _NombreFase; }
            set { _NombreFase = value; }
        }

        private int _CodigoSolicitadoria = 0;

        /// <summary>
        /// Obtiene o establece el Codigo de la Solicitadoria.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PEDCODSOL")]
        public int CodigoSolicitadoria
        {
            get { return _CodigoSolicitadoria; }
            set { _CodigoSolicitadoria = value; }
        }

        private string _Cliente = "";

        /// <summary>
        /// Obtiene o establece el Cliente.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PEDCLIENT")]
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        private string _Orgao = "";

        /// <summary>
        /// Obtiene o establece el Orgao Responsable.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PEDORGAO")]
        public string Orgao
        {
            get { return _Orgao; }
            set { _Orgao = value; }
        }
        
        private string _NumeroBanco = "";        

        /// <summary>
        /// Obtiene o establece el Número Banco.
        /// </summary>
        [DataMemberAttribute]
        [DataTableColumnAssignation("PEDNUMBAN")]
        public string NumeroBanco
        {
            get { return _NumeroBanco; }
            set { _NumeroBanco = value; }
        }

        private int _TipoServicio = 0;

        /// <summary>
        /// Obtiene o establece el Tipo de Servico.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PEDTIPSER")]
        public int TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }

        private int _CodigoColaborador = 0;

        /// <summary>
        /// Obtiene o establece el Codigo de Colaborador.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("PEDCODCOL")]
        public int CodigoColaborador
        {
            get { return _CodigoColaborador; }
            set { _CodigoColaborador = value; }
        }


        /// <summary>
        /// Held as an int rather than a bool because the column is numeric; callers compare against
        /// a number, not true or false.
        /// </summary>
        private int _EsAPB = 0;

        /// <summary>
        /// Obtiene o establece la EsAPB.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("PEDES_APB")]
        public int EsAPB
        {
            get { return _EsAPB; }
            set { _EsAPB = value; }
        }

        #endregion

        #region Variables de Entidad CON - Despachos

        /// <summary>
        /// The Despachos members below come from a joined table and stay at their defaults when the
        /// join finds no match.
        /// </summary>
        private int _CodigoDespacho = 0;

        /// <summary>
        /// Obtiene o establece el Codigo del Despacho.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("DESCODIGO")]
        public int CodigoDespacho
        {
            get { return _CodigoDespacho; }
            set { _CodigoDespacho = value; }
        }

        private string _DescripcionDespacho = "";

        /// <summary>
        /// Obtiene o establece la descripción del Despacho.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("DESNOMBRE")]
        public string DescripcionDespacho
        {
            get { return _DescripcionDespacho; }
            set { _DescripcionDespacho = value; }
        }



        private string _DescripcionOficina = "";

        /// <summary>
        /// Obtiene o establece la Descrición de la Oficina.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("OFINOMBRE")]
        public string DescripcionOficina
        {
            get { return _DescripcionOficina; }
            set { _DescripcionOficina = value; }
        }

        #endregion

        #region Variables de Entidad Personal

        /// <summary>
        /// Filled from the SOLNOMBRE column, not from a column of the Personal table itself.
        /// </summary>
        private string _NombreColaborador = "";

        /// <summary>
        /// Obtiene o establece el Nombre del Colaborador.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("SOLNOMBRE")]
        public string NombreColaborador
        {
            get { return _NombreColaborador; }
            set { _NombreColaborador = value; }
        }

        #endregion

        #region Variables de Fecha


        /// <summary>
        /// DateTime.MinValue marks a date that was never set, because DateTime cannot hold null.
        /// Check for it before showing or comparing any of these dates.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha de Inicio.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("FechaInicio")]
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        private DateTime _FechaFin = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha Fin.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [DataTableColumnAssignation("FechaFin")]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        #endregion

        #region Variables de Fecha - Protocolos

        private DateTime _FechaAdjudicacion = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha de Adjudicación
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("FechaAdjudicacion")]
        public DateTime FechaAdjudicacion
        {
            get { return _FechaAdjudicacion; }
            set { _FechaAdjudicacion = value; }
        }

        private DateTime _FechaConclusion = DateTime.MinValue;
        /// <summary>
        /// Obtiene o establece la Fecha de Conclusión
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("FechaConclusion")]
        public DateTime FechaConclusion
        {
            get { return _FechaConclusion; }
            set { _FechaConclusion = value; }
        }


        private DateTime _FechaEscritura = DateTime.MinValue;

        /// <summary>
        /// Obtiene o establece la Fecha de Escritura.
        /// </summary>
        [DataMemberAttribute()]
        [DataTableColumnAssignation("FechaEscritura")]
        public DateTime FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        /// <summary>
        /// Has no column mapping, so table mapping never fills it; it has to be set by hand.
        /// </summary>
        private string _NumeroOrdenDePago = "";

        /// <summary>
        /// Obtiene o establece el Número de Orden de Pago
        /// </summary>
        [DataMemberAttribute()]
        public string NumeroOrdenDePago
        {
            get { return _NumeroOrdenDePago; }
            set { _NumeroOrdenDePago = value; }
        }

        #endregion


        #region Variables de Facturación

        /// <summary>
        /// Fee, invoice number and zone carry no column mapping and stay at their defaults unless
        /// code sets them explicitly.
        /// </summary>
        private decimal _ValorHonorarios = 0;

        /// <summary>
        /// Obtiene o establece el Valor de Honorarios
        /// </summary>
        [DataMemberAttribute()]
        public decimal ValorHonorarios
        {
            get { return _ValorHonorarios; }
            set { _ValorHonorarios = value; }
        }


        private string _NumeroFactura = "";

        /// <summary>
        /// Obtiene o establece el Número de Facturación.
        /// </summary>
        [DataMemberAttribute()]
        public string NumeroFactura
        {
            get { return _NumeroFactura; }
            set { _NumeroFactura = value; }
        }

		private string _Zona = "";

		/// <summary>
		/// Obtiene o establece la Zona del Pedido de Solicitadoria
		/// </summary>
        [DataMemberAttribute()]
        public string Zona
		{
			get { return _Zona; }
			set { _Zona = value;}
		}

        #endregion

        #region Variables Personalizadas

        /// <summary>
        /// Not mapped from a column; it is expected to be filled in after loading from
        /// TipoServicio.
        /// </summary>
        private string _DescripcionTipoServicio = "";

        /// <summary>
        /// Obtiene o establece la descripción del tipo de Servicio.
        /// </summary>       
        [DataMemberAttribute()]
        public string DescripcionTipoServicio
        {
            get { return _DescripcionTipoServicio; }
            set { _DescripcionTipoServicio = value; }
        }


        #endregion

        #region Enlace de la finalidad

        /// <summary>
        /// Starts as an empty list so that a fresh request can be enumerated without a null check.
        /// The setter still accepts null.
        /// </summary>
        private List<EntPedidoFinalidadeModel> _Finalidades = new List<EntPedidoFinalidadeModel>();

        [DataMemberAttribute()]
        public List<EntPedidoFinalidadeModel> Finalidades
        {
            get { return _Finalidades; }
            set { _Finalidades = value; }
        }

        #endregion

    }

}
