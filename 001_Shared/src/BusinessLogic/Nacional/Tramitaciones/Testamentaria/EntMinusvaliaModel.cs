/*
 * Holds one row as typed values: an int band from MinusvaliaDesde to MinusvaliaHasta, a decimal
 * ImporteReduccion, a validity period, and the community and province codes and names. Each
 * property is paired with a column through DataTableColumnAssignation. CCAA and Provincia use
 * CAUNOMBRE and PRONOMBRE, the same column names that EntInteresDemoraModel takes from its joined
 * community and province tables. The class is data only, with no checks between its values.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntMinusvaliaModel
    {
        /// <summary>
        /// Defaults are zero, an empty string and DateTime.MinValue, so an unset field reads as a
        /// real zero or as the earliest possible date.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoCCAA = 0;
        /// <summary>
        /// Both codes are int here, while EntInteresDemoraModel keeps its province code as a
        /// string, so province codes from the two classes need conversion before comparison.
        /// </summary>
        private int _CodigoProvincia = 0;
        private string _Descripcion = "";
        /// <summary>
        /// The band uses whole numbers: with 33 and 64, a value of 50 lies inside it. Nothing here
        /// enforces that Desde is not above Hasta.
        /// </summary>
        private int _MinusvaliaDesde = 0;
        private int _MinusvaliaHasta = 0;
        private decimal _ImporteReduccion = 0;
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private string _CCAA = "";
        private string _Provincia = "";


        #region Constructor
        public EntMinusvaliaModel()
        { }
        #endregion

        #region propiedades

        [DataMember]
       [DataTableColumnAssignation("MINCODIGO")]
        public int Codigo
        {
            set { _Codigo = value; }
            get { return _Codigo; }
        }

        [DataMember]
        [DataTableColumnAssignation("MINCODCCA")]
        public int CodigoCCAA
        {
            set { _CodigoCCAA = value; }
            get { return _CodigoCCAA; }
        }

        [DataMember]
        [DataTableColumnAssignation("MINCODPRV")]
        public int CodigoProvincia
        {
            set { _CodigoProvincia = value; }
            get { return _CodigoProvincia; }
        }

        [DataMember]
        [DataTableColumnAssignation("MINDESCRI")]
        public string Descripcion
        {
            set { _Descripcion = value; }
            get { return _Descripcion; }
        }

        [DataMember]
        [DataTableColumnAssignation("MINVALDES")]
        public int MinusvaliaDesde
        {
            set { _MinusvaliaDesde = value; }
            get { return _MinusvaliaDesde; }
        }

        [DataMember]
        [DataTableColumnAssignation("MINVALHAS")]
        public int MinusvaliaHasta
        {
            set { _MinusvaliaHasta = value; }
            get { return _MinusvaliaHasta; }
        }

        [DataMember]
        [DataTableColumnAssignation("MINIMPRED")]
        public decimal ImporteReduccion
        {
            set { _ImporteReduccion = value; }
            get { return _ImporteReduccion; }
        }

        /// <summary>
        /// These name properties sit between ImporteReduccion and the dates. With DataMember and no
        /// Order set, data-contract serialization orders members alphabetically, so their place in
        /// the declaration does not change the output.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CAUNOMBRE")]
        public string CCAA
        {
            set { _CCAA = value; }
            get { return _CCAA; }
        }

        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Provincia
        {
            set { _Provincia = value; }
            get { return _Provincia; }
        }

        [DataMember]
        [DataTableColumnAssignation("MINVIGDES")]
        public DateTime VigenciaDesde
        {
            set { _VigenciaDesde = value; }
            get { return _VigenciaDesde; }
        }

        [DataMember]
        [DataTableColumnAssignation("MINVIGHAS")]
        public DateTime VigenciaHasta
        {
            set { _VigenciaHasta = value; }
            get { return _VigenciaHasta; }
        }

        #endregion
    }
}
