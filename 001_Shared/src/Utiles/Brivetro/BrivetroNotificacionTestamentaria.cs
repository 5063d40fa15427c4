/*
 * Builds a fixed-width text file with one header line followed by one line per RegistroExpediente.
 * Callers fill the header and each record through write-only properties, which store values into
 * the TextField entries of a TextLine. Generar then hands the header and each record's line, in
 * list order, to a TextFile and writes it to the given path with Encoding.Default.
 */
using System.Collections.Generic;
using System.Text;

namespace Shared.Utiles.Brivetro
{
    public class BrivetroNotificacionTestamentaria
    {
        private TextLine Cabecera = new TextLine(400, ' ');

        private List<RegistroExpediente> _Registros = new List<RegistroExpediente>();

        /// <summary>
        /// The Cabecera_ setters below reach Campos by index, so this Add order fixes the mapping:
        /// TipoRegistro is index 0 and FechaProceso is index 1.
        /// </summary>
        public BrivetroNotificacionTestamentaria()
        {
            Cabecera.Campos.Add(new TextField(0, "", "TipoRegistro"));
            Cabecera.Campos.Add(new TextField(2, "", "FechaProceso"));
        }

        #region Propiedades

        /// <summary>
        /// The setter swaps the whole list. Generar iterates whatever list is held when it runs,
        /// and a null list makes its foreach throw NullReferenceException.
        /// </summary>
        public List<RegistroExpediente> Registros
        {
            get { return _Registros; }
            set { _Registros = value; }
        }

        public string Cabecera_TipoRegistro
        {
            set { Cabecera.Campos[0].Valor = value; }
        }

        public string Cabecera_FechaProceso
        {
            set { Cabecera.Campos[1].Valor = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// The header always comes first, then the records in the order they sit in Registros. An
        /// empty list yields a file holding only the header line.
        /// </summary>
        public void Generar(string pRuta)
        {
            TextFile oGeneradorTexto = new TextFile(true);

            oGeneradorTexto.Lineas.Add(Cabecera);
            foreach (RegistroExpediente oRegistro in _Registros)
                oGeneradorTexto.Lineas.Add(oRegistro.Datos);
            oGeneradorTexto.Generar(pRuta, Encoding.Default);
        }

        #endregion

    }

    public class RegistroExpediente
    {
        private TextLine _Datos = new TextLine(400, ' ');

        /// <summary>
        /// The first argument rises with every field (0, 2, 11 ... 321), and each setter below
        /// reaches its field by position in Campos. A new field must therefore be added at the
        /// matching index, and every later setter index shifted with it.
        /// </summary>
        public RegistroExpediente()
        {
            _Datos.Campos.Add(new TextField(0, " ", "TipoRegistro"));
            _Datos.Campos.Add(new TextField(2, " ", "IdentificadorPersona"));
            _Datos.Campos.Add(new TextField(11, " ", "ReferenciaExpediente"));
            _Datos.Campos.Add(new TextField(37, " ", "TipoIdentificacion"));
            _Datos.Campos.Add(new TextField(40, " ", "NumeroIdentificacion"));
            _Datos.Campos.Add(new TextField(52, " ", "CodigoRetorno"));
            _Datos.Campos.Add(new TextField(54, " ", "MotivoError"));
            _Datos.Campos.Add(new TextField(56, " ", "NombreFichero"));
            _Datos.Campos.Add(new TextField(306, " ", "Importe"));
            _Datos.Campos.Add(new TextField(321, " ", "Otros"));
        }

        #region Propiedades

        /// <summary>
        /// Read-only access to the whole line, which Generar appends after the header.
        /// </summary>
        public TextLine Datos
        {
            get { return _Datos; }
        }

        public string TipoRegistro
        {
            set { _Datos.Campos[0].Valor = value; }
        }

        public string IdentificadorPersona
        {
            set { _Datos.Campos[1].Valor = value; }
        }

        public string ReferenciaExpediente
        {
            set { _Datos.Campos[2].Valor = value; }
        }

        public string TipoIdentificacion
        {
            set { _Datos.Campos[3].Valor = value; }
        }

        public string NumeroIdentificacion
        {
            set { _Datos.Campos[4].Valor = value; }
        }

        public string CodigoRetorno
        {
            set { _Datos.Campos[5].Valor = value; }
        }

        public string MotivoError
        {
            set { _Datos.Campos[6].Valor = value; }
        }

        public string NombreFichero
        {
            set { _Datos.Campos[7].Valor = value; }
        }

        public string Importe
        {
            set { _Datos.Campos[8].Valor = value; }
        }

        public string Otros
        {
            set { _Datos.Campos[9].Valor = value; }
        }

        #endregion

    }
}
