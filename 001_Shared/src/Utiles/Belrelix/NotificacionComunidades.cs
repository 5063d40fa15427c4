/*
 * Collects NotificacionComunidad records. In Generar, it adds each record's
 * BelrelixNotificacionComunidades line to a TextFile in list order, then writes that file to the
 * given path in ASCII, the same way CierreNotificacionProvision does.
 */
using System.Collections.Generic;
using System.Text;

namespace Shared.Utiles.Belrelix
{
    public class NotificacionComunidades
    {
        private List<NotificacionComunidad> _NotificacionesComunidades = new List<NotificacionComunidad>();

     
        public List<NotificacionComunidad> NotificacionesComunidades
        {
            get { return _NotificacionesComunidades; }
            set { _NotificacionesComunidades = value; }
        }

        /// <param name="pRuta"></param>
        public void Generar(string pRuta)
        {
            TextFile texto = new TextFile(true);

            foreach (NotificacionComunidad lNotificacion in this.NotificacionesComunidades)
                texto.Lineas.Add(lNotificacion.BelrelixNotificacionComunidades);

            texto.Generar(pRuta, Encoding.ASCII);
        
        }   


    }
}
