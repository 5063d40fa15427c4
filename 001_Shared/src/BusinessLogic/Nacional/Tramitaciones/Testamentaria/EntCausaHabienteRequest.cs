/*
 * Describes a causahabiente record for the generic model layer. Each private Field names a
 * database column, its DbType, the table it comes from and a display label, and the public
 * properties expose those Field objects for data-contract serialization and attribute-based
 * validation. The first block of fields maps columns of TESCAUHAB. The fields in the region below
 * map lookup columns from other tables, which the constructor reaches by registering a chain of
 * inner relations in the inherited RelationList. Besides the Field properties, the class carries a
 * list of succession-title requests and a plain string province code, neither of which is bound to
 * a column.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Data;



using Shared.Tipos;
using Shared.BusinessLogic;
using Generic.Validation;
using Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Description: Entidad de Causas de Habientes
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCausaHabienteRequest : GenericModel
    {
        /// <summary>
        /// _Codigo is the only Field in this class built with all four trailing flags set to true;
        /// every other TESCAUHAB field passes a different pattern.
        /// </summary>
        private Field _Codigo = new Field("CAHCODIGO", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Código", true, true, true, true);
        /// <summary>
        /// Like _Codigo, this field passes true in the second and fourth flags, but false in the
        /// first and third.
        /// </summary>
        private Field _CodigoPresupuesto = new Field("CAHCODPRE", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Codigo Presupuesto", false, true, false, true);
        private Field _NIF = new Field("CAHNUMNIF", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "NIF", false, false, false, false);
        private Field _Nombre = new Field("CAHNOMBRE", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Nombre", false, false, false, false);
        private Field _CodigoSiglaVia = new Field("CAHCODVIA", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Codigo Sigla Via", false, false, false, false);
        private Field _Direccion = new Field("CAHFINDIR", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Direccion", false, false, false, false);
        private Field _Numero = new Field("CAHFINNUM", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Numero", false, false, false, false);
        private Field _Escalera = new Field("CAHFINESC", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Escalera", false, false, false, false);
        private Field _Piso = new Field("CAHFINPIS", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Piso", false, false, false, false);
        private Field _Puerta = new Field("CAHFINPUE", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Puerta", false, false, false, false);
        /// <summary>
        /// The province code is typed String, while the municipality and country codes are Int32.
        /// It is joined to INTPROVIN.PROCODIGO and is limited to 2 characters by its property's
        /// validator.
        /// </summary>
        private Field _CodigoProvincia = new Field("CAHCODPRV", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Codigo Provincia", false, false, false, false);
        private Field _CodigoMunicipio = new Field("CAHCODMUN", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Codigo Municipio", false, false, false, false);
        private Field _CodigoPostal = new Field("CAHCODPOS", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Codigo Postal", false, false, false, false);
        private Field _CodigoPais = new Field("CAHCODPAI", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Codigo Pais", false, false, false, false);
        private Field _Telefono = new Field("CAHTELEFO", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Telefono", false, false, false, false);
        private Field _Email = new Field("CAH_EMAIL", System.Data.DbType.String
                                            , TipoTablaBD.TESCAUHAB, "Email", false, false, false, false);
        private Field _FechaNacimiento = new Field("CAHFECNAC", System.Data.DbType.DateTime
                                            , TipoTablaBD.TESCAUHAB, "Fecha Nacimiento", false, false, false, false);
        private Field _FechaMeritacion = new Field("CAHFECMER", System.Data.DbType.DateTime
                                            , TipoTablaBD.TESCAUHAB, "Fecha Meritacion", false, false, false, false);
        /// <summary>
        /// PatrimonioPreExistente is the only Decimal column in this class, and its property
        /// accepts it through IsNumericValidator.
        /// </summary>
        private Field _PatrimonioPreExistente = new Field("CAHPAPREX", System.Data.DbType.Decimal
                                            , TipoTablaBD.TESCAUHAB, "Patrimonio Pre Existente", false, false, false, false);
        private Field _CodigoTramo = new Field("CAHCODTRA", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Codigo Tramo", false, false, false, false);
        private Field _Minusvalia = new Field("CAHMINUSV", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Minusvalia", false, false, false, false);
        /// <summary>
        /// Convivencia is mapped as Int16, unlike the other numeric codes, which are Int32.
        /// </summary>
        private Field _Convivencia = new Field("CAHCONVIV", System.Data.DbType.Int16
                                            , TipoTablaBD.TESCAUHAB, "Convivencia", false, false, false, false);
       
        /// <summary>
        /// CAHCODPGR is the column the first relation joins to TESPARGRU.PGRCODIGO. Through that
        /// row the record reaches the parentesco, parentesco group and CCAA group tables.
        /// </summary>
        private Field _CodigoParentescoGrupoParentesco = new Field("CAHCODPGR", System.Data.DbType.Int32
                                            , TipoTablaBD.TESCAUHAB, "Codigo Parentesco Grupo Parentesco", false, false, false, false);
        #region Campos de otras tablas para búsqueda específica

        /// <summary>
        /// Each field in this region belongs to a table other than TESCAUHAB, so its value can only
        /// come through one of the relations registered in the constructor.
        /// </summary>
        private Field _Parentesco = new Field("PARDESCRI", System.Data.DbType.String
                                     , TipoTablaBD.TESPARENT, "Parentesco", false, false, false, false);
        private Field _CodigoParentesco = new Field("PARCODIGO", System.Data.DbType.Int32
                                     , TipoTablaBD.TESPARENT, "Codigo Parentesco", false, false, false, false);
        private Field _GrupoParentescoAbreviatura = new Field("GRPABREVI", System.Data.DbType.String
                                     , TipoTablaBD.TESGRUPAR, "Grupo Parentesco Abreviatura", false, false, false, false);
        private Field _GrupoParentesco = new Field("GRPDESCRI", System.Data.DbType.String
                                     , TipoTablaBD.TESGRUPAR, "Grupo Parentesco", false, false, false, false);
        private Field _Municipio = new Field("MUNNOMBRE", System.Data.DbType.String
                                     , TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false);
        private Field _Provincia = new Field("PRONOMBRE", System.Data.DbType.String
                                     , TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false);
        /// <summary>
        /// Among the lookup fields, _Pais is the only one whose fourth flag is true.
        /// </summary>
        private Field _Pais = new Field("PAINOMBRE", System.Data.DbType.String
                                     , TipoTablaBD.INTPAISES, "Nombre Pais", false, false, false, true);
        private Field _SiglaVia = new Field("SIG_SIGLA", System.Data.DbType.String
                                    , TipoTablaBD.DGTSIGVIA, "Sigla", false, false, false, false);
        private Field _DescripcionSiglaVia = new Field("SIGDESCRI", System.Data.DbType.String
                                    , TipoTablaBD.DGTSIGVIA, "Descripción Sigla", false, false, false, false);
        /// <summary>
        /// _Tramo uses the longer Field overload, with two extra flags after the usual four; the
        /// last of them is true.
        /// </summary>
        private Field _Tramo = new Field("TRADESCRI", System.Data.DbType.String
                                   , TipoTablaBD.TESTRAMOS, "Descripción Tramo", false, false, false, false, false, true);
        /// <summary>
        /// CAUCODIGO is reached in two hops, TESCAUHAB to INTPROVIN on the province code and then
        /// INTPROVIN.PROCOMAUT to INTCOMAUT.
        /// </summary>
        private Field _CodigoComunidadAutonoma = new Field("CAUCODIGO", System.Data.DbType.Int32
                                    , TipoTablaBD.INTCOMAUT, "Código CCAA", false, false, false, false);
        /// <summary>
        /// GPCCODIGO comes from TESGRUCAU, whose relation matches on three conditions: group,
        /// community and province.
        /// </summary>
        private Field _CodigoGrupoParentescoCCAA = new Field("GPCCODIGO", System.Data.DbType.Int32
                                    , TipoTablaBD.TESGRUCAU, "Código Parentesco Grupo CCAA", false, false, false, false);
        #endregion

        #region Constructor
        /// <summary>
        /// Registers ten inner relations in RelationList. Each relation starts from a table that is
        /// either TESCAUHAB or already reached by an earlier relation: TESPARGRU first, then its
        /// parentesco, group and CCAA-group tables, then municipality, province, country, tramo and
        /// street sigla, and finally the autonomous community through the province.
        /// </summary>
        public EntCausaHabienteRequest()
        {
            // Each relation gets a fresh condition list; reusing the previous list would carry its
            // conditions into the next relation.
            List<Condition> conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.TESCAUHAB + ".CAHCODPGR", TipoTablaBD.TESPARGRU + ".PGRCODIGO"));
            Relation relation = new Relation(TipoTablaBD.TESCAUHAB, TipoTablaBD.TESPARGRU, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            // Joins parentesco-group to parentesco on PGRCODPAR, which supplies PARDESCRI and
            // PARCODIGO.
            conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.TESPARGRU + ".PGRCODPAR", TipoTablaBD.TESPARENT + ".PARCODIGO"));
            relation = new Relation(TipoTablaBD.TESPARGRU, TipoTablaBD.TESPARENT, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            // Joins parentesco-group to the group table on PGRCODGRP, which supplies GRPABREVI and
            // GRPDESCRI.
            conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.TESPARGRU + ".PGRCODGRP", TipoTablaBD.TESGRUPAR + ".GRPCODIGO"));
            relation = new Relation(TipoTablaBD.TESPARGRU, TipoTablaBD.TESGRUPAR, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            // The CCAA group row must match on group code and on community code, plus the province
            // condition below.
            conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.TESPARGRU + ".PGRCODGRP", TipoTablaBD.TESGRUCAU + ".GPCCODGRP"));
            conditionList.Add(new Condition(TipoTablaBD.TESPARGRU + ".PGRCODCAU", TipoTablaBD.TESGRUCAU + ".GPCCODCAU"));
            // Both sides are wrapped in SQL Server ISNULL(...,0) so that a null province on both
            // sides compares as 0 = 0 and matches. For example, null against null gives 0 and 0
            // and joins, while null against 28 gives 0 and 28 and does not.
            conditionList.Add(new Condition("ISNULL(" + TipoTablaBD.TESPARGRU + ".PGRCODPRV,0)", "ISNULL(" + TipoTablaBD.TESGRUCAU + ".GPCCODPRV,0)"));
            relation = new Relation(TipoTablaBD.TESGRUPAR, TipoTablaBD.TESGRUCAU, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            // Under inner-join semantics, a causahabiente whose CAHCODMUN has no MUNCODIGO match
            // yields no joined row. The same holds for the province, country, tramo and sigla
            // relations that follow.
            conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.TESCAUHAB + "." + "CAHCODMUN", TipoTablaBD.INTMUNICI + "." + "MUNCODIGO"));
            relation = new Relation(TipoTablaBD.TESCAUHAB, TipoTablaBD.INTMUNICI, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.TESCAUHAB + "." + "CAHCODPRV", TipoTablaBD.INTPROVIN + "." + "PROCODIGO"));
            relation = new Relation(TipoTablaBD.TESCAUHAB, TipoTablaBD.INTPROVIN, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.TESCAUHAB + "." + "CAHCODPAI", TipoTablaBD.INTPAISES + "." + "PAICODIGO"));
            relation = new Relation(TipoTablaBD.TESCAUHAB, TipoTablaBD.INTPAISES, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            conditionList = new List<Condition>();
            conditionList.Add(new Condition(TipoTablaBD.TESCAUHAB + "." + "CAHCODTRA", TipoTablaBD.TESTRAMOS + "." + "TRACODIGO"));
            relation = new Relation(TipoTablaBD.TESCAUHAB, TipoTablaBD.TESTRAMOS, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            conditionList = new List<Condition>();
            // CAHCODVIA, the street-type code, is matched to DGTSIGVIA.SIGCODIGO, which supplies
            // SIG_SIGLA and SIGDESCRI.
            conditionList.Add(new Condition(TipoTablaBD.TESCAUHAB + "." + "CAHCODVIA", TipoTablaBD.DGTSIGVIA + "." + "SIGCODIGO" ));
            relation = new Relation(TipoTablaBD.TESCAUHAB, TipoTablaBD.DGTSIGVIA, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);

            conditionList = new List<Condition>();
            // This is the only relation that starts from a lookup table rather than TESCAUHAB or
            // TESPARGRU. It depends on INTPROVIN having been joined by the earlier province
            // relation.
            conditionList.Add(new Condition (TipoTablaBD.INTPROVIN + "." + "PROCOMAUT", TipoTablaBD.INTCOMAUT + "." + "CAUCODIGO"));
            relation = new Relation(TipoTablaBD.INTPROVIN, TipoTablaBD.INTCOMAUT, RelationType.Inner, conditionList);
            this.RelationList.Add(relation);
        }
        #endregion
        #region Propiedades

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// IsNumericValidator checks the budget code as a number, matching its Int32 column.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoPresupuesto
        {
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }
        /// <summary>
        /// The name is the only required text field here, limited to 150 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(150)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        /// <summary>
        /// The NIF is checked by NIFCIFValidator and limited to 20 characters, but it is not
        /// required.
        /// </summary>
        [DataMember]        
        [NIFCIFValidator]
        [StringLengthValidator(20)]
        public Field NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoSiglaVia
        {
            get { return _CodigoSiglaVia; }
            set { _CodigoSiglaVia = value; }
        }

        [DataMember]
        [StringLengthValidator(150)]
        public Field Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        /// <summary>
        /// Escalera, Piso and Puerta each allow at most 3 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(3)]
        public Field Escalera
        {
            get { return _Escalera; }
            set { _Escalera = value; }
        }
        [DataMember]
        [StringLengthValidator(3)]
        public Field Piso
        {
            get { return _Piso; }
            set { _Piso = value; }
        }
        [DataMember]
        [StringLengthValidator(3)]
        public Field Puerta
        {
            get { return _Puerta; }
            set { _Puerta = value; }
        }
        /// <summary>
        /// At most 2 characters, to fit the String province code joined to INTPROVIN.
        /// </summary>
        [DataMember]
        [StringLengthValidator(2)]
        public Field CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }
        }

        /// <summary>
        /// The postal code is stored as text of at most 5 characters, not as a number.
        /// </summary>
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set { _CodigoPostal = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoPais
        {
            get { return _CodigoPais; }
            set { _CodigoPais = value; }
        }
        /// <summary>
        /// The phone number is limited to 9 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(9)]
        public Field Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        /// <summary>
        /// Email must pass EmailValidator and be at most 50 characters long.
        /// </summary>
        [DataMember]
        [EmailValidator]
        [StringLengthValidator(50)]
        public Field Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        /// <summary>
        /// Birth date is required and format-checked, while FechaMeritacion below is only
        /// format-checked.
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        [RequiredFieldValidator]
        public Field FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }
        [DataMember]
        [DateFormatValidator]
        public Field FechaMeritacion
        {
            get { return _FechaMeritacion; }
            set { _FechaMeritacion = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field PatrimonioPreExistente
        {
            get { return _PatrimonioPreExistente; }
            set { _PatrimonioPreExistente = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field CodigoTramo
        {
            get { return _CodigoTramo; }
            set { _CodigoTramo = value; }
        }
        /// <summary>
        /// RangeValidator(0,100) bounds the disability value, so 33 passes and 101 fails.
        /// </summary>
        [DataMember]
        [RangeValidator(0,100)]
        public Field Minusvalia
        {
            get { return _Minusvalia; }
            set { _Minusvalia = value; }
        }
        [DataMember]
        [IsNumericValidator]
        public Field Convivencia
        {
            get { return _Convivencia; }
            set { _Convivencia = value; }
        }
        /// <summary>
        /// Required, because this code drives the join chain to parentesco and the CCAA group
        /// tables.
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        [RequiredFieldValidator]
        public Field CodigoParentescoGrupoParentesco
        {
            get { return _CodigoParentescoGrupoParentesco; }
            set { _CodigoParentescoGrupoParentesco = value; }
        }


        /// <summary>
        /// Although filled from TESPARENT, this lookup field still carries a 100-character limit;
        /// GrupoParentesco allows 200.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        public Field Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field CodigoParentesco
        {
            get { return _CodigoParentesco; }
            set { _CodigoParentesco = value; }
        }
        [DataMember]
        [StringLengthValidator(200)]
        public Field GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }
        /// <summary>
        /// The municipality, province, country, sigla and tramo lookup properties carry no
        /// validators.
        /// </summary>
        [DataMember]
        public Field Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        public Field Pais
        {
            get { return _Pais; }
            set { _Pais = value; }
        }
        [DataMember]
        public Field SiglaVia
        {
            get { return _SiglaVia; }
            set { _SiglaVia = value; }
        }
        [DataMember]
        public Field DescripcionSiglaVia
        {
            get { return _DescripcionSiglaVia; }
            set { _DescripcionSiglaVia = value; }
        }
        [DataMember]
        public Field Tramo
        {
            get { return _Tramo; }
            set { _Tramo = value; }
        }

        [DataMember]
        public Field CodigoComunidadAutonoma 
        {
            get { return _CodigoComunidadAutonoma; }
            set { _CodigoComunidadAutonoma = value; }
        }
        [DataMember]
        public Field GrupoParentescoAbreviatura
        {
            get { return _GrupoParentescoAbreviatura; }
            set { _GrupoParentescoAbreviatura = value; }
        }
        [DataMember]
        public Field CodigoGrupoParentescoCCAA
        {
            get { return _CodigoGrupoParentescoCCAA; }
            set { _CodigoGrupoParentescoCCAA = value; }
        }
        /// <summary>
        /// This list starts empty rather than null, so callers can add items straight away. It is
        /// not a Field, so no column or relation covers it.
        /// </summary>
        private List<EntCausaHabienteTitulosSucesoriosRequest> _CausaHabienteTitulosSucesorios = new List<EntCausaHabienteTitulosSucesoriosRequest>();
        [DataMember]
        public List<EntCausaHabienteTitulosSucesoriosRequest> CausaHabienteTitulosSucesorios
        {
            get { return _CausaHabienteTitulosSucesorios; }
            set { _CausaHabienteTitulosSucesorios = value; }
        }

        /// <summary>
        /// CodigoProvinciaCausante is a plain string defaulting to empty, not a Field. The
        /// succession-title model keeps the same name as an int.
        /// </summary>
        private string _CodigoProvinciaCausante = "";
        [DataMember]
        public string CodigoProvinciaCausante
        {
            get { return _CodigoProvinciaCausante; }
            set { _CodigoProvinciaCausante = value; }
        }

        #endregion        
    }
}
