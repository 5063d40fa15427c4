/*
 * Writes a 300-column client file as ASCII text: a header line, one line per Cliente in list
 * order, then a footer line. Each Cliente holds five fields at fixed start columns, and its
 * setters cut each value to fit before the next field starts.
 */
using System.Collections.Generic;


namespace Shared.Utiles.DormeLor
{
    public class DormeLorClientes
    {
        /// <summary>
        /// Both lines are private and no fields are ever added to them, so the header and footer
        /// hold no field values.
        /// </summary>
        private TextLine Cabecera = new TextLine(300, ' ');
        private List<Cliente> _Clientes = new List<Cliente>();
        private TextLine Pie = new TextLine(300, ' ');

        #region Constructor
        public DormeLorClientes()
        {
        }
        #endregion

        #region "Propiedades"
        public List<Cliente> Clientes
        {
            get
            {
                return _Clientes;
            }
            set
            {
                _Clientes = value;
            }
        }

        #endregion

        /// <summary>
        /// An empty Clientes list gives a file with just the header and footer. Encoding.ASCII
        /// writes any non-ASCII character as '?'.
        /// </summary>
        public void Generar(string pRuta)
        {
            var wFichero = new TextFile(true);

            wFichero.Lineas.Add(Cabecera);
            foreach (var wPeticion in Clientes)
                wFichero.Lineas.Add(wPeticion.ClienteText);
            wFichero.Lineas.Add(Pie);
            wFichero.Generar(pRuta, System.Text.Encoding.ASCII);
        }
    }

    public class Cliente
    {
        private TextLine _Cliente = new TextLine(300, ' ');

        public Cliente()
        {
            // Start columns 0, 107, 123, 180 and 196 leave gaps between fields. The setter limits
            // of 20, 12, 4, 14 and 60 keep each value clear of the next field: for example, 180 +
            // 14 = 194, which ends before Email at 196, and 196 + 60 = 256, which fits within 300.
            this._Cliente.Campos.Add(new TextField(0, " ", "ExpedienteBanco"));
            this._Cliente.Campos.Add(new TextField(107, " ", "DNICliente"));
            this._Cliente.Campos.Add(new TextField(123, " ", "Gestoria"));
            this._Cliente.Campos.Add(new TextField(180, " ", "Telefono"));
            this._Cliente.Campos.Add(new TextField(196, " ", "Email"));
        }

        public TextLine ClienteText
        {
            get
            {
                return _Cliente;
            }
        }

        /// <summary>
        /// Each setter cuts the value to at most its length; a shorter value is kept whole. A null
        /// value throws.
        /// </summary>
        public string ExpedienteBanco
        {
            set
            {
                this._Cliente.Campos[0].Valor = (value.Length > 20 ? value.Substring(0, 20) : value);
            }
        }

        public string DNICliente
        {
            set
            {
                this._Cliente.Campos[1].Valor = (value.Length > 12 ? value.Substring(0, 12) : value);
            }
        }

        public string Gestoria
        {
            set
            {
                // For example, "G12345" is stored as "G123".
                this._Cliente.Campos[2].Valor = (value.Length > 4 ? value.Substring(0, 4) : value);
            }
        }

        public string Telefono
        {
            set
            {
                this._Cliente.Campos[3].Valor = (value.Length > 14 ? value.Substring(0, 14) : value);
            }
        }

        public string Email
        {
            set
            {
                this._Cliente.Campos[4].Valor = (value.Length > 60 ? value.Substring(0, 60) : value);
            }
        }
    }
}
