/*
 * Holds one contact as plain typed values rather than Field objects, and it does not derive from
 * GenericModel. Each property carries a DataMember for data-contract serialization. It also
 * carries a DataTableColumnAssignation naming a result column: most are CON-prefixed contact
 * columns, and the rest name the descriptive columns for the procedencia, centre, municipality,
 * province, office and zone. There is no behaviour beyond the accessors and an empty constructor.
 */
using System;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable()]
    [DataContract()]
    public class EntContactoModel
    {

        /// <summary>
        /// Integers start at 0 and strings at an empty string, so a property left unassigned never
        /// reads as null. The type is also marked Serializable, so binary serialization writes
        /// these backing fields directly.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private string _Nombre = "";
        private string _Direccion = "";
        private string _Telefono = "";
        private string _Fax = "";
        private string _CodigoPostal = "";
        private string _Email = "";
        private string _CodigoOficina = "";
        private string _Cargo = "";
        private int _GradoInfluencia = 0;
        private string _PasswordWeb = "";
        private int _CodigoCentro = 0;
        private int _CodigoZona = 0;
        private string _CodigoINEPoblacion = "";
        private string _CodigoINEProvincia = "";
        private string _Procedencia = "";
        private string _Centro = "";
        private string _Municipio = "";
        private string _Provincia = "";
        private string _CargoDescripcion = "";
        private string _Oficina = "";
        private string _Zona = ""; 
        
        #region Propiedades

        /// <summary>
        /// The attribute argument is the column name tied to this property. Renaming the column
        /// means changing the string here.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CONID")]
        public int Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        [DataMember, DataTableColumnAssignation("CONIDPROC")]
        public int CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        [DataMember, DataTableColumnAssignation("CONNOMBRE")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        [DataMember, DataTableColumnAssignation("CONDIRECI")]
        public string Direccion
        {
            get { return this._Direccion; }
            set { this._Direccion = value; }
        }

        [DataMember, DataTableColumnAssignation("CONTELEFO")]
        public string Telefono
        {
            get { return this._Telefono; }
            set { this._Telefono = value; }
        }

        [DataMember, DataTableColumnAssignation("CONFAX")]
        public string Fax
        {
            get { return this._Fax; }
            set { this._Fax = value; }
        }

        [DataMember, DataTableColumnAssignation("CONCP")]
        public string CodigoPostal
        {
            get { return this._CodigoPostal; }
            set { this._CodigoPostal = value; }
        }

        [DataMember, DataTableColumnAssignation("CONEMAIL")]
        public string Email
        {
            get { return this._Email; }
            set { this._Email = value; }
        }

        /// <summary>
        /// The office code is kept as a string, while the centre and zone codes below are integers.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CONOFICOD")]
        public string CodigoOficina
        {
            get { return this._CodigoOficina; }
            set { this._CodigoOficina = value; }
        }

        /// <summary>
        /// CON_CARGO holds the position code. Its description is a separate property bound to
        /// CODDES_01.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CON_CARGO")]
        public string Cargo
        {
            get { return this._Cargo; }
            set { this._Cargo = value; }
        }

        /// <summary>
        /// GradoInfluencia is an integer defaulting to 0, so "not set" and a real 0 look the same.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CONGRAINF")]
        public int GradoInfluencia
        {
            get { return this._GradoInfluencia; }
            set { this._GradoInfluencia = value; }
        }

        /// <summary>
        /// Carried like every other property, with a DataMember and a column assignation.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CONPWDWEB")]
        public string PasswordWeb
        {
            get { return this._PasswordWeb; }
            set { this._PasswordWeb = value; }
        }

        [DataMember, DataTableColumnAssignation("CONCODCEN")]
        public int CodigoCentro
        {
            get { return this._CodigoCentro; }
            set { this._CodigoCentro = value; }
        }

        [DataMember, DataTableColumnAssignation("CONCODZON")]
        public int CodigoZona
        {
            get { return this._CodigoZona; }
            set { this._CodigoZona = value; }
        }

        /// <summary>
        /// The INE town and province codes are strings, not integers.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CONINEPOB")]
        public string CodigoINEPoblacion
        {
            get { return this._CodigoINEPoblacion; }
            set { this._CodigoINEPoblacion = value; }
        }

        [DataMember, DataTableColumnAssignation("CONINEPRO")]
        public string CodigoINEProvincia
        {
            get { return this._CodigoINEProvincia; }
            set { this._CodigoINEProvincia = value; }
        }

        /// <summary>
        /// PROCEDENCIA and PROVINCIA carry no table prefix. Together with CENNOMBRE, MUNNOMBRE,
        /// CODDES_01, OFINOMBRE and ZONDESCRI, they are read-only descriptions set beside the
        /// contact's own codes.
        /// </summary>
        [DataMember, DataTableColumnAssignation("PROCEDENCIA")]
        public string Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        [DataMember, DataTableColumnAssignation("CENNOMBRE")]
        public string Centro
        {
            get { return this._Centro; }
            set { this._Centro = value; }
        }

        [DataMember, DataTableColumnAssignation("MUNNOMBRE")]
        public string Municipio
        {
            get { return this._Municipio; }
            set { this._Municipio = value; }
        }

        [DataMember, DataTableColumnAssignation("PROVINCIA")]
        public string Provincia
        {
            get { return this._Provincia; }
            set { this._Provincia = value; }
        }

        /// <summary>
        /// CODDES_01 is the column whose value fills the position description shown with Cargo.
        /// </summary>
        [DataMember, DataTableColumnAssignation("CODDES_01")]
        public string CargoDescripcion
        {
            get { return this._CargoDescripcion; }
            set { this._CargoDescripcion = value; }
        }

        [DataMember, DataTableColumnAssignation("OFINOMBRE")]
        public string Oficina
        {
            get { return this._Oficina; }
            set { this._Oficina = value; }
        }

        [DataMember, DataTableColumnAssignation("ZONDESCRI")]
        public string Zona
        {
            get { return this._Zona; }
            set { this._Zona = value; }
        }

        #endregion


        /// <summary>
        /// The empty constructor keeps every default set in the field initializers, and its base
        /// call goes to object.
        /// </summary>
        public EntContactoModel()
            : base()
        {
        }
    }
}
