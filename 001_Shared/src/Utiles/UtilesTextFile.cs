using System;
using System.Text;
using System.IO;

namespace Shared.Utiles
{
    public static class UtilesTextFile
    {
        /// <summary>
        /// Método utilizado para añadir una linea al final del fichero de texto
        /// </summary>
        /// <param name="fullname">Ruta completa del fichero</param>
        /// <param name="text">Linea a añadir</param>
        public static void AddTextLine(String fullname,String text)
        {
            // The file is created if it is missing, and the line always ends with the platform
            // newline.
            StreamWriter outFile = new StreamWriter(fullname, true);
            outFile.WriteLine(text);
            outFile.Close();
        }
        /// <summary>
        /// Método utilizado para añadir una linea al principio del fichero de texto
        /// </summary>
        /// <param name="fullname">Ruta completa del fichero</param>
        /// <param name="text">Linea a añadir</param>
        public static void InsertLine(String fullname, String text)
        {
            // The whole file is loaded into memory, so the cost grows with file size.
            string innerText = "";
            using (StreamReader read = new StreamReader(fullname))
            {
                innerText = read.ReadToEnd();
            }
            // The inserted line ends in CRLF whatever line endings the rest of the file uses.
            innerText = innerText.Insert(0, text + "\r\n");
            // Opening without append already truncates the file, so this first writer only leaves
            // it empty before the rewrite.
            using (StreamWriter write = new StreamWriter(fullname)) { write.Flush(); }
            // This writes with the default UTF-8 encoding, which may differ from the encoding the
            // file was read with.
            using (StreamWriter write = new StreamWriter(fullname)) { write.Write(innerText); }
        }
        /// <summary>
        /// Método utilizado para obtener el texto contenido en un fichero de texto (TXT)
        /// </summary>
        /// <param name="pRuta">Ruta donde se encuentra el fichero</param>
        /// <returns>Texto contenido en el fichero</returns>
        public static String ReadTextFileAsString(String pRuta)
        {
            String sResultado = "";
            StreamReader reader = new StreamReader(pRuta);
            sResultado = reader.ReadToEnd();
            reader.Close();
            return sResultado;
        }
        /// <summary>
        /// Método utilizado para obtener un objeto StreamReader donde leer el texto contenido en un fichero de texto (TXT)
        /// </summary>
        /// <param name="pRuta">Ruta donde se encuentra el fichero</param>
        /// <returns>Objeto StreamReader para leer</returns>
        public static StreamReader Read(String pRuta)
        {
            // The caller owns the returned reader and must dispose it, or the file stays locked.
            StreamReader sResultado = new StreamReader(pRuta);
            return sResultado;
        }

        /// <summary>
        /// Método utilizado para generar un fichero en una ruta determinada
        /// </summary>
        /// <param name="pRuta">Ruta donde generar el fichero, incluido el nombre del fichero a crear y su extensión</param>
        /// <param name="pData">Contenido del fichero</param>
        public static void WriteFile(String pRuta, String pData, Encoding encod = null, bool append =true)
        {
            StreamWriter w = null;
            if (encod != null)
                w = new StreamWriter(pRuta, append, encod);
            else
                w = new StreamWriter(pRuta, append);
            w.Write(pData);
            w.Close();
        }

        /// <summary>
        /// Swaps upper- and lower-case Ñ and Ç for N and C, then rewrites the file in the given
        /// encoding. Other accented letters are left unchanged.
        /// </summary>
        public static void CleanWrongCharForSepa(String pRuta, System.Text.Encoding encoding)
        {
            try
            {
                // The file is read with default detection, which assumes UTF-8 when there is no
                // BOM.
                string data = ReadTextFileAsString(pRuta);

                //Limpiamos
                data = data.Replace("Ñ", "N");
                data = data.Replace("Ç", "C");
                data = data.Replace("ñ", "n");
                data = data.Replace("ç", "c");

                //Sobreescribimos
                File.Delete(pRuta);
                WriteFile(pRuta, data, encoding);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
