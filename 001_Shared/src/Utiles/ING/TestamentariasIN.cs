/*
 * Writes a 300-column ASCII text file of petitions: a header line, one line per Peticion in list
 * order, then a footer line. TestamentariasIN owns the header and footer and fills their fields
 * through positional setters. Each Peticion builds its own line with five fields at fixed start
 * columns, which are also set by position.
 */
using System.Collections.Generic;

namespace Shared.Utiles.ING
{
    public class TestamentariasIN
    {
        #region  "Variables"
        private List<Peticion> _Peticiones = new List<Peticion>();

        #endregion

        #region "Valores Fijos"
        private TextLine Cabecera = new TextLine(300, ' ');
        private TextLine Pie = new TextLine(300, ' ');

        #endregion

        #region "Constructor"
        /// <summary>
        /// Header fields start at 0, 3 and 11, which gives TipoRegistro 3 columns and FechaProceso
        /// 8, with NIFEmpresa taking the rest. The Cabecera setters use indices 0 to 2 in this add
        /// order.
        /// </summary>
        public TestamentariasIN()
        {
            this.Cabecera.Campos.Add(new TextField(0, "", "TipoRegistro"));
            this.Cabecera.Campos.Add(new TextField(3, "", "FechaProceso"));
            this.Cabecera.Campos.Add(new TextField(11, "", "NIFEmpresa"));

            // In the footer, Entidad takes columns 0 to 2 and NumeroRegistros starts at 3. The Pie
            // setters use indices 0 and 1.
            this.Pie.Campos.Add(new TextField(0, "", "Entidad"));
            this.Pie.Campos.Add(new TextField(3, "", "NumeroRegistros"));
        }

        #endregion

        #region "Propiedades"
        public List<Peticion> Peticiones
        {
            get
            {
                return _Peticiones;
            }
            set
            {
                _Peticiones = value;
            }
        }

        public string Cabecera_TipoRegistro
        {
            set
            {
                this.Cabecera.Campos[0].Valor = value;
            }
        }
        public string Cabecera_FechaProceso
        {
            set
            {
                this.Cabecera.Campos[1].Valor = value;
            }
        }
        public string Cabecera_NIFEmpresa
        {
            set
            {
                this.Cabecera.Campos[2].Valor = value;
            }
        }


        public string Pie_Entidad
        {
            set
            {
                this.Pie.Campos[0].Valor = value;
            }
        }
        /// <summary>
        /// Generar does not take this from Peticiones.Count. The footer shows whatever was last set
        /// here, or stays empty.
        /// </summary>
        public string Pie_NumeroRegistros
        {
            set
            {
                this.Pie.Campos[1].Valor = value;
            }
        }

        #endregion

        /// <summary>
        /// A null Peticiones list throws in the loop, and an empty one gives just the header and
        /// footer. Encoding.ASCII writes any non-ASCII character as '?'.
        /// </summary>
        public void Generar(string pRuta)
        {
            var wFichero = new TextFile(true);

            wFichero.Lineas.Add(Cabecera);
            foreach (var wPeticion in Peticiones)
                wFichero.Lineas.Add(wPeticion.TestamentariaPeticion);
            wFichero.Lineas.Add(Pie);
            wFichero.Generar(pRuta, System.Text.Encoding.ASCII);
        }
    }

    public class Peticion
    {
        private TextLine _Peticion = new TextLine(300, ' ');

        /// <summary>
        /// Start columns 0, 3, 18, 21 and 24 give widths of 3, 15, 3 and 3, with FechaFallecimiento
        /// taking the rest of the line. Each field starts as one space. The setters reach the
        /// fields by this add order, indices 0 to 4, and store values without padding or cutting.
        /// </summary>
        public Peticion()
        {
            this._Peticion.Campos.Add(new TextField(0, " ", "TipoRegistro"));
            this._Peticion.Campos.Add(new TextField(3, " ", "NumeroExpediente"));
            this._Peticion.Campos.Add(new TextField(18, " ", "Estado"));
            this._Peticion.Campos.Add(new TextField(21, " ", "ContratadoServiciosAdicionales"));
            this._Peticion.Campos.Add(new TextField(24, " ", "FechaFallecimiento"));
        }

        public TextLine TestamentariaPeticion
        {
            get
            {
                return _Peticion;
            }
        }

        public string TipoRegistro
        {
            set
            {
                this._Peticion.Campos[0].Valor = value;
            }
        }
        public string NumeroExpediente
        {
            set
            {
                this._Peticion.Campos[1].Valor = value;
            }
        }
        public string Estado
        {
            set
            {
                this._Peticion.Campos[2].Valor = value;
            }
        }
        public string ContratadoServiciosAdicionales
        {
            set
            {
                this._Peticion.Campos[3].Valor = value;
            }
        }
        public string FechaFallecimiento
        {
            set
            {
                this._Peticion.Campos[4].Valor = value;
            }
        }
    }
}
