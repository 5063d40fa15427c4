/*
 * Plain data holder for one coefficient row. Each property carries a DataTableColumnAssignation
 * attribute naming its source column, and those names match the Fields of
 * EntCoeficienteValorCatastralRequest, including MUNNOMBRE from the joined municipality table. The
 * properties pass values straight to and from private fields with no checks. Serializable lets the
 * backing fields travel through runtime serialization, while data contract serialization uses only
 * the DataMember properties.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntCoeficienteValorCatastralModel
    {
        #region PROPIEDADES PRIVADAS
       
        /// <summary>
        /// Numeric fields start at 0 and strings at String.Empty, so an instance that was never
        /// filled from a row reads as zero or empty rather than null.
        /// </summary>
        private Int32 _Codigo = 0;
        private Int32 _CodigoMunicipio = 0;
        /// <summary>
        /// Both validity dates default to DateTime.MinValue. VigenciaHasta has no
        /// RequiredFieldValidator in the matching request, so MinValue is what it holds whenever no
        /// end date has been assigned.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// Coeficiente and CoeficienteReductor are decimal, matching the DbType.Decimal Fields of
        /// the request.
        /// </summary>
        private decimal _Coeficiente = 0;
        private decimal _CoeficienteReductor = 0;

        private String _Municipio = String.Empty;

        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntCoeficienteValorCatastralModel()
        {

        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        [DataMember()]
        [DataTableColumnAssignation("COCCODIGO")]
        public Int32 Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("COCCODMUN")]
        public Int32 CodigoMunicipio
        {
            get
            {
                return _CodigoMunicipio;
            }
            set
            {
                _CodigoMunicipio = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("COCVIGDES")]
        public DateTime VigenciaDesde
        {
            get
            {
                return _VigenciaDesde;
            }
            set
            {
                _VigenciaDesde = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("COCVIGHAS")]
        public DateTime VigenciaHasta
        {
            get
            {
                return _VigenciaHasta;
            }
            set
            {
                _VigenciaHasta = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("COCCOEFIC")]
        public decimal Coeficiente
        {
            get
            {
                return _Coeficiente;
            }
            set
            {
                _Coeficiente = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("COCCOERED")]
        public decimal CoeficienteReductor
        {
            get
            {
                return _CoeficienteReductor;
            }
            set
            {
                _CoeficienteReductor = value;
            }
        }

        /// <summary>
        /// Municipio is not a COC column. It maps to MUNNOMBRE, so it has a source column only in
        /// results that include the join on INTMUNICI.
        /// </summary>
        [DataMember()]
        [DataTableColumnAssignation("MUNNOMBRE")]
        public String Municipio
        {
            get
            {
                return _Municipio;
            }
            set
            {
                _Municipio = value;
            }
        }
        

        #endregion GETTERS Y SETTERS
    }
}
