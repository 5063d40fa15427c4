/*
 * Holds one competence-area row for a registry: its own code, the registry code, two INE codes, a
 * population-unit code and the matching names. Each property is tagged with the column it maps to.
 * The computed AmbitoCompetencial returns the population-unit name when there is one and otherwise
 * the municipality name.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntAmbitoCompetencialRegistroModel
    {
        /// <summary>
        /// Ints default to 0 and strings to "". AmbitoCompetencial relies on these defaults to read
        /// the name lengths.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoRegistro = 0;
        /// <summary>
        /// The INE codes are strings rather than ints, so any leading zeros in them are kept.
        /// </summary>
        private String _INEMunicipio = "";
        private String _INEProvincia = "";
        private int _CodigoUnidadPoblacional = 0;
        private String _Municipio = "";
        private String _Provincia = "";
        private String _UnidadPoblacional = "";
        private String _Registro = "";

        public EntAmbitoCompetencialRegistroModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("ACRCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACRCODREG")]
        public int CodigoRegistro
        {
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }
        }

        /// <summary>
        /// INEMunicipio is tagged ACRINEPOB, so the property name and the column name differ here.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("ACRINEPOB")]
        public String INEMunicipio
        {
            get { return _INEMunicipio; }
            set { _INEMunicipio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACRINEPRO")]
        public String INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ACRCODUNI")]
        public int CodigoUnidadPoblacional
        {
            get { return _CodigoUnidadPoblacional; }
            set { _CodigoUnidadPoblacional = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public String Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public String Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("UNINOMBRE")]
        public String UnidadPoblacional
        {
            get { return _UnidadPoblacional; }
            set { _UnidadPoblacional = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("REGNOMBRE")]
        public String Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        /// <summary>
        /// AmbitoCompetencial has no DataMember, so it is left out of the data contract and is
        /// recomputed from the two names on every read. With UnidadPoblacional "" and Municipio "M"
        /// it returns "M"; with UnidadPoblacional "U" it returns "U". It reads
        /// _UnidadPoblacional.Length, so that member must not be null.
        /// </summary>
        public String AmbitoCompetencial
        {
            get
            {
                if (_UnidadPoblacional.Length > 0) return _UnidadPoblacional;
                else return _Municipio;
            }
        }
    }
}
