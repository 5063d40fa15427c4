/*
 * Plain data holders for a text document and the pieces taken from it. NotaSimple keeps the whole
 * text together with a Titularidad, a DatosFinca, a list of Cargas and two further text blocks.
 * None of these classes parse or validate anything; they only store what a caller assigns. Every
 * value except Hipoteca is kept as a string, including dates, areas and amounts.
 */
using System.Collections.Generic;

namespace Shared.Utiles
{
    /// <summary>
    /// Only TextoCompleto is set at construction. Titularidad, DatosFinca, Cargas and the two text
    /// blocks stay null until a caller assigns them, so readers must check for null before
    /// dereferencing.
    /// </summary>
    public class NotaSimple
    {
        #region Propiedades
        /// <summary>
        /// Completo, incluido campo firma
        /// </summary>
        private string _TextoCompleto;
        public string TextoCompleto
        {
            get { return _TextoCompleto; }
            set { _TextoCompleto = value; }
        }

        private Titularidad _Titularidad;
        public Titularidad Titularidad
        {
            get { return _Titularidad; }
            set { _Titularidad = value; }
        }

        private DatosFinca _DatosFinca;
        public DatosFinca DatosFinca
        {
            get { return _DatosFinca; }
            set { _DatosFinca = value; }
        }

        /// <summary>
        /// Unlike the lists in Respuesta_OK_Equifax and its sibling containers, this list has no
        /// initializer. Cargas is therefore null, not empty, on a new instance, and Add works only
        /// after a list has been assigned.
        /// </summary>
        private List<Cargas> _Cargas;
        public List<Cargas> Cargas
        {
            get { return _Cargas; }
            set { _Cargas = value; }
        }

        private string _AsientosPendientesDiario;
        public string AsientosPendientesDiario
        {
            get { return _AsientosPendientesDiario; }
            set { _AsientosPendientesDiario = value; }
        }

        /// <summary>
        /// This block is stored apart from the Cargas list, and nothing here keeps the two
        /// consistent with each other.
        /// </summary>
        private string _BloqueCompletoCargas;
        public string BloqueCompletoCargas
        {
            get { return _BloqueCompletoCargas; }
            set { _BloqueCompletoCargas = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The argument is stored without checks, so a null or empty text is accepted.
        /// </summary>
        public NotaSimple(string pTextoCompleto)
        {
            TextoCompleto = pTextoCompleto;
        }
        #endregion

    }

    /// <summary>
    /// Every member is a string, so Superficie and Coeficiente keep exactly the text they were
    /// given and must be parsed before any arithmetic.
    /// </summary>
    public class DatosFinca
    {

        #region Propiedades
        private string _Direccion;
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        private string _NFinca;
        public string NFinca
        {
            get { return _NFinca; }
            set { _NFinca = value; }
        }

        private string _Seccion;
        public string Seccion
        {
            get { return _Seccion; }
            set { _Seccion = value; }
        }

        private string _DescripcionFinca;
        public string DescripcionFinca
        {
            get { return _DescripcionFinca; }
            set { _DescripcionFinca = value; }
        }

        private string _Superficie;
        public string Superficie
        {
            get { return _Superficie; }
            set { _Superficie = value; }
        }

        private string _Coeficiente;
        public string Coeficiente
        {
            get { return _Coeficiente; }
            set { _Coeficiente = value; }
        }

        private string _Idufir;
        public string Idufir
        {
            get { return _Idufir; }
            set { _Idufir = value; }
        }


        private string _ReferenciaCatastral;
        public string ReferenciaCatastral
        {
            get { return _ReferenciaCatastral; }
            set { _ReferenciaCatastral = value; }
        }
        #endregion

    }

    /// <summary>
    /// Describes one entry of NotaSimple.Cargas. The dates are strings, so sorting by
    /// FechaInscripcion orders the entries as text, not by date; for example, "10/01/2020" sorts
    /// before "9/12/2019".
    /// </summary>
    public class Cargas
    {
        #region Propiedades
        /// <summary>
        /// Descripción cargas
        /// </summary>
        private string _Titulo;
        public string Titulo
        {
            get { return _Titulo; }
            set { _Titulo = value; }
        }

        private string _FechaEscritura;
        public string FechaEscritura
        {
            get { return _FechaEscritura; }
            set { _FechaEscritura = value; }
        }

        private string _FechaInscripcion;
        public string FechaInscripcion
        {
            get { return _FechaInscripcion; }
            set { _FechaInscripcion = value; }
        }

        private string _FechaVencimiento;
        public string FechaVencimiento
        {
            get { return _FechaVencimiento; }
            set { _FechaVencimiento = value; }
        }

        private string _Notario;
        public string Notario
        {
            get { return _Notario; }
            set { _Notario = value; }
        }

        private string _Entidad;
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        /// <summary>
        /// This is the only non-string member, and it reads false unless a caller sets it.
        /// </summary>
        private bool _Hipoteca;
        public bool Hipoteca
        {
            get { return _Hipoteca; }
            set { _Hipoteca = value; }
        }

        private string _Descripcion;
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Capital and Costas are text, so "1.000,00" and "1000" are different values here. Convert
        /// them before comparing or adding them.
        /// </summary>
        private string _Capital;
        public string Capital
        {
            get { return _Capital; }
            set { _Capital = value; }
        }

        private string _Costas;
        public string Costas
        {
            get { return _Costas; }
            set { _Costas = value; }
        }


        private string _NumeroInscripcion;
        public string NumeroInscripcion
        {
            get { return _NumeroInscripcion; }
            set { _NumeroInscripcion = value; }
        }

        #endregion

    }
}
