/*
 * Holds a parsed billing response: a CabeceraFacturacion_Equifax header and a list of
 * Facturacion_Equifax records. The container creates both members at construction, so readers get
 * a default header and an empty list before anything is filled in. These classes only store values
 * and do no conversion or checks.
 */
using System;
using System.Collections.Generic;

namespace Shared.Utiles
{
    public class Respuesta_Facturacion_Equifax
    {
        #region Variables
        private CabeceraFacturacion_Equifax _CabeceraFacturacion_Equifax= new CabeceraFacturacion_Equifax();
        private List<Facturacion_Equifax> _Facturacion_Equifax = new List<Facturacion_Equifax>();


        #endregion

        #region Contructores
        public Respuesta_Facturacion_Equifax()
        {

        }

        #endregion

        #region Propiedades
        public CabeceraFacturacion_Equifax CabeceraFacturacion_Equifax
        {
            get { return _CabeceraFacturacion_Equifax; }
            set { _CabeceraFacturacion_Equifax = value; }
        }

        /// <summary>
        /// The setter accepts null, so the empty list from the initializer is not guaranteed to
        /// remain.
        /// </summary>
        public List<Facturacion_Equifax> Facturacion_Equifax
        {
            get { return _Facturacion_Equifax; }
            set { _Facturacion_Equifax = value; }
        }
        #endregion

    }

    public class CabeceraFacturacion_Equifax
    {
        #region Variables
        private string _Entidad;
        private DateTime _FechaFichero;
        /// <summary>
        /// This value is independent of Facturacion_Equifax.Count, so a caller that needs the two
        /// to agree must compare them explicitly.
        /// </summary>
        private int _NumeroRegistros;
        #endregion

        #region Propiedades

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

        public int NumeroRegistros
        {
            get { return _NumeroRegistros; }
            set { _NumeroRegistros = value; }
        }

        #endregion
    }

    /// <summary>
    /// Each record has fourteen plain properties and no logic. The string fields SignoNumeroNotas
    /// and SignoImporte sit beside the numeric NumeroNotas and ImporteBruto, and nothing here
    /// combines each pair.
    /// </summary>
    public class Facturacion_Equifax
    {
        #region Variables
        private string _Entidad;
        private string _Usuario;
        private string _Referencia;
        /// <summary>
        /// FechaCargo and FechaAlta read as DateTime.MinValue until they are assigned.
        /// </summary>
        private DateTime _FechaCargo;
        private string _Concepto;
        private string _DescripcionConcepto;
        private string _SignoNumeroNotas;
        private int _NumeroNotas;
        private string _SignoImporte;
        /// <summary>
        /// This is a double, unlike the decimal Importe of DetalleFacturaLanrario. Moving a value
        /// between the two needs an explicit cast, and a double stores values such as 0.10 only
        /// approximately.
        /// </summary>
        private double _ImporteBruto;
        private DateTime _FechaAlta;
        /// <summary>
        /// Registro, Titular and Localizador share their names with members of PeticionRespuesta,
        /// but nothing here links records of the two classes.
        /// </summary>
        private string _Registro;
        private string _Titular;
        private string _Localizador;
        #endregion

        #region Propiedades
        public string Entidad
        {
            get { return _Entidad; }
            set { _Entidad = value; }
        }

        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }

        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        public DateTime FechaCargo
        {
            get { return _FechaCargo; }
            set { _FechaCargo = value; }
        }

        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        public string DescripcionConcepto
        {
            get { return _DescripcionConcepto; }
            set { _DescripcionConcepto = value; }
        }

        public string SignoNumeroNotas
        {
            get { return _SignoNumeroNotas; }
            set { _SignoNumeroNotas = value; }
        }

        public int NumeroNotas
        {
            get { return _NumeroNotas; }
            set { _NumeroNotas = value; }
        }

        public string SignoImporte
        {
            get { return _SignoImporte; }
            set { _SignoImporte = value; }
        }

        public double ImporteBruto
        {
            get { return _ImporteBruto; }
            set { _ImporteBruto = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public string Registro
        {
            get { return _Registro; }
            set { _Registro = value; }
        }

        public string Titular
        {
            get { return _Titular; }
            set { _Titular = value; }
        }

        public string Localizador
        {
            get { return _Localizador; }
            set { _Localizador = value; }
        }

        #endregion

    }

}
