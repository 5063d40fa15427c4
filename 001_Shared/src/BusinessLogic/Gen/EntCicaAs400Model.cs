/*
 * Holds one row of organisational data as plain values: company, division, subdivision,
 * delegation, area and department, most as a code plus a name, then three dates and the modifying
 * user. Each property is tied to a column name by a DataTableColumnAssignation string, and those
 * strings, not the property names, are what has to match the source columns. Unlike the request
 * classes beside it, the class has no [DataContract] or [Serializable]. Its values are plain types
 * rather than Field objects.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Gen
{
    public class EntCicaAs400Model
    {
        #region Private Members
        /// <summary>
        /// Strings start as "" and integers as 0, so a value that is never assigned reads as empty
        /// or zero, never null.
        /// </summary>
        private int _CodigoEmpresa = 0;
        private string _Cica = "";
        private int _CodigoDivision = 0;
        private string _Division = "";
        private int _CodigoSubDivision = 0;
        private string _SubDivision = "";
        private int _CodigoDelegacion = 0;
        private string _Delegacion = "";
        private int _Nivel1 = 0;
        private int _CodigoArea = 0;
        private string _Area = "";
        private int _CodigoDepartamento = 0;
        private string _Departamento = "";
        /// <summary>
        /// The three DateTime fields have no initializer, so they start at DateTime.MinValue.
        /// Because DateTime cannot be null, that value is the only sign of a date that was never
        /// set.
        /// </summary>
        private DateTime _FechaBaja;
        private DateTime _FechaCreacion;
        private DateTime _FechaModificacion;
        private string _UsuarioModificacion = "";
        #endregion


        #region Accesores de propiedades
        /// <summary>
        /// The first three column strings are upper case (COD_EMPRESA, CICA, COD_DIVISION), while
        /// the rest use mixed case. Renaming a property leaves its mapping alone, but editing one
        /// of these strings changes which column it is tied to.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("COD_EMPRESA")]
        public int CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }
        [DataMember]
        [DataTableColumnAssignation("CICA")]
        public string Cica { get { return _Cica; } set { _Cica = value; } }
        [DataMember]
        [DataTableColumnAssignation("COD_DIVISION")]
        public int CodigoDivision { get { return _CodigoDivision; } set { _CodigoDivision = value; } }
        [DataMember]
        [DataTableColumnAssignation("Division")]
        public string Division { get { return _Division; } set { _Division = value; } }
        /// <summary>
        /// The column string spells Subdivision with a lower-case d, unlike the property
        /// CodigoSubDivision. EntCicaAs400Request uses the same spelling in its field name.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoSubdivision")]
        public int CodigoSubDivision { get { return _CodigoSubDivision; } set { _CodigoSubDivision = value; } }
        [DataMember]
        [DataTableColumnAssignation("Subdivision")]
        public string SubDivision { get { return _SubDivision; } set { _SubDivision = value; } }
        [DataMember]
        [DataTableColumnAssignation("CodigoDelegacion")]
        public int CodigoDelegacion { get { return _CodigoDelegacion; } set { _CodigoDelegacion = value; } }
        [DataMember]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        /// <summary>
        /// Nivel1 has no paired name column, unlike the five Codigo values from division to
        /// department.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Nivel1")]
        public int Nivel1 { get { return _Nivel1; } set { _Nivel1 = value; } }
        [DataMember]
        [DataTableColumnAssignation("CodigoArea")]
        public int CodigoArea { get { return _CodigoArea; } set { _CodigoArea = value; } }
        [DataMember]
        [DataTableColumnAssignation("Area")]
        public string Area { get { return _Area; } set { _Area = value; } }
        [DataMember]
        [DataTableColumnAssignation("CodigoDepartamento")]
        public int CodigoDepartamento { get { return _CodigoDepartamento; } set { _CodigoDepartamento = value; } }
        [DataMember]
        [DataTableColumnAssignation("Departamento")]
        public string Departamento { get { return _Departamento; } set { _Departamento = value; } }
        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        [DataMember]
        [DataTableColumnAssignation("FechaCreacion")]
        public DateTime FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }
        [DataMember]
        [DataTableColumnAssignation("FechaModificacion")]
        public DateTime FechaModificacion { get { return _FechaModificacion; } set { _FechaModificacion = value; } }
        /// <summary>
        /// The same seventeen properties, under the same names, appear as Field objects in
        /// EntCicaAs400Request.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("UsuarioModificacion")]
        public string UsuarioModificacion { get { return _UsuarioModificacion; } set { _UsuarioModificacion = value; } }
        #endregion
    }
}
