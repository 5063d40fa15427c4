/*
 * Holds one row of values keyed by idGestion, each tied by a DataTableColumnAssignation string to
 * a column name. It shares the codigoUO, AbreviaturaUO, Delegacion and Servicio columns with
 * EntEnvioFacturasAS400Model. Unlike that class, it holds its amounts as double and CICA as a
 * string. Strings start as "" and numbers as 0.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Gen
{
    public class EntEnvioHonorariosAS400Model
    {
        #region Private Members
        private int _idGestion = 0;
        private string _nifCliente = "";
        private int _codigoAgente = 0;
        private string _serie = "";
        /// <summary>
        /// new DateTime() is DateTime.MinValue, so a FechaFin that is never set reads as that value
        /// rather than null.
        /// </summary>
        private DateTime _fechaFin = new DateTime();
        /// <summary>
        /// importe and impuesto are double, so a decimal fraction such as 0.10 is held only
        /// approximately. The matching amounts in EntEnvioFacturasAS400Model are decimal.
        /// </summary>
        private double _importe = 0;
        /// <summary>
        /// As a string, CICA keeps any leading zeros that the int CICA in
        /// EntEnvioFacturasAS400Model would drop.
        /// </summary>
        private string _CICA = "";
        private double _impuesto = 0;
        private string _codigoUO = "";
        private string _abrevUO = "";
        private string _Referencia = "";
        private string _tipoGestion = "";
        private string _delegacion = "";
        private string _servicio = "";

        #endregion

        #region Accesores de propiedades
        /// <summary>
        /// idGestion is tied to the column ingCodigo, not to a column of its own name, so a source
        /// row must supply ingCodigo for this value.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ingCodigo")]
        public int idGestion { get { return _idGestion; } set { _idGestion = value; } }

        [DataMember]
        [DataTableColumnAssignation("nifcliente")]
        public string nifCliente { get { return _nifCliente; } set { _nifCliente = value; } }

        [DataMember]
        [DataTableColumnAssignation("codigoAgente")]
        public int codigoAgente { get { return _codigoAgente; } set { _codigoAgente = value; } }

        [DataMember]
        [DataTableColumnAssignation("serie")]
        public string serie { get { return _serie; } set { _serie = value; } }

        [DataMember]
        [DataTableColumnAssignation("importe")]
        public double importe { get { return _importe; } set { _importe = value; } }

        [DataMember]
        [DataTableColumnAssignation("CICA")]
        public string CICA { get { return _CICA; } set { _CICA = value; } }

        [DataMember]
        [DataTableColumnAssignation("impuesto")]
        public double impuesto { get { return _impuesto; } set { _impuesto = value; } }

        [DataMember]
        [DataTableColumnAssignation("codigoUO")]
        public string codigoUO { get { return _codigoUO; } set { _codigoUO = value; } }

        [DataMember]
        [DataTableColumnAssignation("AbreviaturaUO")]
        public string abrevUO { get { return _abrevUO; } set { _abrevUO = value; } }

        [DataMember]
        [DataTableColumnAssignation("Referencia")]
        public string Referencia { get { return _Referencia; } set { _Referencia = value; } }

        [DataMember]
        [DataTableColumnAssignation("TipoGestion")]
        public string TipoGestion { get { return _tipoGestion; } set { _tipoGestion = value; } }

        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion { get { return _delegacion; } set { _delegacion = value; } }
        /// <summary>
        /// FechaFin's property is declared near the end although its backing field is declared
        /// fourth. The column string, not the position, names its column.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("FechaFin")]
        public DateTime FechaFin { get { return _fechaFin; } set { _fechaFin = value; } }

        [DataMember]
        [DataTableColumnAssignation("Servicio")]
        public string Servicio { get { return _servicio; } set { _servicio = value; } }

        #endregion
    }
}
