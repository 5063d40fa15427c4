/*
 * Represents one request record as a fixed-layout text line of 27 fields. The constructor adds the
 * fields in a fixed order, and the write-only properties set each field by its index in that
 * order. RegistroPeticion exposes the line itself, which FicheroEquifax.Generar writes between its
 * header and footer.
 */
namespace Shared.Utiles
{
    public class Peticion
    {
        #region Variables
        /// <summary>
        /// This line is built once per Peticion and never replaced, so every value set below lands
        /// in this single line.
        /// </summary>
        TextLine _Peticion = new TextLine(700, ' ');

        #endregion

        #region Contructores

        /// <summary>
        /// The first TextField argument rises from 0 to 695 in the same order as these Add calls.
        /// Each setter below depends on this order; for example, Observaciones writes Campos[21],
        /// the 22nd field added. Inserting a field in the middle would shift every later setter
        /// onto the wrong field.
        /// </summary>
        public Peticion()
        {
            _Peticion.Campos.Add(new TextField(0, " ", "Entidad"));
            _Peticion.Campos.Add(new TextField(4, " ", "Usuario"));
            _Peticion.Campos.Add(new TextField(12, " ", "Referencia"));
            _Peticion.Campos.Add(new TextField(52, " ", "Tipo de Persona"));
            _Peticion.Campos.Add(new TextField(53, " ", "CIF-NIF"));
            _Peticion.Campos.Add(new TextField(63, " ", "Nombre/Razón Social"));
            _Peticion.Campos.Add(new TextField(173, " ", "Producto"));
            _Peticion.Campos.Add(new TextField(175, " ", "Indicador de Resumen"));
            _Peticion.Campos.Add(new TextField(176, " ", "Tipo de Respuesta"));
            _Peticion.Campos.Add(new TextField(177, " ", "Indicador de Fincas"));
            _Peticion.Campos.Add(new TextField(178, " ", "Máximo de Fincas"));
            _Peticion.Campos.Add(new TextField(182, " ", "Dirección"));
            _Peticion.Campos.Add(new TextField(292, " ", "Municipio"));
            _Peticion.Campos.Add(new TextField(352, " ", "Código Postal"));
            _Peticion.Campos.Add(new TextField(357, " ", "Provincia"));
            _Peticion.Campos.Add(new TextField(359, " ", "Localidad"));
            _Peticion.Campos.Add(new TextField(409, " ", "Nº Registro"));
            _Peticion.Campos.Add(new TextField(413, " ", "Finca"));
            _Peticion.Campos.Add(new TextField(428, " ", "Tomo"));
            _Peticion.Campos.Add(new TextField(435, " ", "Libro"));
            _Peticion.Campos.Add(new TextField(442, " ", "Folio"));
            _Peticion.Campos.Add(new TextField(449, " ", "Observaciones"));
            _Peticion.Campos.Add(new TextField(669, " ", "Cuenta"));
            _Peticion.Campos.Add(new TextField(689, " ", "Indicador de Urgente"));
            _Peticion.Campos.Add(new TextField(690, " ", "Tipo de Cargo"));
            _Peticion.Campos.Add(new TextField(691, " ", "Oficina"));
            // This last field, index 26, has no setter in this class, so it keeps the value the
            // constructor gave it.
            _Peticion.Campos.Add(new TextField(695, " ", "Filler"));
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Returns the live line, not a copy. Changing a property after the line has been added to
        /// a TextFile alters what that file writes.
        /// </summary>
        public TextLine RegistroPeticion { get { return _Peticion; } }

        /// <summary>
        /// These properties are write-only. To read a value back, go through
        /// RegistroPeticion.Campos using the same index.
        /// </summary>
        public string Entidad { set { _Peticion.Campos[0].Valor = value; } }

        public string Usuario { set { _Peticion.Campos[1].Valor = value; } }

        public string Referencia { set { _Peticion.Campos[2].Valor = value; } }

        public string TipoPersona { set { _Peticion.Campos[3].Valor = value; } }

        public string CIFNIF { set { _Peticion.Campos[4].Valor = value; } }

        public string NombreRazonSocial { set { _Peticion.Campos[5].Valor = value; } }

        public string Producto { set { _Peticion.Campos[6].Valor = value; } }

        public string IndicadorResumen { set { _Peticion.Campos[7].Valor = value; } }

        public string TipoRespuesta { set { _Peticion.Campos[8].Valor = value; } }

        public string IndicadorFincas { set { _Peticion.Campos[9].Valor = value; } }

        public string MaximoNumFincas { set { _Peticion.Campos[10].Valor = value; } }

        public string Direccion { set { _Peticion.Campos[11].Valor = value; } }

        public string Municipio { set { _Peticion.Campos[12].Valor = value; } }

        public string CodigoPostal { set { _Peticion.Campos[13].Valor = value; } }

        public string Provincia { set { _Peticion.Campos[14].Valor = value; } }

        public string Localidad { set { _Peticion.Campos[15].Valor = value; } }

        public string NumRegistro { set { _Peticion.Campos[16].Valor = value; } }

        public string Finca { set { _Peticion.Campos[17].Valor = value; } }

        public string Tomo { set { _Peticion.Campos[18].Valor = value; } }

        public string Libro { set { _Peticion.Campos[19].Valor = value; } }

        public string Folio { set { _Peticion.Campos[20].Valor = value; } }

        public string Observaciones { set { _Peticion.Campos[21].Valor = value; } }

        public string Cuenta { set { _Peticion.Campos[22].Valor = value; } }

        public string IndicadorUrgente { set { _Peticion.Campos[23].Valor = value; } }

        public string TipoCargo { set { _Peticion.Campos[24].Valor = value; } }

        public string Oficina { set { _Peticion.Campos[25].Valor = value; } }

        #endregion
    }
}
