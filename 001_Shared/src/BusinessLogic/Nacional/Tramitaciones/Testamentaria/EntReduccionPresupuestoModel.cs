/*
 * Carries one reduction row for a budget as typed values: the budget, causahabiente and
 * regional-reduction codes, a base amount, an applied reduction and a theoretical reduction.
 * Alongside these RPR columns it holds values from other tables, such as the causahabiente's name
 * and birth date, the reduction code and description, a kinship group abbreviation and a kinship
 * description. Each property is paired through DataTableColumnAssignation with the column it maps
 * to. The class has no logic, and no amount is worked out from another.
 */
namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    #region Usings

    using Generic.ModeledBusiness;
    using Shared.Tipos;
    using System;
    using System.Runtime.Serialization;

    #endregion

    [Serializable]
    [DataContract()]
    public class EntReduccionPresupuestoModel
    {
        #region Campos

        /// <summary>
        /// RPRCODIGO 
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// RPRCODPRE
        /// </summary>
        private int _CodigoPresupuesto = 0;
        /// <summary>
        /// RPRCODCAH
        /// </summary>
        private int _CodigoCausaHabiente = 0;
        /// <summary>
        /// RPRCODRCA
        /// </summary>
        private int _CodigoReduccionCCAA = 0;
        /// <summary>
        /// RPRIMPBAS
        /// </summary>
        private decimal _ImporteBase = 0;
        /// <summary>
        /// RPRIMPRED
        /// </summary>
        private decimal _ImporteReduccion = 0;
        /// <summary>
        /// RPRIMPTEO
        /// </summary>
        private decimal _ImporteReduccionTeorico = 0;

        /// <summary>
        /// CausaHabiente has no RPR column of its own. It maps CAHNOMBRE, while the row itself
        /// keeps only the key RPRCODCAH.
        /// </summary>
        private string _CausaHabiente = "";
        /// <summary>
        /// RECCODIGO
        /// </summary>
        private int _CodigoReduccion = 0;
        /// <summary>
        /// RECDESCRI
        /// </summary>
        private string _Reduccion = "";
        /// <summary>
        /// INTCANHD.CAHFECNAC
        /// </summary>
        private DateTime _CausaHabienteFechaNacimiento = DateTime.MinValue;
        /// <summary>
        /// TESGRUPOS.GRPABREVI
        /// </summary>
        private string _GrupoParentesco = "";
        /// <summary>
        /// Parentesco maps PARDESCRI, the same column name EntReduccionParentescoModel uses for the
        /// kinship description, while GrupoParentesco holds GRPABREVI.
        /// </summary>
        private string _Parentesco = "";
        #endregion

        #region Constructor

        public EntReduccionPresupuestoModel()
        {
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// RPRCODIGO 
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPRCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// RPRCODPRE
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPRCODPRE")]
        public int CodigoPresupuesto
        {
            // CodigoPresupuesto, CodigoCausaHabiente and CodigoReduccionCCAA are the three codes
            // that place this row, and the amounts below belong to that combination.
            get { return _CodigoPresupuesto; }
            set { _CodigoPresupuesto = value; }
        }

        /// <summary>
        /// RPRCODCAH
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPRCODCAH")]
        public int CodigoCausaHabiente
        {
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }

        /// <summary>
        /// RPRCODRCA
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPRCODRCA")]
        public int CodigoReduccionCCAA
        {
            // CodigoReduccionCCAA, from RPRCODRCA, is a different value from CodigoReduccion,
            // which maps RECCODIGO of the reductions table.
            get { return _CodigoReduccionCCAA; }
            set { _CodigoReduccionCCAA = value; }
        }

        /// <summary>
        /// RPRIMPBAS
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPRIMPBAS")]
        public decimal ImporteBase
        {
            // The three amounts come from separate columns and nothing here links them, so
            // ImporteReduccion and ImporteReduccionTeorico can differ, and each must be filled
            // from its own column.
            get { return _ImporteBase; }
            set { _ImporteBase = value; }
        }

        /// <summary>
        /// RPRIMPRED
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPRIMPRED")]
        public decimal ImporteReduccion
        {
            get { return _ImporteReduccion; }
            set { _ImporteReduccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CAHNOMBRE")]
        public string CausaHabiente {
            get { return _CausaHabiente; }
            set { _CausaHabiente = value; }
        }

        /// <summary>
        /// INTCANHD.CAHFECNAC
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CAHFECNAC")]
        public DateTime CausaHabienteFechaNacimiento
        {
            // DateTime cannot hold null, so MinValue stays here until a birth date is set. An age
            // worked out from it without a check would come out at over 2000 years, so callers
            // need to test for MinValue first.
            get { return _CausaHabienteFechaNacimiento; }
            set { _CausaHabienteFechaNacimiento = value; }
        }

        /// <summary>
        /// RECDESCRI
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RECDESCRI")]
        public string Reduccion
        {
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }

        /// <summary>
        /// RPRIMPTEO
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RPRIMPTEO")]
        public decimal ImporteReduccionTeorico
        {
            // RPRIMPTEO sits in the same row as RPRIMPRED, so the theoretical and applied
            // reductions can be compared without working either one out again.
            get { return _ImporteReduccionTeorico; }
            set { _ImporteReduccionTeorico = value; }
        }

        /// <summary>
        /// TESGRUPOS.GRPABREVI
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("GRPABREVI")]
        public string GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }
        /// <summary>
        /// TESREDUCC
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("RECCODIGO")]
        public int CodigoReduccion
        {
            // Unlike the RPR codes above, RECCODIGO is the reductions table's own key, the same
            // column that EntReduccionIncompatibleRequest joins RINCODRED and RINCODREA to.
            get { return _CodigoReduccion; }
            set { _CodigoReduccion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PARDESCRI")]
        public string Parentesco {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }
        #endregion

    }
}
