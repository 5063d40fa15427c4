/*
 * Holds one folder row as a plain serializable object. Each property is mapped to a result column
 * by DataTableColumnAssignation. The ACA columns come from the folder table, while Archivo and Año
 * map ARCDESCRI and ARCANYARC from the archive table joined in EntArchivoCarpetaRequest.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntArchivoCarpetaModel
    {
        /// <summary>
        /// Strings start as empty and numbers as zero, so a property that no column fills reads as
        /// "" or 0, not null.
        /// </summary>
        private string _Delegacion = "";
        private decimal _Codigo = 0;
        private decimal _CodigoArchivo = 0;
        private string _Descripcion = "";
        private decimal _Orden = 0;
        private string _Archivo = "";
        private string _Anyo = "";

        [DataMember]
        [DataTableColumnAssignation("ACADELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACACODIGO")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACACODARC")]
        public decimal CodigoArchivo
        {
            get { return _CodigoArchivo; }
            set { _CodigoArchivo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACADESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACA_ORDEN")]
        public decimal Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }

        /// <summary>
        /// Archivo and Año are filled from the archive columns, so they hold values only when the
        /// query joined the archive table.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ARCDESCRI")]
        public string Archivo
        {
            get { return _Archivo; }
            set { _Archivo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ARCANYARC")]
        public string Año
        {
            get { return _Anyo; }
            set { _Anyo = value; }
        }


    }
}
