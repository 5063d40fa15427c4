/*
 * Models one dispatch record of table INTDESPAC as a set of column-bound Field objects, each
 * naming its column, database type, table and label. Columns from the province, company-delegation
 * and company tables sit alongside them, and the constructor links those tables to INTDESPAC
 * through join relations on RelationList. Validation attributes on the public properties set the
 * required, length and numeric rules for each value. The properties simply expose the Field
 * instances, so callers read and set values through the Field objects themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Data contract serialization carries only the properties marked DataMember, while
    /// [Serializable] lets field-based serializers carry the private Field members directly.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntDespachoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field created with its first three flags true. The fourth flag is
        /// true here and for Nombre, CodigoEmpresaDelegacion, AltaBD, ModificacionBD and UsuarioBD.
        /// </summary>
        private Field _Codigo = new Field("DESCODIGO", DbType.Int32, TipoTablaBD.INTDESPAC, "Codigo", true, true, true, true);
        private Field _Nombre = new Field("DESNOMBRE", DbType.String, TipoTablaBD.INTDESPAC, "Nombre", false, false, false, true);
        private Field _Direccion = new Field("DESDIRECC", DbType.String, TipoTablaBD.INTDESPAC, "Dirección", false, false, false, false);
        private Field _CodigoIneProvincia = new Field("DESCODPRO", DbType.String, TipoTablaBD.INTDESPAC, "Código Provincia", false, false, false, false);
        private Field _Poblacion = new Field("DESPOBLAC", DbType.String, TipoTablaBD.INTDESPAC, "Población", false, false, false, false);
        private Field _CodigoPostal = new Field("DESCODPOS", DbType.String, TipoTablaBD.INTDESPAC, "Código Postal", false, false, false, false);        
        private Field _Telefono = new Field("DESTELEFO", DbType.String, TipoTablaBD.INTDESPAC, "Teléfono", false, false, false, false);
        private Field _Fax = new Field("DESNUMFAX", DbType.String, TipoTablaBD.INTDESPAC, "Fax", false, false, false, false);
        private Field _EMail = new Field("DES_EMAIL", DbType.String, TipoTablaBD.INTDESPAC, "E-Mail", false, false, false, false);
        private Field _CodigoEmpresaDelegacion = new Field("DESCODEMD", DbType.Int32, TipoTablaBD.INTDESPAC, "Código Empresa Delegación", false, false, false, true);
        private Field _AltaBD = new Field("DESALTABD", DbType.DateTime, TipoTablaBD.INTDESPAC, "Alta BD", false, false, false, true);
        private Field _ModificacionBD = new Field("DESMODBD", DbType.DateTime, TipoTablaBD.INTDESPAC, "Modificación BD", false, false, false, true);
        private Field _UsuarioBD = new Field("DESUSUARIO", DbType.String, TipoTablaBD.INTDESPAC, "Usuario BD", false, false, false, true);
        private Field _FechaBaja = new Field("DESFECBAJ", DbType.DateTime, TipoTablaBD.INTDESPAC, "Fecha Baja", false, false, false, false);
        private Field _MostrarEnWeb = new Field("DESMOSWEB", DbType.Int32, TipoTablaBD.INTDESPAC, "Mostrar en Web", false, false, false, false);
        private Field _CodigoIneMunicipio = new Field("DESINEMUN", DbType.String, TipoTablaBD.INTDESPAC, "Código Municipio", false, false, false, false);
        private Field _SeleccionableEnMensajeria = new Field("DESMENSAJ", DbType.Int32, TipoTablaBD.INTDESPAC, "Seleccionable en Mensajería", false, false, false, false);
        private Field _Latitud = new Field("DESMAPLAT", DbType.String, TipoTablaBD.INTDESPAC, "Latitud", false, false, false, false);
        private Field _Longitud = new Field("DESMAPLON", DbType.String, TipoTablaBD.INTDESPAC, "Longitud", false, false, false, false);
        private Field _CPAlternativo = new Field("DESCP_REC", DbType.String, TipoTablaBD.INTDESPAC, "Cp Alternativo", false, false, false, false);

        /// <summary>
        /// The fields from here on are columns of other tables, not of INTDESPAC. They can be
        /// filled only through the relations that the constructor adds.
        /// </summary>
        private Field _Provincia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        /// <summary>
        /// Taken from the delegation table's EMDCODEMP, which the join at the third relation
        /// equates with the company table's EMPCODIGO, so both hold the same company code.
        /// </summary>
        private Field _CodigoEmpresa = new Field("EMDCODEMP", DbType.Int32, TipoTablaBD.INTEMPDEL, "Código Empresa", false, false, false, false);
        private Field _Empresa = new Field("EMPNOMBRE", DbType.String, TipoTablaBD.INTEMPRES, "Empresa", false, false, false, false);
        private Field _NIFEmpresa = new Field("EMPNUMCIF", DbType.String, TipoTablaBD.INTEMPRES, "NIF Empresa", false, false, false, false);
        private Field _CodigoDelegacion = new Field("EMDCODDEL", DbType.Int32, TipoTablaBD.INTEMPDEL, "Código Delegación", false, false, false, false);

        /// <summary>
        /// Registers three relations after base() has run. Each Condition pairs a qualified
        /// "TABLE.COLUMN" on the left with its counterpart on the right.
        /// </summary>
        public EntDespachoRequest()
            : base()
        {
            List<Condition> lc = new List<Condition>();
            // This is a LeftJoin, so a dispatch whose DESCODPRO has no matching PROCODIGO is still
            // kept, with Provincia left without a value.
            lc.Add(new Condition(TipoTablaBD.INTDESPAC + ".DESCODPRO", TipoTablaBD.INTPROVIN + ".PROCODIGO"));
            Relation r = new Relation(TipoTablaBD.INTDESPAC, TipoTablaBD.INTPROVIN, RelationType.LeftJoin, lc);
            this.RelationList.Add(r);

            lc = new List<Condition>();
            // This is an InnerJoin on DESCODEMD = EMDCODIGO, so a dispatch whose delegation code
            // has no row in INTEMPDEL is left out of the combined result.
            lc.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTDESPAC, "DESCODEMD"), string.Format("{0}.{1}", TipoTablaBD.INTEMPDEL, "EMDCODIGO")));
            r = new Relation(TipoTablaBD.INTDESPAC, TipoTablaBD.INTEMPDEL, RelationType.InnerJoin, lc);
            this.RelationList.Add(r);

            lc = new List<Condition>();
            // The left table here is INTEMPDEL, which only the previous relation connects to
            // INTDESPAC, so company data is reached in two hops: dispatch to delegation to
            // company.
            lc.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.INTEMPDEL, "EMDCODEMP"), string.Format("{0}.{1}", TipoTablaBD.INTEMPRES, "EMPCODIGO")));
            r = new Relation(TipoTablaBD.INTEMPDEL, TipoTablaBD.INTEMPRES, RelationType.InnerJoin, lc);
            this.RelationList.Add(r);

        }

        /// <summary>
        /// Checked as numeric but not marked required, unlike Nombre or CodigoEmpresaDelegacion.
        /// </summary>
        [DataMember, IsNumericValidatorAttribute]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember, RequiredFieldValidator, StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember, StringLengthValidator(100)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        /// <summary>
        /// Required, and it is the join key for the province left join. A two-character value such
        /// as "28" fits the StringLengthValidator(2) limit, while "280" does not.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(2)]
        public Field CodigoIneProvincia
        {
            get { return _CodigoIneProvincia; }
            set { _CodigoIneProvincia = value; }
        }

        [DataMember, StringLengthValidator(50)]
        public Field Poblacion
        {
            get { return _Poblacion; }
            set { _Poblacion = value; }
        }

        /// <summary>
        /// Shares its limit of 5 with CPAlternativo further down.
        /// </summary>
        [DataMember, StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        
        [DataMember, StringLengthValidator(15)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [DataMember, StringLengthValidator(15)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataMember, StringLengthValidator(50)]
        public Field EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        /// <summary>
        /// Required and numeric because this value feeds the inner join to INTEMPDEL. Without a
        /// match, the record drops out of the joined data.
        /// </summary>
        [DataMember, RequiredFieldValidator, IsNumericValidatorAttribute]
        public Field CodigoEmpresaDelegacion
        {
            get { return _CodigoEmpresaDelegacion; }
            set { _CodigoEmpresaDelegacion = value; }
        }

        /// <summary>
        /// AltaBD, ModificacionBD and UsuarioBD are all marked required, so a record missing any of
        /// them fails validation.
        /// </summary>
        [DataMember, RequiredFieldValidator]
        public Field AltaBD
        {
            get { return _AltaBD; }
            set { _AltaBD = value; }
        }

        [DataMember, RequiredFieldValidator]
        public Field ModificacionBD
        {
            get { return _ModificacionBD; }
            set { _ModificacionBD = value; }
        }

        [DataMember, RequiredFieldValidator, StringLengthValidator(50)]
        public Field UsuarioBD
        {
            get { return _UsuarioBD; }
            set { _UsuarioBD = value; }
        }

        /// <summary>
        /// Has no validator at all, so a missing value is accepted.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
			get { return _FechaBaja; }
			set { _FechaBaja = value; }
        }

		/// <summary>
		/// Stored as Int32 and only checked for being numeric. Any integer passes this check.
		/// </summary>
		[DataMember, IsNumericValidatorAttribute]
		public Field MostrarEnWeb
		{
			get { return _MostrarEnWeb; }
			set { _MostrarEnWeb = value; }
		}

        /// <summary>
        /// Limited to 4 characters, twice the length allowed for CodigoIneProvincia.
        /// </summary>
        [DataMember, StringLengthValidator(4)]
        public Field CodigoIneMunicipio
        {
            get { return _CodigoIneMunicipio; }
            set { _CodigoIneMunicipio = value; }
        }

        [DataMember, IsNumericValidatorAttribute]
        public Field SeleccionableEnMensajeria
        {
            get { return _SeleccionableEnMensajeria; }
            set { _SeleccionableEnMensajeria = value; }
        }

        /// <summary>
        /// The column type is String, but the value must still pass the numeric check. Latitud and
        /// Longitud therefore travel as text that has to parse as a number.
        /// </summary>
        [DataMember, IsNumericValidatorAttribute]
        public Field Latitud
        {
            get { return _Latitud; }
            set { _Latitud = value; }
        }

        [DataMember, IsNumericValidatorAttribute]
        public Field Longitud
        {
            get { return _Longitud; }
            set { _Longitud = value; }
        }

        /// <summary>
        /// Uses the same limit of 5 as CodigoPostal, so it takes a value of the same length.
        /// </summary>
        [DataMember, StringLengthValidator(5)]
        public Field CPAlternativo
        {
            get { return _CPAlternativo; }
            set { _CPAlternativo = value; }
        }

        /// <summary>
        /// Filled from PRONOMBRE through the province left join, so it can be empty for a dispatch
        /// without a matching province.
        /// </summary>
        [DataMember, StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataMember, IsNumericValidatorAttribute]
        public Field CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }

        /// <summary>
        /// Comes from INTEMPRES and is reached only through the delegation-to-company inner join
        /// chain.
        /// </summary>
        [DataMember, StringLengthValidator(50)]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        /// <summary>
        /// Limited to 9 characters, taken from the company table's EMPNUMCIF column.
        /// </summary>
        [DataMember, StringLengthValidator(9)]
        public Field NIFEmpresa
        {
            get { return _NIFEmpresa; }
            set { _NIFEmpresa = value; }
        }

        /// <summary>
        /// Read from INTEMPDEL together with CodigoEmpresa. Both belong to the delegation row that
        /// DESCODEMD points to.
        /// </summary>
        [DataMember, IsNumericValidatorAttribute]
        public Field CodigoDelegacion
        {
            get { return _CodigoDelegacion; }
            set { _CodigoDelegacion = value; }
        }


    }
}
