/*
 * Read-side shape of an additional-reduction row. Each property is filled from the column named in
 * its DataTableColumnAssignation. These cover the RAD columns of TESREDADI plus the names and
 * codes that EntReduccionAdicionalRequest reaches through its joins to INTCOMAUT, INTPROVIN,
 * TESPARCAU and TESPARENT. Until assigned, numbers read 0, dates DateTime.MinValue and strings "".
 */
using System;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using System.Runtime.Serialization;

using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    public class EntReduccionAdicionalModel
    {
        private int _Codigo = 0;
        /// <summary>
        /// CodigoCCAA maps RADCODCAU and CodigoProvincia maps RADCODPRV. Both codes are stored on
        /// the reduction row itself, which the request joins to the region and province tables.
        /// </summary>
        private int _CodigoCCAA = 0;
        private int _CodigoProvincia = 0;
        /// <summary>
        /// CodigoParentescoCCAA maps RADCODPAC, the reduction row's own code for its TESPARCAU
        /// entry. It is a different column from the ParentescoCCAA property below.
        /// </summary>
        private int _CodigoParentescoCCAA = 0;

        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// Porcentaje corresponds to the request Field checked with RangeValidator(0, 100). Limite
        /// has no declared range there.
        /// </summary>
        private decimal _Porcentaje = 0;
        private decimal _Limite = 0;
        /// <summary>
        /// The two name columns, CAUNOMBRE and PRONOMBRE, come from the joined lookup tables, not
        /// from TESREDADI.
        /// </summary>
        private string _ComunidadAutonoma = "";
        private string _Provincia = "";
        /// <summary>
        /// ParentescoCCAA maps PACCODCAU, a column of TESPARCAU reached by matching RADCODPAC to
        /// PACCODIGO. Mixing it up with CodigoParentescoCCAA would read the wrong column.
        /// </summary>
        private int _ParentescoCCAA = 0;
        private string _Parentesco = "";
        /// <summary>
        /// CodigoParentesco is PARCODIGO from TESPARENT, two joins away from the reduction row
        /// through TESPARCAU.PACCODPAR.
        /// </summary>
        private int _CodigoParentesco = 0;

        public EntReduccionAdicionalModel()
        {
        }



        [DataTableColumnAssignation("RADCODIGO")]
        [DataMember()]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("RADCODCAU")]
        [DataMember()]
        public int CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("RADCODPRV")]
        public int CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [DataTableColumnAssignation("RADCODPAC")]
        [DataMember()]
        public int CodigoParentescoCCAA
        {
            get { return _CodigoParentescoCCAA; }
            set { _CodigoParentescoCCAA = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("RADVIGDES")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataTableColumnAssignation("RADVIGHAS")]
        [DataMember()]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("RADPORCEN")]
        public Decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        [DataTableColumnAssignation("RADLIMITE")]
        [DataMember()]
        public Decimal Limite
        {
            get { return _Limite; }
            set { _Limite = value; }
        }

        [DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember()]
        public string ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        [DataTableColumnAssignation("PACCODCAU")]
        [DataMember()]
        public int ParentescoCCAA
        {
            get { return _ParentescoCCAA; }
            set { _ParentescoCCAA = value; }
        }

        [DataTableColumnAssignation("PARDESCRI")]
        [DataMember()]
        public string Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        [DataTableColumnAssignation("PARCODIGO")]
        [DataMember()]
        public int CodigoParentesco
        {
            get { return _CodigoParentesco; }
            set { _CodigoParentesco = value; }
        }
    }
}
