/*
 * Builds a fixed-layout text file made of one header line, one line per Peticion, and one footer
 * line. The constructor gives the header and the footer the same four fields, and write-only
 * properties fill those fields by index. Generar hands every line to TextFile in that order,
 * passing Encoding.ASCII, which has no codes for ñ or accented letters.
 */
using System.Collections.Generic;
using System.Text;

namespace Shared.Utiles
{
    public class FicheroEquifax
    {

        #region Variables
        TextLine Cabecera= new TextLine(700, ' ');
        private List<Peticion> _Peticiones = new List<Peticion>();
        TextLine Pie= new TextLine(700, ' ');
        #endregion


        #region Contructores

        public FicheroEquifax()
        {

            // The setters below address fields by position, so this Add order fixes the mapping:
            // Campos[0] is Entidad, [1] the date and [2] the count. Reordering these calls would
            // silently move values into other fields.
            Cabecera.Campos.Add(new TextField(0, "", "Entidad"));
            Cabecera.Campos.Add(new TextField(4, "", "Fecha Fichero"));
            Cabecera.Campos.Add(new TextField(12, "", "Nº de Peticiones"));
            Cabecera.Campos.Add(new TextField(18, "", "Filler"));

            Pie.Campos.Add(new TextField(0, "", "Entidad"));
            Pie.Campos.Add(new TextField(4, "", "Fecha Fichero"));
            Pie.Campos.Add(new TextField(12, "", "Nº de Peticiones"));
            Pie.Campos.Add(new TextField(18, "", "Filler"));
        }

        #endregion

        #region Propiedades

        public List<Peticion> Peticiones
        {
            get { return _Peticiones; }
            set { _Peticiones = value; }
        }

        public string Cabecera_Entidad { set { Cabecera.Campos[0].Valor = value; } }

        public string Cabecera_FechaFichero { set { Cabecera.Campos[1].Valor = value; } }

        /// <summary>
        /// Nothing here derives this value from Peticiones.Count, so the caller must set it, and
        /// the footer's copy, to match.
        /// </summary>
        public string Cabecera_NumPeticiones { set { Cabecera.Campos[2].Valor = value; } }

        public string Pie_Entidad { set { Pie.Campos[0].Valor = value; } }

        public string Pie_FechaFichero { set { Pie.Campos[1].Valor = value; } }

        public string Pie_NumPeticiones { set { Pie.Campos[2].Valor = value; } }
       
        #endregion

        #region Métodos Publicos

        public void Generar(string pRutaCompleta)
        {
            TextFile oTextFile = new TextFile(true);
            oTextFile.Lineas.Add(Cabecera);

            // Peticiones has a public setter, so a null list throws NullReferenceException here.
            // An empty list yields only the header and the footer.
            foreach (Peticion p in Peticiones)
                oTextFile.Lineas.Add(p.RegistroPeticion);

            oTextFile.Lineas.Add(Pie);
            oTextFile.Generar(pRutaCompleta, Encoding.ASCII);
        }

        #endregion
    }
}
