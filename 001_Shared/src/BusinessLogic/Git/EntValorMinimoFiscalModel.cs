/*
 * Holds one ValorMinimoFiscal row as plain properties linked to DataTable columns through
 * DataTableColumnAssignation: a municipality id and name, Coeficiente, CoeficienteReductor and a
 * validity window. The window is also exposed through an explicit IVigenciaModel implementation,
 * so the row can be used by code written against that interface.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntValorMinimoFiscalModel : IVigenciaModel
    {
        #region Campos privados
        private int _Id = 0;
        /// <summary>
        /// Nullable, yet initialised to 0 rather than null, so a new instance reports 0 until a
        /// value or null is assigned.
        /// </summary>
        private int? _IdMunicipio = 0;
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// Both coefficients start at 0 and the Municipio name starts as an empty string.
        /// </summary>
        private decimal _Coeficiente = 0;
        private decimal _CoeficienteReductor = 0;
        private string _Municipio = "";
        #endregion

        #region Campos públicos
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdMunicipio")]
        public int? IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("VigenciaDesde")]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("VigenciaHasta")]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Coeficiente")]
        public decimal Coeficiente
        {
            get { return _Coeficiente; }
            set { _Coeficiente = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("CoeficienteReductor")]
        public decimal CoeficienteReductor
        {
            get { return _CoeficienteReductor; }
            set { _CoeficienteReductor = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Municipio")]
        public string Municipio
        {
            get { return _Municipio; }
            set { _Municipio = value; }
        }

        #endregion
        
        #region Implementacion de la interfaz 
        /// <summary>
        /// FechaVigenciaDesde and FechaVigenciaHasta are visible only through an IVigenciaModel
        /// reference. They read straight from VigenciaDesde and VigenciaHasta, both
        /// DateTime.MinValue until set.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde { get { return VigenciaDesde; } }
        DateTime IVigenciaModel.FechaVigenciaHasta { get { return VigenciaHasta; } }
        #endregion
    }
}
