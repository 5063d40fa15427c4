/*
 * Describes one TESREPBIE row as a GenericModel. Each Field member names its column, database
 * type, owning table and display label. The constructor registers ten relations that connect
 * TESREPBIE to the tables holding the other columns. TESREPBIE links directly to TESBIENES,
 * TESCAUHAB, TESCADCOM and TESTUSCCA. A second hop reaches TESCONADQ and TESTIPUSU, and TESBIENES
 * links on to TESTBICAU and TESGRBCAU, which in turn reach TESTIPBIE and TESGRUBIE. Validation
 * attributes on the properties mark which codes are required, numeric or bounded to 0–100.
 */
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// With [DataContract], DataContractSerializer writes only members marked DataMember, and every
    /// public property here carries that mark. [Serializable] lets field-based formatters copy the
    /// private Field members directly.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntRepartoBienRequest : GenericModel
    {

        /// <summary>
        /// Runs the GenericModel constructor first, then appends to the inherited RelationList.
        /// Each entry is added only after an earlier entry, or the base table, has brought in its
        /// source table, so the list reads top-down from TESREPBIE.
        /// </summary>
        public EntRepartoBienRequest() : base()
        {
            #region Relaciones

            // Pairs RBICODBIE with BIECODIGO. A TESREPBIE row with RBICODBIE = 7 meets the
            // TESBIENES row whose BIECODIGO is 7, and DescripcionBien, ValorParticipacionCausante
            // and the other BIE fields are read from that row.
            List<Condition> ConditionsList1 = new List<Condition>()
                        {
                            new Condition(string.Format("{0}.{1}", TipoTablaBD.TESREPBIE, "RBICODBIE"),
                                          string.Format("{0}.{1}", TipoTablaBD.TESBIENES, "BIECODIGO"))
                        };
            RelationType TypeHB1 = RelationType.Inner;
            // A Relation takes source table, target table, relation type and the condition list.
            // Each list in this constructor holds a single column pair, and all ten relations use
            // RelationType.Inner.
            Relation TESREPBIEtoTESBIENES = new Relation(TipoTablaBD.TESREPBIE, TipoTablaBD.TESBIENES, TypeHB1, ConditionsList1);
            RelationList.Add(TESREPBIEtoTESBIENES);


            // Links RBICODCAH to TESCAUHAB.CAHCODIGO. CausaHabiente (CAHNOMBRE) and
            // CausaHabienteFechaNacimiento (CAHFECNAC) come from the TESCAUHAB row found here.
            List<Condition> ConditionsList2 = new List<Condition>()
                        {
                            new Condition(string.Format("{0}.{1}", TipoTablaBD.TESREPBIE, "RBICODCAH"),
                                          string.Format("{0}.{1}", TipoTablaBD.TESCAUHAB, "CAHCODIGO"))
                        };
            RelationType TypeHB2 = RelationType.Inner;
            Relation TESREPBIEtoTESCAUHAB = new Relation(TipoTablaBD.TESREPBIE, TipoTablaBD.TESCAUHAB, TypeHB2, ConditionsList2);

            RelationList.Add(TESREPBIEtoTESCAUHAB);

            //PARA EL CONCEPTO DE ADQUISICION

            List<Condition> ConditionsList3 = new List<Condition>()
                        {
                            new Condition(string.Format("{0}.{1}", TipoTablaBD.TESREPBIE, "RBICONADQ"),
                                          string.Format("{0}.{1}", TipoTablaBD.TESCADCOM, "CDCCODIGO"))
                        };
            RelationType TypeHB4 = RelationType.Inner;
            // TESREPBIE has no direct link to TESCONADQ, so the concept takes two hops. RBICONADQ
            // picks a TESCADCOM row, and the next entry follows that row's CDCCODCAD to the
            // TESCONADQ row holding CADNOMBRE, CADESUSUF and CADCODIGO.
            Relation TESREPBIEtoTESCADCOM = new Relation(TipoTablaBD.TESREPBIE, TipoTablaBD.TESCADCOM, TypeHB4, ConditionsList3);
            RelationList.Add(TESREPBIEtoTESCADCOM);

            // Its source is TESCADCOM, which only the previous entry connects to TESREPBIE.
            List<Condition> ConditionsList4 = new List<Condition>()
                        {
                            new Condition(string.Format("{0}.{1}", TipoTablaBD.TESCADCOM, "CDCCODCAD"),
                                          string.Format("{0}.{1}", TipoTablaBD.TESCONADQ, "CADCODIGO"))
                        };
            RelationType TypeHB5 = RelationType.Inner;
            Relation TESCADCOMtoTESCONADQ = new Relation(TipoTablaBD.TESCADCOM, TipoTablaBD.TESCONADQ, TypeHB5, ConditionsList4);
            RelationList.Add(TESCADCOMtoTESCONADQ);

            //DATATABLE PARA EL TIPO DE USUFRUCTO

            List<Condition> ConditionsList5 = new List<Condition>()
                        {
                            new Condition(string.Format("{0}.{1}", TipoTablaBD.TESREPBIE, "RBICODUSC"),
                                          string.Format("{0}.{1}", TipoTablaBD.TESTUSCCA, "UCACODIGO"))
                        };
            RelationType TypeHB6 = RelationType.Inner;
            // RBICODUSC selects a TESTUSCCA row, whose UCACODTUS then selects the TESTIPUSU row
            // supplying TipoUsufructoCCAA (TUSUSUFRU). The TESREPBIE column used here carries
            // IsNumericValidator but no RequiredFieldValidator, unlike RBICODBIE, RBICODCAH and
            // RBICONADQ.
            Relation TESREPBIEtoTESTUSCCA = new Relation(TipoTablaBD.TESREPBIE, TipoTablaBD.TESTUSCCA, TypeHB6, ConditionsList5);
            RelationList.Add(TESREPBIEtoTESTUSCCA);


            List<Condition> ConditionsList6 = new List<Condition>()
                        {
                            new Condition(string.Format("{0}.{1}", TipoTablaBD.TESTUSCCA, "UCACODTUS"),
                                          string.Format("{0}.{1}", TipoTablaBD.TESTIPUSU, "TUSCODIGO"))
                        };
            RelationType TypeHB7 = RelationType.Inner;
            Relation TESTUSCCAtoTESTIPUSU = new Relation(TipoTablaBD.TESTUSCCA, TipoTablaBD.TESTIPUSU, TypeHB7, ConditionsList6);
            RelationList.Add(TESTUSCCAtoTESTIPUSU);

            //DATATABLE PARA EL TIPO DE BIEN CCAA

            List<Condition> ConditionsList7 = new List<Condition>()
                        {
                            new Condition(TipoTablaBD.TESBIENES + ".BIECODTBC",
                                          TipoTablaBD.TESTBICAU + ".TBCCODIGO")
                        };
            RelationType TypeHB8 = RelationType.Inner;
            // From here on the conditions are built with + instead of string.Format; both
            // spellings yield the same "Table.Column" text. BIECODTBC, also exposed as
            // CodigoTipoBienCCAA, picks a TESTBICAU row, and the next entry follows its TBCCODTIB
            // to TESTIPBIE.
            Relation TESBIENEStoTESTBICAU = new Relation(TipoTablaBD.TESBIENES, TipoTablaBD.TESTBICAU, TypeHB8, ConditionsList7);
            RelationList.Add(TESBIENEStoTESTBICAU);

            List<Condition> ConditionsList8 = new List<Condition>()
                        {
                            new Condition(TipoTablaBD.TESTBICAU + ".TBCCODTIB",
                                          TipoTablaBD.TESTIPBIE + ".TIBCODIGO")
                        };
            RelationType TypeHB9 = RelationType.Inner;
            Relation TESTBICAUtoTESTIPBIE = new Relation(TipoTablaBD.TESTBICAU, TipoTablaBD.TESTIPBIE, TypeHB9, ConditionsList8);
            RelationList.Add(TESTBICAUtoTESTIPBIE);

            //DATATABLE PARA EL GRUPO DE TIPO BIEN CCAA

            List<Condition> ConditionsList9 = new List<Condition>()
                        {
                            new Condition(TipoTablaBD.TESBIENES + ".BIECODGTC",
                                          TipoTablaBD.TESGRBCAU + ".GPCCODIGO")
                        };
            RelationType TypeHB10 = RelationType.Inner;
            // BIECODGTC, exposed as CodigoGrupoTipoBienCCAA, picks a TESGRBCAU row. The next entry
            // follows GPCCODGRP to TESGRUBIE, the source of GrupoTipoBien (GTBDESCRI) and
            // BienCodigoTipo (GTBTIPBIE).
            Relation TESBIENEStoTESGRBCAU = new Relation(TipoTablaBD.TESBIENES, TipoTablaBD.TESGRBCAU, TypeHB10, ConditionsList9);
            RelationList.Add(TESBIENEStoTESGRBCAU);

            List<Condition> ConditionsList10 = new List<Condition>()
                        {
                            new Condition(TipoTablaBD.TESGRBCAU + ".GPCCODGRP",
                                          TipoTablaBD.TESGRUBIE + ".GTBCODIGO")
                        };
            RelationType TypeHB11 = RelationType.Inner;
            Relation TESGRBCAUtoTESGRUBIE = new Relation(TipoTablaBD.TESGRBCAU, TipoTablaBD.TESGRUBIE, TypeHB11, ConditionsList10);
            RelationList.Add(TESGRBCAUtoTESGRUBIE);

            #endregion

        }

        #region Propiedades

        /// <summary>
        /// Backed by RBICODIGO, the only Field in the class constructed with all four boolean flags
        /// true. It carries no validator attributes, unlike every other Int32 column of TESREPBIE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field Codigo
        {
            get { return _Codigo;  }
            set { _Codigo = value;  }
        }

        /// <summary>
        /// Required and numeric. RBICODPRE takes part in none of the registered relations, so it is
        /// a plain TESREPBIE column here.
        /// </summary>
        [RequiredFieldValidator]
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CodigoPresupuesto
        {
            get { return _CodigoPresupuesto;  }
            set { _CodigoPresupuesto = value;  }
        }




        /// <summary>
        /// Required and numeric. RBICODBIE is also the source side of the TESBIENES relation, so
        /// the bien-related properties describe whichever TESBIENES row this code names.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CodigoBien
        {
            get
            {
                return _CodigoBien;
            }
            set
            {
                _CodigoBien = value;
            }
        }

        /// <summary>
        /// Comes from TESTIPBIE, reached through TESBIENES and TESTBICAU, three relations away from
        /// TESREPBIE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field TipoBien
        {
            get
            {
                return _TipoBien;
            }
            set
            {
                _TipoBien = value;
            }
        }
        /// <summary>
        /// Comes from TESGRUBIE, reached through TESBIENES and TESGRBCAU.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field GrupoTipoBien
        {
            get
            {
                return _GrupoTipoBien;
            }
            set
            {
                _GrupoTipoBien = value;
            }
        }
        /// <summary>
        /// BIEDESCRI from the TESBIENES row matched by CodigoBien.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field DescripcionBien
        {
            get
            {
                return _DescripcionBien;
            }
            set
            {
                _DescripcionBien = value;
            }
        }


        /// <summary>
        /// Required and numeric. RBICODCAH is the source side of the TESCAUHAB relation, so
        /// CausaHabiente and CausaHabienteFechaNacimiento follow it.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CodigoCausaHabiente
        {
            get
            {
                return _CodigoCausaHabiente;
            }
            set
            {
                _CodigoCausaHabiente = value;
            }
        }

        /// <summary>
        /// CAHNOMBRE from the TESCAUHAB row matched by CodigoCausaHabiente.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CausaHabiente
        {
            get
            {
                return _CausaHabiente;
            }
            set
            {
                _CausaHabiente = value;
            }
        }



        /// <summary>
        /// Holds RBICONADQ, which points at a TESCADCOM row, not straight at TESCONADQ. The
        /// concept's own CADCODIGO is exposed separately as CodigoConceptoAdquisicion.
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CodigoConceptoAdquisicionCCAA
        {
            get
            {
                return _CodigoConceptoAdquisicionCCAA;
            }
            set
            {
                _CodigoConceptoAdquisicionCCAA = value;
            }
        }
        /// <summary>
        /// CADNOMBRE from TESCONADQ, two relations from TESREPBIE via TESCADCOM.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field ConceptoAdquisicion
        {
            get
            {
                return _ConceptoAdquisicion;
            }
            set
            {
                _ConceptoAdquisicion = value;
            }
        }



        /// <summary>
        /// RBICODUSC, the starting column of the TESTUSCCA and TESTIPUSU chain.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CodigoTipoUsufructoCCAA
        {
            get
            {
                return _CodigoTipoUsufructoCCAA;
            }
            set
            {
                _CodigoTipoUsufructoCCAA = value;
            }
        }

        /// <summary>
        /// Backed by the Decimal column RBIPORTIT. Besides IsNumericValidator, it is given bounds 0
        /// and 100 through RangeValidator, so a value of 150 lies outside them.
        /// </summary>
        [RangeValidator(0, 100)]
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field PorcentajeTitulo
        {
            get
            {
                return _PorcentajeTitulo;
            }
            set
            {
                _PorcentajeTitulo = value;
            }
        }

        /// <summary>
        /// Same 0 and 100 bounds as PorcentajeTitulo, on the Decimal column RBIPORADJ.
        /// </summary>
        [IsNumericValidator]
        [RangeValidator(0, 100)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field PorcentajeAdjudicacion
        {
            get
            {
                return _PorcentajeAdjudicacion;
            }
            set
            {
                _PorcentajeAdjudicacion = value;
            }
        }
       
        /// <summary>
        /// RBIIMPEXT is Decimal and only numeric-checked, with no range or required rule.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field ImportePagadoExtranjero
        {
            get
            {
                return _ImportePagadoExtranjero;
            }
            set
            {
                _ImportePagadoExtranjero = value;
            }
        }
        /// <summary>
        /// RBIUSUDUR, an Int32 column checked only as numeric.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field DuracionUsufructo
        {
            get
            {
                return _DuracionUsufructo;
            }
            set
            {
                _DuracionUsufructo = value;
            }
        }

        /// <summary>
        /// RBIUSUCOM, an Int32 column checked only as numeric.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field ComputoUsufructo
        {
            get
            {
                return _ComputoUsufructo;
            }
            set
            {
                _ComputoUsufructo = value;
            }
        }




        /// <summary>
        /// CADESUSUF is an Int16 column of TESCONADQ, reached through TESCADCOM, rather than a
        /// boolean type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field AdquisicionEsUsufructo
        {
            get
            {
                return _AdquisicionEsUsufructo;
            }
            set
            {
                _AdquisicionEsUsufructo = value;
            }
        }




        /// <summary>
        /// TUSUSUFRU (String) from TESTIPUSU, reached via TESTUSCCA.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field TipoUsufructoCCAA
        {
            get
            {
                return _TipoUsufructoCCAA;
            }
            set
            {
                _TipoUsufructoCCAA = value;
            }
        }
        /// <summary>
        /// BIECODTBC on TESBIENES, the same column the TESTBICAU relation starts from.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CodigoTipoBienCCAA
        {
            get
            {
                return _CodigoTipoBienCCAA;
            }
            set
            {
                _CodigoTipoBienCCAA = value;
            }
        }
        /// <summary>
        /// BIECODGTC on TESBIENES, the same column the TESGRBCAU relation starts from.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CodigoGrupoTipoBienCCAA
        {
            get
            {
                return _CodigoGrupoTipoBienCCAA;
            }
            set
            {
                _CodigoGrupoTipoBienCCAA = value;
            }
        }

        /// <summary>
        /// CAHFECNAC, a DateTime column of TESCAUHAB matched by CodigoCausaHabiente.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CausaHabienteFechaNacimiento
        {
            get
            {
                return _CausaHabienteFechaNacimiento;
            }
            set
            {
                _CausaHabienteFechaNacimiento = value;
            }
        }

        /// <summary>
        /// BIEVALPCA, a Decimal column of the matched TESBIENES row.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field ValorParticipacionCausante
        {
            get
            {
                return _ValorParticipacionCausante;
            }
            set
            {
                _ValorParticipacionCausante = value;
            }
        }

        /// <summary>
        /// GTBTIPBIE is an Int32 column of TESGRUBIE, three relations from TESREPBIE: TESBIENES,
        /// then TESGRBCAU, then TESGRUBIE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field BienCodigoTipo
        {
            get
            {
                return _BienCodigoTipo;
            }
            set
            {
                _BienCodigoTipo = value;
            }
        }

        /// <summary>
        /// BIEACTEMP, an Int16 column of TESBIENES.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field EsBienActEmpresarial
        {
            get
            {
                return _EsBienActEmpresarial;
            }
            set
            {
                _EsBienActEmpresarial = value;
            }
        }

        /// <summary>
        /// BIEPARENT, an Int16 column of TESBIENES.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field EsBienPartEntidad
        {
            get
            {
                return _EsBienPartEntidad;
            }
            set
            {
                _EsBienPartEntidad = value;
            }
        }

        /// <summary>
        /// RBIIMPADJ, a Decimal column checked only as numeric.
        /// </summary>
        [IsNumericValidator]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field ImporteAdjudicacion
        {
            get
            {
                return _ImporteAdjudicacion;
            }
            set
            {
                _ImporteAdjudicacion = value;
            }
        }


        /// <summary>
        /// BIEVIVFAM, an Int16 column of TESBIENES.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field ViviendaFamiliar
        {
            get
            {
                return _ViviendaFamiliar;
            }
            set
            {
                _ViviendaFamiliar = value;
            }
        }

        /// <summary>
        /// BIEEXENTO, an Int16 column of TESBIENES.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field Exento
        {
            get
            {
                return _Exento;
            }
            set
            {
                _Exento = value;
            }
        }

        /// <summary>
        /// A plain string rather than a Field, so it carries no column, table or label of its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodigoProvinciaCausante
        {
            get { return _CodigoProvinciaCausante; }
            set { _CodigoProvinciaCausante = value; } 
        }

        /// <summary>
        /// A plain DateTime rather than a Field. Until assigned it holds DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime DefuncionCausante
        {
            get { return _DefuncionCausante; } 
            set { _DefuncionCausante = value; } 
        }
        #endregion

        #region Campos Privados

        /// <summary>
        /// Each Field receives column name, DbType, owning table, display label, then boolean
        /// flags. RBICODIGO through RBICODBIE pass true as their last flag, while the remaining
        /// TESREPBIE fields pass false throughout.
        /// </summary>
        private Field _Codigo = new Field("RBICODIGO", DbType.Int32, TipoTablaBD.TESREPBIE, "Código", true, true, true, true);
        private Field _CodigoPresupuesto = new Field("RBICODPRE", DbType.Int32, TipoTablaBD.TESREPBIE, "Código Presupuesto", false, false, false, true);
        private Field _CodigoCausaHabiente = new Field("RBICODCAH", DbType.Int32, TipoTablaBD.TESREPBIE, "Código Causa Habiente", false, false, false, true);
        private Field _CodigoBien = new Field("RBICODBIE", DbType.Int32, TipoTablaBD.TESREPBIE, "Código Bien", false, false, false, true);
        private Field _CodigoConceptoAdquisicionCCAA = new Field("RBICONADQ", DbType.Int32, TipoTablaBD.TESREPBIE, "Código Concepto Adquisición CCAA", false, false, false, false);
        private Field _CodigoTipoUsufructoCCAA = new Field("RBICODUSC", DbType.Int32, TipoTablaBD.TESREPBIE, "Código Tipo Usufructo CCAA", false, false, false, false);
        private Field _PorcentajeAdjudicacion = new Field("RBIPORADJ", DbType.Decimal, TipoTablaBD.TESREPBIE, "Porcentaje Adjudicación", false, false, false, false);
        private Field _PorcentajeTitulo = new Field("RBIPORTIT", DbType.Decimal, TipoTablaBD.TESREPBIE, "Porcentaje Título", false, false, false, false);
        private Field _ImportePagadoExtranjero = new Field("RBIIMPEXT", DbType.Decimal, TipoTablaBD.TESREPBIE, "Importe Pagado Extranjero", false, false, false, false);
        private Field _DuracionUsufructo = new Field("RBIUSUDUR", DbType.Int32, TipoTablaBD.TESREPBIE, "Duración Usufructo", false, false, false, false);
        private Field _ComputoUsufructo = new Field("RBIUSUCOM", DbType.Int32, TipoTablaBD.TESREPBIE, "Cómputo Usufructo", false, false, false, false);
        private Field _ImporteAdjudicacion = new Field("RBIIMPADJ", DbType.Decimal, TipoTablaBD.TESREPBIE, "Importe Adjudicación", false, false, false, false);

        /// <summary>
        /// Five fields use the overload with six flags, all false: the two CCAA codes, GTBTIPBIE
        /// and the two Es-bien markers. The rest use four.
        /// </summary>
        private Field _CodigoGrupoTipoBienCCAA = new Field("BIECODGTC", DbType.Int32, TipoTablaBD.TESBIENES, "Codigo Grupo Tipo Bien CCAA", false, false, false, false, false, false);
        private Field _CodigoTipoBienCCAA = new Field("BIECODTBC", DbType.Int32, TipoTablaBD.TESBIENES, "Codigo Tipo Bien CCAA", false, false, false, false, false, false);
        private Field _CausaHabiente = new Field("CAHNOMBRE", DbType.String, TipoTablaBD.TESCAUHAB, "Causa Habiente", false, false, false, false);
        private Field _ConceptoAdquisicion = new Field("CADNOMBRE", DbType.String, TipoTablaBD.TESCONADQ, "Concepto Adquisición", false, false, false, false);
        private Field _AdquisicionEsUsufructo = new Field("CADESUSUF", DbType.Int16, TipoTablaBD.TESCONADQ, "Es Usufructo", false, false, false, false);
        private Field _TipoUsufructoCCAA = new Field("TUSUSUFRU", DbType.String, TipoTablaBD.TESTIPUSU, "Tipo Usufructo", false, false, false, false);
        private Field _GrupoTipoBien = new Field("GTBDESCRI", DbType.String, TipoTablaBD.TESGRUBIE, "Grupo Tipo Bien", false, false, false, false);
        private Field _TipoBien = new Field("TIBDESCRI", DbType.String, TipoTablaBD.TESTIPBIE, "Descripción Tipo Bien", false, false, false, false);
        private Field _CausaHabienteFechaNacimiento = new Field("CAHFECNAC", DbType.DateTime, TipoTablaBD.TESCAUHAB, "Fecha Nacimiento Causante", false, false, false, false);
        private Field _DescripcionBien = new Field("BIEDESCRI", DbType.String, TipoTablaBD.TESBIENES, "Descripción Bien", false, false, false, false);
        private Field _ValorParticipacionCausante = new Field("BIEVALPCA", DbType.Decimal, TipoTablaBD.TESBIENES, "Valor Participacion Causante", false, false, false, false);
        private Field _BienCodigoTipo = new Field("GTBTIPBIE", DbType.Int32, TipoTablaBD.TESGRUBIE, "Código Tipo Bien", false, false, false, false, false, false);
        private Field _EsBienActEmpresarial = new Field("BIEACTEMP", DbType.Int16, TipoTablaBD.TESBIENES, "Es bien Act.Empresarial", false, false, false, false, false, false);
        private Field _EsBienPartEntidad = new Field("BIEPARENT", DbType.Int16, TipoTablaBD.TESBIENES, "Es bien Part.Entidad", false, false, false, false, false, false);
        private Field _ViviendaFamiliar = new Field("BIEVIVFAM", DbType.Int16, TipoTablaBD.TESBIENES, "Vivienda Familiar", false, false, false, false);
        private Field _Exento = new Field("BIEEXENTO", DbType.Int16, TipoTablaBD.TESBIENES, "Exento", false, false, false, false);
        /// <summary>
        /// CADCODIGO on TESCONADQ. Its property sits after the private fields in this region.
        /// </summary>
        private Field _CodigoConceptoAdquisicion = new Field("CADCODIGO", DbType.Int32, TipoTablaBD.TESCONADQ, "Código", false, false, false, false);

        /// <summary>
        /// Start as an empty string and DateTime.MinValue, so reading them before assignment never
        /// returns null.
        /// </summary>
        private string _CodigoProvinciaCausante = "";
        private DateTime _DefuncionCausante = DateTime.MinValue;


        /// <summary>
        /// The join condition makes CADCODIGO equal the matched TESCADCOM row's CDCCODCAD. It is
        /// therefore a different key from CodigoConceptoAdquisicionCCAA, which holds the TESCADCOM
        /// code itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field CodigoConceptoAdquisicion
        {
            get
            {
                return _CodigoConceptoAdquisicion;
            }
            set
            {
                _CodigoConceptoAdquisicion = value;
            }
        }
        #endregion
    }
}
