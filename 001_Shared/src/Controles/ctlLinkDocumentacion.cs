/*
 * Shows one clickable link per extra document of a case file, stacked vertically. When a link is
 * clicked, the control opens it with the system's default handler. Assigning ListaEntFicheroExtra
 * builds the labels at once and reads the case code stored earlier, so CodigoExpediente must be
 * set before the list. Both properties are write-only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using System.Diagnostics;

namespace Shared.Controles
{
    public partial class ctlLinkDocumentacion : UserControl
    {
        public ctlLinkDocumentacion()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Setting the list runs Configurar immediately; a null list makes the foreach in
        /// Configurar throw.
        /// </summary>
        public List<EntFicheroExtraRequest> ListaEntFicheroExtra
        {
            set
            {
                _ListaEntFicheroExtra = value;
                Configurar();                
            }
        }

        public int CodigoExpediente
        {
            set
            {
                _CodigoExpediente = value;                
            }
        }

        List<EntFicheroExtraRequest> _ListaEntFicheroExtra = new List<EntFicheroExtraRequest>();
        int _CodigoExpediente = 0;

        /// <summary>
        /// Each label is placed 25 pixels below the previous one, and the control height becomes
        /// the count times 25. Three files give labels at y 0, 25 and 50 and a height of 75; an
        /// empty list gives a height of 0.
        /// </summary>
        void Configurar()
        {
            int i = 0;
            LinkLabel lbl;
            String textoLink;
            foreach (EntFicheroExtraRequest eDoc in _ListaEntFicheroExtra)
            {
                lbl = new LinkLabel();
                this.Controls.Add(lbl);
                lbl.Text = eDoc.NombreFichero.Value.ToString();
                lbl.Location = new Point(0, (i * 25));
                lbl.Size = new Size(500, 20);
                lbl.Visible = true;

                textoLink = String.Format("www.docs-portal.example/esp/download_doc.asp?hdnFVIDELEGA={0}&hdnFVIEXPEID={1}&hdnFVICODINT={2}&hdnCARCODINT={3}",eDoc.Delegacion.Value.ToString(), _CodigoExpediente, eDoc.CodigoFichero, 4);
                // The whole label text is the clickable area, and the formatted address is stored
                // as the link data that the click handler reads back.
                lbl.Links.Add(0, lbl.Text.Length,   textoLink); 
                lbl.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_LinkClicked);                
                i++;
            }
            this.Size = new Size(this.Size.Width, (i * 25));
        }


        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {            
            // Process.Start passes the stored address to the operating system, which opens it with
            // the default program for that kind of target.
            Process.Start(e.Link.LinkData.ToString());            
        }

        
    }
}
