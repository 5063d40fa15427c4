/*
 * Holds one participant record for an other-product entry as plain typed values: integer and
 * decimal codes, plus strings for a first name, two surnames, a NIF and a GradoIntervencion value.
 * Each property is tagged with a TOI column name. These are the same names that
 * EntOtrosProductosIntervinientesRequest passes to its Field objects for table DGTTESOTI, so the
 * two classes describe one record in two shapes. Instances are collected in the
 * IntervinientesOtrosProductos list of EntOtrosProductosModel.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Binary serialization under [Serializable] works on the private fields, while the data
    /// contract serializer takes only members marked [DataMember], which here is every property.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntOtrosProductosIntervinientesModel
    {
        #region Variables

        /// <summary>
        /// Codes default to 0 and text fields to empty strings, so a new instance returns no null
        /// until a caller assigns null through a setter.
        /// </summary>
        private int _Codigo = 0;
        private string _Delegacion = "";
        /// <summary>
        /// CodigoExpediente and CodigoProtocolo are decimal while Codigo and CodigoOtrosProductos
        /// are int, matching the DbType.Decimal and DbType.Int32 given to the same columns in the
        /// request class.
        /// </summary>
        private decimal _CodigoExpediente = 0;
        private decimal _CodigoProtocolo = 0;
        private int _CodigoOtrosProductos = 0;
        private string _Nombre = "";
        private string _PrimerApellido = "";
        private string _SegundoApellido = "";
        private string _NIF = "";
        private string _GradoIntervencion = "";

        #endregion

        #region Constructores

        public EntOtrosProductosIntervinientesModel()
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Every tag in this class uses the TOI prefix, so all properties map onto the one
        /// DGTTESOTI row named by the request class.
        /// </summary>
        [DataTableColumnAssignation("TOICODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("TOIDELEGA")]
        [DataMember]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataTableColumnAssignation("TOICODEXP")]
        [DataMember]
        public decimal CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }
        [DataTableColumnAssignation("TOICODPRO")]
        [DataMember]
        public decimal CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }
        [DataTableColumnAssignation("TOICODTSA")]
        [DataMember]
        public int CodigoOtrosProductos
        {
            get { return _CodigoOtrosProductos; }
            set { _CodigoOtrosProductos = value; }
        }

        [DataTableColumnAssignation("TOINOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataTableColumnAssignation("TOIPAPELL")]
        [DataMember]

        
        public string PrimerApellido
        {
            get { return _PrimerApellido; }
            set { _PrimerApellido = value; }
        }
        [DataTableColumnAssignation("TOISAPELL")]
        [DataMember]
        public string SegundoApellido
        {
            get { return _SegundoApellido; }
            set { _SegundoApellido = value; }
        }
        [DataTableColumnAssignation("TOINUMNIF")]
        [DataMember]
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }

        [DataTableColumnAssignation("TOIGRAINT")]
        [DataMember]
        public string GradoIntervencion
        {
            get { return _GradoIntervencion; }
            set { _GradoIntervencion = value; }
        }


        #endregion        
    }
}
