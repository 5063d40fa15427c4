/*
 * Holds one DGTAmbOrg row as plain values mapped by column name, linking an organismo oficial code
 * to a municipality and a province through their INE codes. Municipio and Provincia map to
 * MUNNOMBRE and PRONOMBRE. The matching Request class assigns those columns to the INTMUNICI and
 * INTPROVIN tables and joins them in, so a complete row needs those joined columns in the result.
 */
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que represente al modelo de datos de la tabla DGTAmbOrg
    /// </summary>
    [DataContract, Serializable]
    public class EntOrganismoOficialAmbCompetencialModel
    {
        private int _Codigo = 0;
        private int _CodigoOrganismoOficial = 0;
        /// <summary>
        /// INE codes are kept as strings, not ints, so a code keeps any leading zeros. The Request
        /// class limits them to 4 characters for the municipality and 2 for the province.
        /// </summary>
        private string _INEMunicipio = "";
        private string _INEProvincia = "";
        /// <summary>
        /// Municipio and Provincia hold descriptive names rather than codes. Their columns belong
        /// to other tables, not to DGTAmbOrg.
        /// </summary>
        private string _Municipio = "";
        private string _Provincia = "";
        /// <summary>
        /// Constructor
        /// </summary>
        public EntOrganismoOficialAmbCompetencialModel()
        {
        }

        /// <summary>
        /// Código
        /// </summary>
        [DataTableColumnAssignationAttribute("ACOCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Código Organismo Oficial
        /// </summary>
        [DataTableColumnAssignationAttribute("ACOCODORG")]
        [DataMember]
        public int CodigoOrganismoOficial
        {
            get { return _CodigoOrganismoOficial; }
            set { _CodigoOrganismoOficial = value; }
        }

        /// <summary>
        /// INE Municipio
        /// </summary>
        [DataTableColumnAssignationAttribute("ACOINEPOB")]
        [DataMember]
        public string INEMunicipio
        {
            get { return _INEMunicipio; }
            set { _INEMunicipio = value; }
        }

        /// <summary>
        /// INE Provincia
        /// </summary>
        [DataTableColumnAssignationAttribute("ACOINEPRO")]
        [DataMember]
        public string INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        /// <summary>
        /// Descripción del municipio
        /// </summary>
        [DataTableColumnAssignationAttribute("MUNNOMBRE")]
        [DataMember]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// Descripción de la provincia
        /// </summary>
        [DataTableColumnAssignationAttribute("PRONOMBRE")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
    }
}
