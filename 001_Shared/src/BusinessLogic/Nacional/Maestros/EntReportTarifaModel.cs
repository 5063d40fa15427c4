/*
 * Holds one row of the tarifa report. The procedencia abbreviation, document code and description,
 * a maximum value and a date map to the columns PROABREV, DOCCODIGO, DOCDESCRI, MAXVALESC and
 * MAXVIGENC. Procedencia, Delegacion and the ProcedenciasyValor list have no column attribute and
 * must be filled by code. Like the other report models it is a plain serializable value holder,
 * not a GenericModel.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que representa un resultado de la sentencia u obtencion del report de tarifas
    /// </summary>
    [DataContract, Serializable]
    public class EntReportTarifaModel
    {

        private string _AbrevProcedencia = "";
        private string _Procedencia = "";
        private int _CodigoDocumento = 0;
        private string _DescripcionDocumento = "";
        /// <summary>
        /// ValorMaximo is a long, so it holds whole numbers only; a fractional value from MAXVALESC
        /// has no place in this type. It starts at 0.
        /// </summary>
        private long _ValorMaximo = 0;
        /// <summary>
        /// FechaVolcado takes its value from the MAXVIGENC column. It starts at DateTime.MinValue
        /// rather than null, since DateTime is a value type.
        /// </summary>
        private DateTime _FechaVolcado = DateTime.MinValue;
        private string _Delegacion = "";
        /// <summary>
        /// Each Tuple pairs two strings as Item1 and Item2 and cannot be changed after creation, so
        /// updating an entry means replacing it in the list. The list starts empty and stays
        /// non-null unless a caller assigns null through the setter.
        /// </summary>
        private List<Tuple<string,string>> _ProcedenciasyValor = new List<Tuple<string, string>>();

        /// <summary>
        /// Constructor
        /// </summary>
        public EntReportTarifaModel()
        {
        }



        /// <summary>
        /// Abreviatura de la procedencia
        /// </summary>
        [DataTableColumnAssignationAttribute("PROABREV")]
        [DataMember]
        public string AbrevProcedencia
        {
            get { return _AbrevProcedencia; }
            set { _AbrevProcedencia = value; }
        }

        /// <summary>
        /// Procedencia
        /// </summary>
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }


        /// <summary>
        /// Código del documento
        /// </summary>
        [DataTableColumnAssignationAttribute("DOCCODIGO")]
        [DataMember]
        public int CodigoDocumento
        {
            get { return _CodigoDocumento; }
            set { _CodigoDocumento = value; }
        }

        /// <summary>
        /// Descripción del documento
        /// </summary>
        [DataTableColumnAssignationAttribute("DOCDESCRI")]
        [DataMember]
        public string DescripcionDocumento
        {
            get { return _DescripcionDocumento; }
            set { _DescripcionDocumento = value; }
        }


        /// <summary>
        /// Valor máximo
        /// </summary>
        [DataTableColumnAssignationAttribute("MAXVALESC")]
        [DataMember]
        public long ValorMaximo
        {
            get { return _ValorMaximo; }
            set { _ValorMaximo = value; }
        }


        /// <summary>
        /// Fecha de volcado
        /// </summary>
        [DataTableColumnAssignationAttribute("MAXVIGENC")]
        [DataMember]
        public DateTime FechaVolcado
        {
            get { return _FechaVolcado; }
            set { _FechaVolcado = value; }
        }


        /// <summary>
        /// Delegación
        /// </summary>
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        /// <summary>
        /// Procedencias y valor
        /// </summary>
        [DataMember]
        public List<Tuple<string, string>> ProcedenciasyValor
        {
            get { return _ProcedenciasyValor; }
            set { _ProcedenciasyValor = value; }
        }

    }
}
