/*
 * Holds a debtor of a recovery case in two forms that share the DGTRECDEU column names.
 * EntRecuperacionDeudorModel is a plain typed object whose properties are bound to columns through
 * DataTableColumnAssignation. EntRecuperacionDeudorRequest is a GenericModel of Field objects that
 * carries the same columns with validator attributes. Each column name appears in both classes, so
 * a change to one must be repeated in the other.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Data;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRecuperacionDeudorModel
    {
        #region Variables
        public EntRecuperacionDeudorModel() { }

        /// <summary>
        /// Initial values of 0 and empty string mean a property never assigned reads as zero or
        /// empty rather than null.
        /// </summary>
        private int _Codigo = 0;
        private string _NIF = "";
        private string _Nombre = "";
        private string _Telefono = "";
        private int _CodigoRecuperacionPosesion = 0;
        private int _VisibleActaDesalojo = 0;
        #endregion
        #region Propiedades
        [DataTableColumnAssignation("RDECODIGO")]
        [System.Runtime.Serialization.DataMember]
        public int Codigo { get { return _Codigo; } set { _Codigo = value; } }

        [System.Runtime.Serialization.DataMember]
        [DataTableColumnAssignation("RDENUMNIF")]
        public string NIF { get { return _NIF; } set { _NIF = value; } }

        [DataTableColumnAssignation("RDENOMBRE")]
        [System.Runtime.Serialization.DataMember]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [DataTableColumnAssignation("RDETELEFO")]
        [System.Runtime.Serialization.DataMember]
        public string Telefono { get { return _Telefono; } set { _Telefono = value; } }

        [DataTableColumnAssignation("RDECODREP")]
        [System.Runtime.Serialization.DataMember]
        public int CodigoRecuperacionPosesion { get { return _CodigoRecuperacionPosesion; } set { _CodigoRecuperacionPosesion = value; } }

        /// <summary>
        /// Held here as int, while the request declares RDEACTDES as DbType.Int16, so a value
        /// passed between the two has to stay within -32768 to 32767.
        /// </summary>
        [DataTableColumnAssignation("RDEACTDES")]
        [System.Runtime.Serialization.DataMember]
        public int VisibleActaDesalojo { get { return _VisibleActaDesalojo; } set { _VisibleActaDesalojo = value; } }
        #endregion
    }

    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntRecuperacionDeudorRequest : GenericModel
    {
        #region Variables
        private Field _Codigo = new Field("RDECODIGO", DbType.Int32, TipoTablaBD.DGTRECDEU, "Código", true, true, true,true);
        private Field _NIF = new Field("RDENUMNIF", DbType.String, TipoTablaBD.DGTRECDEU, "NIF");
        private Field _Nombre = new Field("RDENOMBRE", DbType.String, TipoTablaBD.DGTRECDEU, "Nombre",false,false,false,true);
        private Field _Telefono = new Field("RDETELEFO", DbType.String, TipoTablaBD.DGTRECDEU, "Teléfono");
        private Field _CodigoRecuperacionPosesion = new Field("RDECODREP", DbType.Int32, TipoTablaBD.DGTRECDEU, "Código Recuperación Posesión",false,false,false,true);
        private Field _VisibleActaDesalojo = new Field("RDEACTDES", DbType.Int16, TipoTablaBD.DGTRECDEU, "Visible Acta Desalojo",false,false,false,true);

        #endregion
        #region Constructor
        public EntRecuperacionDeudorRequest() { }

        #endregion
        #region Propiedades
        [System.Runtime.Serialization.DataMember]
        public Field Codigo { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// Length limits are 20 for NIF, 150 for Nombre and 25 for Telefono; among the text fields
        /// only Nombre is also required.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [StringLengthValidator(20)]
        public Field NIF { get { return _NIF; } set { _NIF = value; } }

        [StringLengthValidator(150)]
        [System.Runtime.Serialization.DataMember]
        [RequiredFieldValidator]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }

        [StringLengthValidator(25)]
        [System.Runtime.Serialization.DataMember]
        public Field Telefono { get { return _Telefono; } set { _Telefono = value; } }

        /// <summary>
        /// CodigoRecuperacionPosesion is only checked as numeric, not required, while
        /// VisibleActaDesalojo below must be present and numeric.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field CodigoRecuperacionPosesion { get { return _CodigoRecuperacionPosesion; } set { _CodigoRecuperacionPosesion = value; } }

        [RequiredFieldValidator]
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMember]
        public Field VisibleActaDesalojo { get { return _VisibleActaDesalojo; } set { _VisibleActaDesalojo = value; } }
        #endregion
    }
}
