/*
 * Holds one archive row from DGTARCHIV as a plain serializable object. DataTableColumnAssignation
 * maps each ARC column onto a property. Matching EntArchivoRequest results are read into it.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntArchivoModel
    {
        private string _Delegacion = "";
        private decimal _Codigo = 0;
        private string _Descripcion = "";
        /// <summary>
        /// ExpedienteCarpeta is an int, while the codes are decimal. Its column is labelled
        /// "Expedientes por Carpeta" in EntArchivoRequest.
        /// </summary>
        private int _ExpedienteCarpeta = 0;
        private string _Anyo = "";
        /// <summary>
        /// TipoArchivo maps ARCTIPARC. The request limits it to one character.
        /// </summary>
        private string _TipoArchivo = "";

        [DataMember]
        [DataTableColumnAssignation("ARCDELEGA")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ARCCODIGO")]
        public decimal Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ARCDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ARCEXPCAR")]
        public int ExpedienteCarpeta
        {
            get { return _ExpedienteCarpeta; }
            set { _ExpedienteCarpeta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ARCANYARC")]
        public string Año
        {
            get { return _Anyo; }
            set { _Anyo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ARCTIPARC")]
        public string TipoArchivo
        {
            get { return _TipoArchivo; }
            set { _TipoArchivo = value; }
        }

    }
}
