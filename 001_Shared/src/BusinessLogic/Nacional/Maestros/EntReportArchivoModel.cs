/*
 * Holds one line of the archivo report. The archive and folder descriptions, folder code and
 * expediente number map to the result columns DESC_ARCH, COD_CARP, DESC_CARP and NUMEXP.
 * Delegacion, Fecha, Ano, ExpArchivos, RangoExpedientes and Expedientes carry no column attribute,
 * so they must be assigned by code rather than by column name. It is a plain serializable class,
 * not a GenericModel, so it carries values only, with defaults of 0, empty strings,
 * DateTime.MinValue and an empty list.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que representa un registro del report de archivo
    /// </summary>
    [DataContract, Serializable]
    public class EntReportArchivoModel
    {

        private string _DescripcionArchivo = "";
        private int _Codigo = 0;
        private string _DescripcionCarpeta = "";
        private string _NumeroExpediente = "";
        private string _Delegacion = "";
        /// <summary>
        /// DateTime is a value type, so Fecha cannot be null. A new instance holds
        /// DateTime.MinValue (year 1), and code printing it sees that date until Fecha is assigned.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        /// <summary>
        /// Ano is a string, so the year is not checked as a number here. An empty string means it
        /// was never set.
        /// </summary>
        private string _Ano = "";
        private string _ExpArchivos = "";
        private string _RangoExpedientes = "";
        /// <summary>
        /// Expedientes starts as an empty list, so entries can be appended without a null check.
        /// The setter replaces the whole list and accepts whatever it is given, including null.
        /// </summary>
        private List<string> _Expedientes = new List<string>();
        public EntReportArchivoModel()
        {
        }


        /// <summary>
        /// Descripcion archivo
        /// </summary>
        [DataTableColumnAssignationAttribute("DESC_ARCH")]
        [DataMember]
        public string DescripcionArchivo
        {
            get { return _DescripcionArchivo; }
            set { _DescripcionArchivo = value; }
        }


        /// <summary>
        /// Código
        /// </summary>
        [DataTableColumnAssignationAttribute("COD_CARP")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        /// <summary>
        /// DescripcionCarpeta
        /// </summary>
        [DataTableColumnAssignationAttribute("DESC_CARP")]
        [DataMember]
        public string DescripcionCarpeta
        {
            get { return _DescripcionCarpeta; }
            set { _DescripcionCarpeta = value; }
        }


        /// <summary>
        /// NumeroExpediente
        /// </summary>
        [DataTableColumnAssignationAttribute("NUMEXP")]
        [DataMember]
        public string NumeroExpediente
        {
            get { return _NumeroExpediente; }
            set { _NumeroExpediente = value; }
        }


        /// <summary>
        /// Delegacion
        /// </summary>
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }


        /// <summary>
        /// Fecha
        /// </summary>
        [DataMember]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        /// <summary>
        /// Ano
        /// </summary>
        [DataMember]
        public string Ano
        {
            get { return _Ano; }
            set { _Ano = value; }
        }

        /// <summary>
        /// Archivos tipos de archivos
        /// </summary>     
        [DataMember]
        public string ExpArchivos
        {
            get { return _ExpArchivos; }
            set { _ExpArchivos = value; }
        }

        /// <summary>
        /// RangoExpedientes
        /// </summary>     
        [DataMember]
        public string RangoExpedientes
        {
            get { return _RangoExpedientes; }
            set { _RangoExpedientes = value; }
        }

        /// <summary>
        /// Lista de Expedientes
        /// </summary>
        [DataMember]
        public List<string> Expedientes
        {
            get { return _Expedientes; }
            set { _Expedientes = value; }
        }

        
       
    }
}
