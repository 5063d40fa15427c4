/*
 * Query and edit model for a central service office stored in DGTSERCEN. Field objects name each
 * table column with its type, table and caption, and validation attributes limit lengths and
 * require numeric codes. The location and supplier codes also serve as join keys: the constructor
 * registers five joins that bring in the municipality, province, autonomous community, supplier
 * and tariff names, which fill the fields outside the table. A second constructor rebuilds an
 * instance from serialized data, and ProcedenciasSSCC carries a list of related procedencia
 * requests alongside the office.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;

using Shared;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros 
{
	[Serializable]
	[DataContract()]
	public class EntServicioCentralRequest : GenericModel
	{
		#region Campos
	    private Field _Codigo = new Field("SCCCODIGO", DbType.Int32, TipoTablaBD.DGTSERCEN, "Código", true, true, true, true, false, false);
        private Field _Nombre = new Field("SCCNOMBRE", DbType.String, TipoTablaBD.DGTSERCEN, "Nombre", false, false, false, false);
	    private Field _Direccion = new Field("SCCDIRECI", DbType.String, TipoTablaBD.DGTSERCEN, "Dirección", false, false, false, false, false, false);
        private Field _Telefono = new Field("SCCTELEFO", DbType.String, TipoTablaBD.DGTSERCEN, "Teléfono", false, false, false, false, false, false);
        private Field _Observaciones = new Field("SCCOBSERV", DbType.String, TipoTablaBD.DGTSERCEN, "Observaciones", false, false, false, false, false, false);
        private Field _Email = new Field("SCCE_MAIL", DbType.String, TipoTablaBD.DGTSERCEN, "E-mail", false, false, false, false, false, false);
        private Field _Fax = new Field("SCCTELFAX", DbType.String, TipoTablaBD.DGTSERCEN, "Fax", false, false, false, false, false, false);
        private Field _CodigoPostal = new Field("SCCCODPOS", DbType.String, TipoTablaBD.DGTSERCEN, "Código Postal", false, false, false, false, false, false);
        /// <summary>
        /// The province code feeds two joins, the municipality one and the province one, so
        /// changing how it is stored affects both description fields.
        /// </summary>
        private Field _INEProvincia = new Field("SCCINEPRO", DbType.String, TipoTablaBD.DGTSERCEN, "INE Provincia", false, false, false, false, null, TipoBusqueda.ProvinciaINE);
        /// <summary>
        /// The municipality code is matched together with the province code, so a municipality row
        /// is used only when both its MUNCODINE and its MUNCODPRV agree with this office.
        /// </summary>
        private Field _INEMunicipio = new Field("SCCINEPOB", DbType.String, TipoTablaBD.DGTSERCEN, "INE Municipio", false, false, false, false, null, TipoBusqueda.MunicipioINE);
        /// <summary>
        /// Unlike the other INE codes this one is Int32, and it is the only key for the autonomous
        /// community join.
        /// </summary>
        private Field _INEComunidadAutonoma = new Field("SCCINECCA", DbType.Int32, TipoTablaBD.DGTSERCEN, "INE Comunidad Autónoma", false, false, false, false, false, false);
        private Field _Contacto = new Field("SCCCONTAC", DbType.String, TipoTablaBD.DGTSERCEN, "Contacto", false, false, false, false, false, false);
        /// <summary>
        /// Supplier and tariff codes are Int32 keys for the two left joins.
        /// </summary>
        private Field _CodigoProveedor = new Field("SCCCODPRV", DbType.Int32, TipoTablaBD.DGTSERCEN, "Código Proveedor", false, false, false, false, null, TipoBusqueda.Proveedor);
        private Field _CodigoTarifaProveedor = new Field("SCCCODPTA", DbType.Int32, TipoTablaBD.DGTSERCEN, "Código Tarifa Proveedor", false, false, false, false, null, TipoBusqueda.TarifaProveedor);
        private Field _FechaBaja = new Field("SCCFECBAJ", DbType.DateTime, TipoTablaBD.DGTSERCEN, "Fecha Baja", false, false, false, false);

        /// <summary>
        /// Each of the next five fields names a column of a joined table rather than DGTSERCEN, and
        /// depends on the matching relation built in the constructor.
        /// </summary>
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        /// <summary>
        /// The column text becomes the INTPROVIN table name, a dot, and PRONOMBRE AS PRONOMBRE1.
        /// Qualifying it keeps it unambiguous if another table in the query also has PRONOMBRE, and
        /// anything reading the result must look for PRONOMBRE1.
        /// </summary>
        private Field _Provincia = new Field(String.Format("{0}.{1} AS PRONOMBRE1", TipoTablaBD.INTPROVIN, "PRONOMBRE"), DbType.String, TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);
        private Field _ComunidadAutonoma = new Field("CAUNOMBRE", DbType.String, TipoTablaBD.INTCOMAUT, "Comunidad Autónoma", false, false, false, false, false, false);
        private Field _Proveedor = new Field("PRVNOMBRE", DbType.String, TipoTablaBD.INTPROVEE, "Proveedor", false, false, false, false, false, false);
        private Field _TarifaProveedor = new Field("TARNOMBRE", DbType.String, TipoTablaBD.INTPRVTAR, "Tarifa Proveedor", false, false, false, false, false, false);
        #endregion

        #region Acceso a información en grupo
        /// <summary>
        /// Starts as an empty list so items can be added without a null check; the setter can still
        /// replace it with any list, including null.
        /// </summary>
        private List<EntProcedenciaServicioCentralRequest> _ProcedenciasSSCC = new List<EntProcedenciaServicioCentralRequest>();
        #endregion

		#region Constructores
		/// <summary>
		/// Builds the joins that fill the description fields. The location joins are inner joins,
		/// so an office comes back only if it has a matching municipality, province and autonomous
		/// community. Supplier and tariff are left joins, so their names may come back empty.
		/// </summary>
		public EntServicioCentralRequest() : base()
		{
            // The municipality join needs both conditions, municipality code and province code.
            // Dropping the second would match on the municipality code alone.
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSERCEN, "SCCINEPOB"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODINE")));
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSERCEN, "SCCINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTMUNICI, "MUNCODPRV")));
            Relation relation = new Relation(TipoTablaBD.DGTSERCEN, TipoTablaBD.INTMUNICI, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);

            conditions = new List<Condition>();
            // The province is joined directly from the office's own SCCINEPRO, not through the
            // municipality row, so it depends only on the province code.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSERCEN, "SCCINEPRO"), string.Format("{0}.{1}", TipoTablaBD.INTPROVIN, "PROCODINE")));
            relation = new Relation(TipoTablaBD.DGTSERCEN, TipoTablaBD.INTPROVIN, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);

            conditions = new List<Condition>();
            // The autonomous community is joined on SCCINECCA alone and is never checked against
            // the province or municipality, so the three names disagree whenever the codes do.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSERCEN, "SCCINECCA"), string.Format("{0}.{1}", TipoTablaBD.INTCOMAUT, "CAUCODINE")));
            relation = new Relation(TipoTablaBD.DGTSERCEN, TipoTablaBD.INTCOMAUT, RelationType.InnerJoin, conditions);
            this.RelationList.Add(relation);

            // Every relation starts from DGTSERCEN, so each join depends only on the office's own
            // columns, not on an earlier join.
            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSERCEN, "SCCCODPRV"), string.Format("{0}.{1}", TipoTablaBD.INTPROVEE, "PRVCODIGO")));
            relation = new Relation(TipoTablaBD.DGTSERCEN, TipoTablaBD.INTPROVEE, RelationType.LeftJoin, conditions);
            this.RelationList.Add(relation);

            conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTSERCEN, "SCCCODPTA"), string.Format("{0}.{1}", TipoTablaBD.INTPRVTAR, "TARCODIGO")));
            relation = new Relation(TipoTablaBD.DGTSERCEN, TipoTablaBD.INTPRVTAR, RelationType.LeftJoin, conditions);
            this.RelationList.Add(relation);
        }
		#endregion

		#region Serializacion
        //Este constructor es necesario para la serialización y el paso de parámetros entre equipos
        public EntServicioCentralRequest(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base()
		{
            // Chains to base() rather than this(), so the five joins from the parameterless
            // constructor are not added on this path. The inherited SetSerializedValues fills the
            // instance from info.
            SetSerializedValues(info, this);
		}
        #endregion

        #region: Accesores Públicos
        #region: Campos de la Tabla

		[DataMember()]
		public Field Codigo
		{
			get { return _Codigo; }
			set { _Codigo = value; }
		}

        /// <summary>
        /// Nombre is the only required field here, capped at 100 characters.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(100)]
        [RequiredFieldValidator()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember()]
        [StringLengthValidator(150)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        /// <summary>
        /// Observaciones allows up to 5000 characters, far more than the other text fields.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(5000)]
        public Field Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [DataMember()]
        [StringLengthValidator(20)]
        public Field Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        [DataMember()]
        [StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }

        /// <summary>
        /// At most two characters. As a join key for both municipality and province, a value with
        /// no match in either table drops the office from joined results.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(2)]
        public Field INEProvincia
        {
            get { return _INEProvincia; }
            set { _INEProvincia = value; }
        }

        /// <summary>
        /// Up to four characters, and it must pair with INEProvincia in INTMUNICI for the office to
        /// appear in joined results.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(4)]
        public Field INEMunicipio
        {
            get { return _INEMunicipio; }
            set { _INEMunicipio = value; }
        }

        /// <summary>
        /// These three numeric-validated codes are join keys. An autonomous community code with no
        /// matching row drops the office from joined queries; unmatched supplier codes leave names empty.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field INEComunidadAutonoma
        {
            get { return _INEComunidadAutonoma; }
            set { _INEComunidadAutonoma = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoProveedor
        {
            get { return _CodigoProveedor; }
            set { _CodigoProveedor = value; }
        }

        /// <summary>
        /// The tariff is joined on its own code, independent of CodigoProveedor, so nothing here
        /// checks that the tariff belongs to the chosen supplier.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        public Field CodigoTarifaProveedor
        {
            get { return _CodigoTarifaProveedor; }
            set { _CodigoTarifaProveedor = value; }
        }

        /// <summary>
        /// FechaBaja has no validator attached, so it is optional at validation.
        /// </summary>
        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        #endregion

        #region: Campos No Pertenecientes a la Tabla

        [DataMember()]
        [StringLengthValidator(75)]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        /// <summary>
        /// The length limit applies to the province name, which arrives under the PRONOMBRE1 alias.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(50)]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Allows 250 characters, longer than the other joined names.
        /// </summary>
        [DataMember()]
        [StringLengthValidator(250)]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field TarifaProveedor
        {
            get { return _TarifaProveedor; }
            set { _TarifaProveedor = value; }
        }
        #endregion
        #endregion

        #region Acceso a información en grupo
        /// <summary>
        /// Unlike the Field properties, this is a plain list of
        /// EntProcedenciaServicioCentralRequest. This class sets up no join or column for it, and
        /// DataMember serializes it with the rest.
        /// </summary>
        [DataMember()]
        public List<EntProcedenciaServicioCentralRequest> ProcedenciasSSCC
        {
            get { return _ProcedenciasSSCC; }
            set { _ProcedenciasSSCC = value; }
        }
        #endregion
	}
}
