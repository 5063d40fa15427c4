/*
 * Builds fixed-width 48-character records for provision closures and writes them as ASCII lines to
 * a file. Each CierreNotificacion owns one TextLine with three named fields whose starting values
 * (nine zeros, eight zeros and 31 spaces) fill the line exactly; its write-only setters replace
 * the first two fields. CierreNotificacionProvision keeps a list of these records and, in Generar,
 * adds each record's line to a TextFile in list order before writing it to the given path.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Shared.Utiles.Belrelix
{
    public class CierreNotificacionProvision
    {
        private List<CierreNotificacion> _NotificacionesProvision = new List<CierreNotificacion>();

        public List<CierreNotificacion> NotificacionesProvision
        {
            get { return _NotificacionesProvision; }
            set { _NotificacionesProvision = value; }
        }

        public void Generar(string pRuta)
        {
            TextFile texto = new TextFile(true);

            foreach (CierreNotificacion lNotificacion in this._NotificacionesProvision)
                texto.Lineas.Add(lNotificacion.BelrelixCierreNotificacion);

            texto.Generar(pRuta, Encoding.ASCII);
        
        }   
    }

    public class CierreNotificacion
    {
        #region Atributos
        private TextLine _Notificacion = new TextLine(48, ' ');
        #endregion Atributos

        #region Constructores
        public CierreNotificacion()
        {
            _Notificacion.Campos.Add(new TextField(0, this.FormatearCantidadNumerica("", 9), "NumeroDeProvisionDeFondos"));
            _Notificacion.Campos.Add(new TextField(9, this.FormatearCantidadNumerica("", 8), "FechaCierreProvision"));
            _Notificacion.Campos.Add(new TextField(17, string.Concat(Enumerable.Repeat(" ", 31)), "Filler"));           
        }
        #endregion Constructores

        #region Propiedades

        public TextLine BelrelixCierreNotificacion
        {
            get { return this._Notificacion; }
        }

        public long NumeroDeProvisionDeFondos
        {
            // N0 puts in group separators, which are then stripped and the result zero-padded. For
            // example 12345 gives "12,345", then "000012345". A value over 9 digits is
            // not truncated by this code.
            set { _Notificacion.Campos[0].Valor = this.FormatearCantidadNumerica(value.ToString("N0", CultureInfo.InvariantCulture), 9); }
        }

        public string FechaCierreProvision
        {
            // Unlike the number, the date is stored exactly as given, with no zero-padding or
            // length check.
            set { _Notificacion.Campos[1].Valor = value; }
        }
        #endregion Propiedades

        #region Metodos
        private string FormatearCantidadNumerica(string pCadena, int numMaxPosiciones)
        {
            try
            {
                // Strips commas and dots, then left-pads with zeros; input already at or past the
                // width comes back unchanged, e.g. "" with width 9 gives "000000000".
                string strPrecio = pCadena.Replace(",", "").Replace(".", "");
                strPrecio = strPrecio.PadLeft(numMaxPosiciones, '0');

                return strPrecio;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion Metodos
    }
}
