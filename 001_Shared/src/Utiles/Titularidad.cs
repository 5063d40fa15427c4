using System;

namespace Shared.Utiles
{
    /// <summary>
    /// Plain data holder for one ownership record; every field is free text, with no parsing or
    /// validation, and any property may be left null.
    /// </summary>
    public class Titularidad
    {
        /// <summary>
        /// Each property only stores and returns its backing field, so setting a value has no side
        /// effects.
        /// </summary>
        private String bloque;
        private String titulares;
        private String titulo;
        private String fecha;
        private String notario;
        private String tomo;
        private String libro;
        private String folio;
        
        /// <summary>
        /// Bloque de titulares
        /// </summary>
        public String Bloque
        {
            set { bloque = value; }
            get { return bloque; }
        }
        /// <summary>
        /// 1, 2 o 5 titular persona
        /// </summary>
        public String Titulares
        {
            set { titulares = value; }
            get { return titulares; }
        }
        /// <summary>
        /// En virtud del título
        /// </summary>
        public String Titulo
        {
            set { titulo = value; }
            get { return titulo; }
        }
        /// <summary>
        /// Con fecha del título
        /// </summary>
        public String Fecha
        {
            set { fecha = value; }
            get { return fecha; }
        }
        /// <summary>
        /// Notario del título
        /// </summary>
        public String Notario
        {
            set { notario = value; }
            get { return notario; }
        }
        /// <summary>
        /// Tomo del libro donde está inscrito del título
        /// </summary>
        public String Tomo
        {
            set { tomo = value; }
            get { return tomo; }
        }
        /// <summary>
        /// Libro donde está inscrito del título
        /// </summary>
        public String Libro
        {
            set { libro = value; }
            get { return libro; }
        }
        /// <summary>
        /// Folio donde está inscrito del título
        /// </summary>
        public String Folio
        {
            set { folio = value; }
            get { return folio; }
        }
    }
}
