/*
 * Plain data carrier for one history entry of a GARLATOR pedido, bound through
 * DataTableColumnAssignation to PEH-prefixed columns. It holds a phase code and description, the
 * pedido and activity ids, three dates and a colaborador code.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [DataContract]
    public class EntGARLATORHistoricoPedidoModel
    {
        #region Constructores

        public EntGARLATORHistoricoPedidoModel()
            : base()
        { }

        #endregion

        #region Atributos

        private int _Codigo = 0;

        /// <summary>
        /// All three dates start at DateTime.MinValue, so code that tests whether a date was set
        /// must compare against that value. The int fields start at 0.
        /// </summary>
        private DateTime _FechaInicio = DateTime.MinValue;

        private string _CodigoFase = "";

        private string _DescripcionFase = "";

        private int _CodigoPedido = 0;

        private int _IdActividad = 0;

        private DateTime _FechaFin = DateTime.MinValue;

        private DateTime _Fecha = DateTime.MinValue;

        private int _CodigoColaborador = 0;

        #endregion

        #region Propiedades GET SET

        [DataMember]
        [DataTableColumnAssignation("PEHCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("PEHFECINI")]
        [DataMember]
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        [DataTableColumnAssignation("PEHCODFAS")]
        [DataMember]
        public string CodigoFase
        {
            get { return _CodigoFase; }
            set { _CodigoFase = value; }
        }

        [DataTableColumnAssignation("PEHDESFAS")]
        [DataMember]
        public string DescripcionFase
        {
            get { return _DescripcionFase; }
            set { _DescripcionFase = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PEHCODPED")]
        public int CodigoPedido
        {
            get { return _CodigoPedido; }
            set { _CodigoPedido = value; }
        }

        [DataTableColumnAssignation("PEHIDACTI")]
        [DataMember]
        public int IdActividad
        {
            get { return _IdActividad; }
            set { _IdActividad = value; }
        }

        [DataTableColumnAssignation("PEHFECFIN")]
        [DataMember]
        public DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        /// <summary>
        /// Fecha maps to PEHFECVAR, a different column from PEHFECINI and PEHFECFIN.
        /// </summary>
        [DataTableColumnAssignation("PEHFECVAR")]
        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// CodigoColaborador maps to PEHCODSOL. The property name and the column suffix differ, so
        /// search by column when tracing this value.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PEHCODSOL")]
        public int CodigoColaborador
        {
            get { return _CodigoColaborador; }
            set { _CodigoColaborador = value; }
        }

        #endregion
    }
}
