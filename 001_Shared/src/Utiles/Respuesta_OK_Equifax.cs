/*
 * Holds a parsed successful response: a CabeceraRespuesta, a list of PeticionRespuesta and a
 * PieRespuesta. The container creates all three members at construction, so a new instance has an
 * empty list and a default header and footer. The header and footer carry validation attributes
 * from Generic.Validation. Attributes are only metadata and take effect only where some code reads
 * them, so assigning a property here never triggers them.
 */
using System;
using System.Collections.Generic;
using Generic.Validation;

namespace Shared.Utiles
{
    public class Respuesta_OK_Equifax
    {
        #region Variables
        private CabeceraRespuesta _CabeceraRespuesta = new CabeceraRespuesta();
        private List<PeticionRespuesta> _PeticionesRespuesta = new List<PeticionRespuesta>();
        private PieRespuesta _PieRespuesta = new PieRespuesta();
        #endregion

        #region Contructores
        public Respuesta_OK_Equifax()
        { }

        #endregion

        #region Propiedades

        /// <summary>
        /// The setter accepts null, which would make iteration over PeticionesRespuesta throw.
        /// </summary>
        public List<PeticionRespuesta> PeticionesRespuesta
        {
            get { return _PeticionesRespuesta; }
            set { _PeticionesRespuesta = value; }
        }

        public CabeceraRespuesta CabeceraRespuesta
        {
            get { return _CabeceraRespuesta; }
            set { _CabeceraRespuesta = value; }
        }

        public PieRespuesta PieRespuesta
        {
            get { return _PieRespuesta; }
            set { _PieRespuesta = value; }
        }

        #endregion
    }

    /// <summary>
    /// Ten plain properties with no logic. The DateTime members read as DateTime.MinValue, and the
    /// rest read as null or zero until set.
    /// </summary>
    public class PeticionRespuesta
    {
        #region Variables
        private string _Referencia;
        private string _Localizador;
        private DateTime _FechaAlta;
        private string _Titular;
        private DateTime _FechaFinalizacion;
        private string _IndicadorPositiva;
        /// <summary>
        /// Unlike Facturacion_Equifax, this class has no sign field next to NumeroNotas.
        /// </summary>
        private int _NumeroNotas;
        private string _URL;
        private string _UsuarioPeticion;
        /// <summary>
        /// This is the same double type as Facturacion_Equifax.ImporteBruto, so values can be
        /// copied between the two without conversion.
        /// </summary>
        private double _ImporteBruto;
        #endregion

        #region Contructores
        public PeticionRespuesta()
        {

        }
        #endregion

        #region Propiedades
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        public string Localizador
        {
            get { return _Localizador; }
            set { _Localizador = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public string Titular
        {
            get { return _Titular; }
            set { _Titular = value; }
        }

        public DateTime FechaFinalizacion
        {
            get { return _FechaFinalizacion; }
            set { _FechaFinalizacion = value; }
        }

        public string IndicadorPositiva
        {
            get { return _IndicadorPositiva; }
            set { _IndicadorPositiva = value; }
        }

        public int NumeroNotas
        {
            get { return _NumeroNotas; }
            set { _NumeroNotas = value; }
        }

        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        public string UsuarioPeticion
        {
            get { return _UsuarioPeticion; }
            set { _UsuarioPeticion = value; }
        }

        public double ImporteBruto
        {
            get { return _ImporteBruto; }
            set { _ImporteBruto = value; }
        }

        #endregion
    }

    /// <summary>
    /// This class has the same three members as PieRespuesta, but the two are unrelated types. One
    /// cannot be assigned to the other; values must be copied member by member.
    /// </summary>
    public class CabeceraRespuesta
    {
        #region Variables
        private string _Entidad;
        private DateTime _FechaFichero;
        private int _NumeroPeticiones;
        #endregion

        #region Propiedades

        /// <summary>
        /// StringLengthValidator is given 4, but the property itself accepts a string of any
        /// length, or null.
        /// </summary>
        [StringLengthValidator(4)]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        public DateTime FechaFichero
        {
            get { return _FechaFichero; }
            set { _FechaFichero = value; }
        }

        /// <summary>
        /// The int setter accepts any value, including negatives, whatever this attribute declares.
        /// </summary>
        [IsNumericValidator()]
        public int NumeroPeticiones
        {
            get { return _NumeroPeticiones; }
            set { _NumeroPeticiones = value; }
        }

        #endregion
    }

    /// <summary>
    /// The footer is kept separate from CabeceraRespuesta, and nothing here checks that the two
    /// agree.
    /// </summary>
    public class PieRespuesta
    {
        #region Variables
        private string _Entidad;
        private DateTime _FechaFichero;
        private int _NumeroPeticiones;
        #endregion

        #region Propiedades

        [StringLengthValidator(4)]
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        public DateTime FechaFichero
        {
            get { return _FechaFichero; }
            set { _FechaFichero = value; }
        }

        [IsNumericValidator()]
        public int NumeroPeticiones
        {
            get { return _NumeroPeticiones; }
            set { _NumeroPeticiones = value; }
        }

        #endregion
    }

}
