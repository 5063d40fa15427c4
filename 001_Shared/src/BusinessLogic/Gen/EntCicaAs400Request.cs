/*
 * Describes a TablasCicasAs400 record as seventeen Field objects, one per column. They mirror the
 * plain-valued properties of EntCicaAs400Model under the same names. Each Field carries a
 * qualified name of the form TablasCicasAs400.Column, the DbType of the value, the table enum, a
 * label and six flags. Here the labels equal the column names, with no spaces. Unlike
 * EntAbonoDescuentoRequest and EntEquivalenciaCuentaRequest, no property carries a validation
 * attribute, and the constructor sets nothing.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// With [DataContract], only members marked [DataMember] enter the data contract. Each Field
    /// property below carries that attribute, and a new property without it would be left out of
    /// DataContractSerializer output.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCicaAs400Request : GenericModel
    {
        //-----------------------------------------------
        //	Constructor
        //-----------------------------------------------
        public EntCicaAs400Request()
        {
        }

        //-----------------------------------------------
        //	Variables de los campos
        //-----------------------------------------------
        private Field _CodigoEmpresa = new Field("TablasCicasAs400.CodigoEmpresa", DbType.Int32, TipoTablaBD.TablasCicasAs400, "CodigoEmpresa", false, true, true, true, false, false);
        /// <summary>
        /// CodigoEmpresa, declared just above, passes true for the second, third and fourth flags.
        /// Cica passes true for the second and fourth, and every later field for the fourth only.
        /// No field here sets the first flag, which the Id fields of the other request classes do.
        /// </summary>
        private Field _Cica = new Field("TablasCicasAs400.Cica", DbType.String, TipoTablaBD.TablasCicasAs400, "Cica", false, true, false, true, false, false);
        private Field _CodigoDivision = new Field("TablasCicasAs400.CodigoDivision", DbType.Int32, TipoTablaBD.TablasCicasAs400, "CodigoDivision", false, false, false, true, false, false);
        private Field _Division = new Field("TablasCicasAs400.Division", DbType.String, TipoTablaBD.TablasCicasAs400, "Division", false, false, false, true, false, false);
        /// <summary>
        /// The qualified name and the label spell CodigoSubdivision with a lower-case d, while the
        /// property is CodigoSubDivision. The Field holds the string as written, so the two
        /// spellings must not be assumed equal.
        /// </summary>
        private Field _CodigoSubDivision = new Field("TablasCicasAs400.CodigoSubdivision", DbType.Int32, TipoTablaBD.TablasCicasAs400, "CodigoSubdivision", false, false, false, true, false, false);
        private Field _SubDivision = new Field("TablasCicasAs400.Subdivision", DbType.String, TipoTablaBD.TablasCicasAs400, "Subdivision", false, false, false, true, false, false);
        private Field _CodigoDelegacion = new Field("TablasCicasAs400.CodigoDelegacion", DbType.Int32, TipoTablaBD.TablasCicasAs400, "CodigoDelegacion", false, false, false, true, false, false);
        private Field _Delegacion = new Field("TablasCicasAs400.Delegacion", DbType.String, TipoTablaBD.TablasCicasAs400, "Delegacion", false, false, false, true, false, false);
        /// <summary>
        /// Nivel1 has no companion name field, unlike CodigoDivision through CodigoDepartamento,
        /// which are each followed by a String field.
        /// </summary>
        private Field _Nivel1 = new Field("TablasCicasAs400.Nivel1", DbType.Int32, TipoTablaBD.TablasCicasAs400, "Nivel1", false, false, false, true, false, false);
        private Field _CodigoArea = new Field("TablasCicasAs400.CodigoArea", DbType.Int32, TipoTablaBD.TablasCicasAs400, "CodigoArea", false, false, false, true, false, false);
        private Field _Area = new Field("TablasCicasAs400.Area", DbType.String, TipoTablaBD.TablasCicasAs400, "Area", false, false, false, true, false, false);
        private Field _CodigoDepartamento = new Field("TablasCicasAs400.CodigoDepartamento", DbType.Int32, TipoTablaBD.TablasCicasAs400, "CodigoDepartamento", false, false, false, true, false, false);
        private Field _Departamento = new Field("TablasCicasAs400.Departamento", DbType.String, TipoTablaBD.TablasCicasAs400, "Departamento", false, false, false, true, false, false);
        /// <summary>
        /// The three dates use DbType.DateTime, matching the non-nullable DateTime properties of
        /// EntCicaAs400Model.
        /// </summary>
        private Field _FechaBaja = new Field("TablasCicasAs400.FechaBaja", DbType.DateTime, TipoTablaBD.TablasCicasAs400, "FechaBaja", false, false, false, true, false, false);
        private Field _FechaCreacion = new Field("TablasCicasAs400.FechaCreacion", DbType.DateTime, TipoTablaBD.TablasCicasAs400, "FechaCreacion", false, false, false, true, false, false);
        private Field _FechaModificacion = new Field("TablasCicasAs400.FechaModificacion", DbType.DateTime, TipoTablaBD.TablasCicasAs400, "FechaModificacion", false, false, false, true, false, false);
        private Field _UsuarioModificacion = new Field("TablasCicasAs400.UsuarioModificacion", DbType.String, TipoTablaBD.TablasCicasAs400, "UsuarioModificacion", false, false, false, true, false, false);



        //-----------------------------------------------
        //	Campos del Registro
        //-----------------------------------------------
        [DataMember]
        public Field CodigoEmpresa { get { return _CodigoEmpresa; } set { _CodigoEmpresa = value; } }
        /// <summary>
        /// Each setter swaps the whole Field object, so the name, type, table and flags set by the
        /// initializer go with it. A replacement must carry its own configuration for the property
        /// to keep describing its column.
        /// </summary>
        [DataMember]
        public Field Cica { get { return _Cica; } set { _Cica = value; } }
        [DataMember]
        public Field CodigoDivision { get { return _CodigoDivision; } set { _CodigoDivision = value; } }
        [DataMember]
        public Field Division { get { return _Division; } set { _Division = value; } }
        [DataMember]
        public Field CodigoSubDivision { get { return _CodigoSubDivision; } set { _CodigoSubDivision = value; } }
        [DataMember]
        public Field SubDivision { get { return _SubDivision; } set { _SubDivision = value; } }
        [DataMember]
        public Field CodigoDelegacion { get { return _CodigoDelegacion; } set { _CodigoDelegacion = value; } }
        [DataMember]
        public Field Delegacion { get { return _Delegacion; } set { _Delegacion = value; } }
        [DataMember]
        public Field Nivel1 { get { return _Nivel1; } set { _Nivel1 = value; } }
        [DataMember]
        public Field CodigoArea { get { return _CodigoArea; } set { _CodigoArea = value; } }
        [DataMember]
        public Field Area { get { return _Area; } set { _Area = value; } }
        [DataMember]
        public Field CodigoDepartamento { get { return _CodigoDepartamento; } set { _CodigoDepartamento = value; } }
        [DataMember]
        public Field Departamento { get { return _Departamento; } set { _Departamento = value; } }
        /// <summary>
        /// The date fields keep the same order here as in EntCicaAs400Model: FechaBaja,
        /// FechaCreacion, FechaModificacion.
        /// </summary>
        [DataMember]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        [DataMember]
        public Field FechaCreacion { get { return _FechaCreacion; } set { _FechaCreacion = value; } }
        [DataMember]
        public Field FechaModificacion { get { return _FechaModificacion; } set { _FechaModificacion = value; } }
        [DataMember]
        public Field UsuarioModificacion { get { return _UsuarioModificacion; } set { _UsuarioModificacion = value; } }
    }
}
