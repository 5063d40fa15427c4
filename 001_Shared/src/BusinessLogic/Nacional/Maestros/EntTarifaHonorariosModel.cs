/*
 * Holds one fee tariff record: its code, procedencia code and name, operation type, number of
 * protocols, a validity range and three decimal amounts. Each property is a plain accessor over a
 * private field, paired with a TAH* column, except Procedencia, which uses PRONOMBRE, the same
 * column name that other models here pair with procedencia names. No value is validated or
 * derived, so the ranges and amounts are taken exactly as loaded.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Linq.Expressions;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract()]
    [Serializable]
    public class EntTarifaHonorariosModel
    {
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _TipoOperacion = 0;
        private int _NumeroProtocolos = 0;
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private decimal _HonorariosGestion = 0;
        private decimal _GestionEmpleado = 0;
        private decimal _Rappel = 0;
        private string _Procedencia = string.Empty;

        public EntTarifaHonorariosModel()
        {

        }
        [DataMember]
        [DataTableColumnAssignation("TAHCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TAHCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// TipoOperacion and NumeroProtocolos are plain ints starting at 0, with no range or enum
        /// check on what they hold.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAHTIPOPE")]
        public int TipoOperacion
        {
            get { return _TipoOperacion; }
            set { _TipoOperacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TAHNUMPRO")]
        public int NumeroProtocolos
        {
            get { return _NumeroProtocolos; }
            set { _NumeroProtocolos = value; }
        }

        /// <summary>
        /// VigenciaDesde and VigenciaHasta both start at DateTime.MinValue, and nothing here checks
        /// that VigenciaHasta is not earlier than VigenciaDesde.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAHVIGDES")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TAHVIGHAS")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        /// <summary>
        /// HonorariosGestion, GestionEmpleado and Rappel are independent decimals starting at 0. No
        /// property combines them into a total.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("TAHHONGES")]
        public decimal HonorariosGestion
        {
            get { return _HonorariosGestion; }
            set { _HonorariosGestion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TAHGESEMP")]
        public decimal GestionEmpleado
        {
            get { return _GestionEmpleado; }
            set { _GestionEmpleado = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TAHIMPRAP")]
        public decimal Rappel
        {
            get { return _Rappel; }
            set { _Rappel = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
    }
}
