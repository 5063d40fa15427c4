/*
 * Holds one property's data as a plain serializable record: a type code, a municipality code,
 * total and land values, an ownership percentage, a flag for the habitual home and an acquisition
 * date. Each DataMember property only reads and writes its backing field, with no checks and no
 * derived values.
 */
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria.GIT
{
    [Serializable, DataContract()]
    public class BienInmueble
    {
        //Private Fields
        private int _CodigoTipoBienInmueble = 0;
        /// <summary>
        /// Stored exactly as set. Nothing here limits it to a range or links it to ValorTotal, so
        /// its scale (such as 50 or 0.5 for half) depends on whatever fills it.
        /// </summary>
        private decimal _PorcentajeTitularidad = 0;
        private decimal _ValorTotal = 0;
        private bool _ViviendaHabitual = false;
        /// <summary>
        /// Kept separate from ValorTotal; the class never compares the two or computes one from the
        /// other.
        /// </summary>
        private decimal _ValorSuelo = 0;
        private int _CodigoMunicipio = 0;
        /// <summary>
        /// An instance whose date was never set reports DateTime.MinValue, so readers need to test
        /// for that value before using the date.
        /// </summary>
        private DateTime _FechaAdquisicion = System.DateTime.MinValue;

        //Constructors
        #region Constructors
        public BienInmueble()
        { }
        #endregion

        //Public Fields
        #region Public Propierties
        [DataMember]
        public int CodigoTipoBienInmueble
        {
            get { return _CodigoTipoBienInmueble; }
            set { _CodigoTipoBienInmueble = value; }
        }

        [DataMember]
        public decimal ValorTotal
        {
            get { return _ValorTotal; }
            set { _ValorTotal = value; }
        }

        [DataMember]
        public decimal PorcentajeTitularidad
        {
            get { return _PorcentajeTitularidad; }
            set { _PorcentajeTitularidad = value; }
        }

        [DataMember]
        public bool ViviendaHabitual
        {
            get { return _ViviendaHabitual; }
            set { _ViviendaHabitual = value; }
        }

        [DataMember]
        public int CodigoMunicipio
        {
            get { return _CodigoMunicipio; }
            set { _CodigoMunicipio = value; }

        }
        [DataMember]
        public decimal ValorSuelo
        {
            get { return _ValorSuelo; }
            set { _ValorSuelo = value; }
        }

        [DataMember]
        public DateTime FechaAdquisicion
        {
            get { return _FechaAdquisicion; }
            set { _FechaAdquisicion = value; }
        }

        #endregion

    }
}
