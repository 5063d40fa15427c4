/*
 * Holds one row of report types read from a table, each property tagged with the column that fills
 * it, and carried across service boundaries as a data contract. Procedencia comes from PRONOMBRE,
 * a column that EntTipoInformeRequest reads from the joined DGTPROCED table rather than from
 * DGTINMTIN.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [DataContract]
    [Serializable]
    public class EntTipoInformeModel
    {
        /// <summary>
        /// Numbers start at 0 and strings at empty, so an instance that was never filled returns 0
        /// or "" rather than null. A setter can still store null in the string fields.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private String _Nombre = "";
        private String _Informe = "";
        private int _Formato = 0;
        private string _Plantilla = "";
        private String _Procedencia = "";
        public EntTipoInformeModel() { }
        /// <summary>
        /// Each DataTableColumnAssignation name matches the column name given to the same
        /// property's Field in EntTipoInformeRequest, and the two must stay identical for the value
        /// to be mapped.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("TINCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TINCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public String Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TINNOMBRE")]
        public String Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TINTIPINF")]
        public String Informe
        {
            get { return _Informe; }
            set { _Informe = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TINFORMAT")]
        public int Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }
        [DataMember()]
        [DataTableColumnAssignation("TINPLANTI")]
        public String Plantilla
        {
            get { return _Plantilla; }
            set { _Plantilla = value; }
        }

    }
}
