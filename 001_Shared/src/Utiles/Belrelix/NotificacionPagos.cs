/*
 * Writes a list of Notificacion objects to an ASCII text file, one line each in list order. Each
 * line comes from the object's BelrelixNotificacion property and is passed to TextFile.Generar
 * with the given path.
 */
using System.Collections.Generic;
using System.Text;
using System.CodeDom;

namespace Shared.Utiles.Belrelix
{
    public class NotificacionPagos
    {
        private List<Notificacion> _Notificaciones = new List<Notificacion>();
        public List<Notificacion> Notificaciones
        {
            get
            {
                return _Notificaciones;
            }
            set
            {
                _Notificaciones = value;
            }
        }

        public void Generar(string pRuta)
        {
            TextFile notificacion = new TextFile(true);

            foreach (Notificacion lineaPago in this.Notificaciones)
            {
                notificacion.Lineas.Add(lineaPago.BelrelixNotificacion);
            }


            notificacion.Generar(pRuta, Encoding.ASCII);

        }
    }
}
