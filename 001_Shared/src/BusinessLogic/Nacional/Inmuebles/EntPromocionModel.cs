/*
 * A plain data-contract model of a promotion. Its scalar properties are tagged with
 * DataTableColumnAssignation names: IPR-prefixed columns for stored values, and NOMBRE_PROC,
 * NOMBRE_PROV and MUNNOMBRE for descriptive names. The Inmuebles and Seguimientos lists and the
 * MultiSeleccion flag have no column tag. Fields start at 0, an empty string, empty lists and
 * false.
 */
using System.Collections.Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [System.Runtime.Serialization.DataContract]
    public class EntPromocionModel
    {
        /// <summary>
        /// The trailing comments name the IPR column each field mirrors. The three name fields have
        /// none, because their tags are NOMBRE_PROC, NOMBRE_PROV and MUNNOMBRE.
        /// </summary>
        private int _Codigo = 0;//IPRCODIGO
        private int _CodigoProcedencia = 0;//IPRCODPRC
        private string _CodigoActivo = "";//IPRCODACT
        private string _Descripcion = "";//IPRDESCRI
        private string _CodigoProvincia = "";//IPRCODPRO
        private int _CodigoMunicipio = 0;//IPRCODMUN
        private string _Procedencia = "";
        private string _Provincia = "";
        private string _Municipio = "";
        /// <summary>
        /// Both lists are created empty with the instance, so callers can add to them without a
        /// null check unless a setter assigns null.
        /// </summary>
        private List<EntInmuebleModel> _Inmuebles = new List<EntInmuebleModel>();
        private List<EntPromocionSeguimientoModel> _Seguimientos = new List<EntPromocionSeguimientoModel>();
        private bool _Multiseleccion = false;

        public EntPromocionModel()
        {
        }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IPRCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IPRCODPRC")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Procedencia is tagged NOMBRE_PROC rather than an IPR column, so the data it is filled
        /// from must include a column with that name.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("NOMBRE_PROC")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IPRCODACT")]
        public string CodigoActivo
        {
            get { return _CodigoActivo; }
            set { _CodigoActivo = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IPRDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// CodigoProvincia is held as a string and CodigoMunicipio as an int, even though both are
        /// location codes.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IPRCODPRO")]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("NOMBRE_PROV")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("IPRCODMUN")]
        public int CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// Inmuebles and Seguimientos carry no column tag. They are set as whole lists through
        /// their setters.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<EntInmuebleModel> Inmuebles
        {
            get { return _Inmuebles; }
            set { _Inmuebles = value; }
        }

        [System.Runtime.Serialization.DataMember]
        public List<EntPromocionSeguimientoModel> Seguimientos
        {
            get { return _Seguimientos; }
            set { _Seguimientos = value; }
        }

        /// <summary>
        /// The property is named MultiSeleccion, while its field is _Multiseleccion. Data contract
        /// serialization uses the property name.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }

    }
}
