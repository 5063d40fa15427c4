/*
 * Holds one row of fee data as typed values: an amount band bounded by ImporteDesde and
 * ImporteHasta, a set of other decimal amounts, three int counts, and a procedencia code with its
 * name. Each property is paired through DataTableColumnAssignation with a column name, and those
 * names match the ones EntHonorariosRequest gives its Field objects, so both classes describe the
 * same row. Procedencia is paired with PRONOMBRE. The request reads that column from DGTPROCED
 * through its join on HONCODPRO, not from TESHONORA. The class is data only. Under the data
 * contract only the DataMember properties are serialized, while binary serialization works on the
 * private fields.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntHonorariosModel
    {
        /// <summary>
        /// Every field starts at zero or an empty string, so a value that was never assigned reads
        /// the same as a stored zero, and this class alone cannot tell the two apart.
        /// </summary>
        private int _Codigo = 0;
        /// <summary>
        /// ImporteDesde and ImporteHasta bound a band, and nothing here checks that Desde is not
        /// above Hasta: a row with 5000 and 1000 is held exactly as given.
        /// </summary>
        private decimal _ImporteDesde = 0;
        private decimal _ImporteHasta = 0;
        private decimal _ImporteBase = 0;
        /// <summary>
        /// The three counts are int while every amount is decimal, so a count such as 3 carries no
        /// fraction and an amount such as 1250.50 keeps its decimals.
        /// </summary>
        private int _NumeroIntervinientes = 0;
        private decimal _HonorariosInterviniente = 0;
        private decimal _HonorariosCausante = 0;
        private int _NumeroFincas = 0;
        private decimal _HonorariosFinca = 0;
        private decimal _AsistenciaFirma = 0;
        private decimal _DeclaracionHerederosAbogado = 0;
        private decimal _DeclaracionHerederosNotaria = 0;
        private decimal _RelacionPrivada = 0;
        private decimal _OtrosAJD = 0;
        private decimal _VisitaAsesoramiento = 0;
        private decimal _ImporteHorasVisita = 0;
        /// <summary>
        /// CodigoProcedencia holds the value that EntHonorariosRequest joins against
        /// DGTPROCED.PROCODIGO. Procedencia carries the name that join supplies, and it keeps its
        /// empty default when nothing fills it.
        /// </summary>
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";

        #region constructor

        /// <summary>
        /// No field needs an argument, so an instance can be created empty and filled property by
        /// property.
        /// </summary>
        public EntHonorariosModel()
        { }

        #endregion

        #region propiedades

        /// <summary>
        /// HONCODIGO is the column whose Field in EntHonorariosRequest has its first three flags
        /// set to true, unlike every other column.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("HONCODIGO")]
        public int Codigo
        {
            set { _Codigo = value; }
            get { return _Codigo; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONIMPDES")]
        public decimal ImporteDesde
        {
            set { _ImporteDesde = value; }
            get { return _ImporteDesde; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONIMPHAS")]
        public decimal ImporteHasta
        {
            set { _ImporteHasta = value; }
            get { return _ImporteHasta; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONIMPBAS")]
        public decimal ImporteBase
        {
            set { _ImporteBase = value; }
            get { return _ImporteBase; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONNUMINT")]
        public int NumeroIntervinientes
        {
            set { _NumeroIntervinientes = value; }
            get { return _NumeroIntervinientes; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONIMPINT")]
        public decimal HonorariosInterviniente
        {
            set { _HonorariosInterviniente = value; }
            get { return _HonorariosInterviniente; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONIMPCAU")]
        public decimal HonorariosCausante
        {
            set { _HonorariosCausante = value; }
            get { return _HonorariosCausante; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONNUMFIN")]
        public int NumeroFincas
        {
            set { _NumeroFincas = value; }
            get { return _NumeroFincas; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONIMPFIN")]
        public decimal HonorariosFinca
        {
            set { _HonorariosFinca = value; }
            get { return _HonorariosFinca; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONASIFIR")]
        public decimal AsistenciaFirma
        {
            set { _AsistenciaFirma = value; }
            get { return _AsistenciaFirma; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONDECABO")]
        public decimal DeclaracionHerederosAbogado
        {
            set { _DeclaracionHerederosAbogado = value; }
            get { return _DeclaracionHerederosAbogado; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONDECNOT")]
        public decimal DeclaracionHerederosNotaria
        {
            set { _DeclaracionHerederosNotaria = value; }
            get { return _DeclaracionHerederosNotaria; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONRELPRI")]
        public decimal RelacionPrivada
        {
            set { _RelacionPrivada = value; }
            get { return _RelacionPrivada; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONOTRAJD")]
        public decimal OtrosAJD
        {
            set { _OtrosAJD = value; }
            get { return _OtrosAJD; }
        }
   
        [DataMember]
        [DataTableColumnAssignation("HONIMPVIS")]
        public decimal VisitaAsesoramiento
        {
            set { _VisitaAsesoramiento = value; }
            get { return _VisitaAsesoramiento; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONHORVIS")]
        public decimal ImporteHorasVisita
        {
            set { _ImporteHorasVisita = value; }
            get { return _ImporteHorasVisita; }
        }

        [DataMember]
        [DataTableColumnAssignation("HONCODPRO")]
        public int CodigoProcedencia
        {
            set { _CodigoProcedencia = value; }
            get { return _CodigoProcedencia; }
        }

        /// <summary>
        /// PRONOMBRE here is a DGTPROCED column. EntInteresDemoraModel uses the same column name
        /// for a name from INTPROVIN, so the column name alone does not identify its source table.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            set { _Procedencia = value; }
            get { return _Procedencia; }
        }

        #endregion
    }
}
