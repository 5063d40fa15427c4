/*
 * Parses the full text of a land registry note in one fixed layout and fills the ownership,
 * property and charges sections of the same NotaSimple by regular expressions. Procesar first
 * removes page footers, then fills Titularidad, DatosFinca, Cargas and the pending entries, in
 * that order. Each section first cuts a block out of the text between fixed headers such as "-
 * TITULARES ACTUALES:", "- CARGAS:" and "ADVERTENCIAS", and field extractors then search either
 * that block or the whole text. Most field extractors catch their own exceptions and return an
 * empty string or a message, so one unmatched field does not stop the others. Fields that can
 * repeat are joined with ";", and repeated values are dropped.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace Shared.Utiles.InformesJuridicos
{
    public class IJCanovelles : UtilesProcesarNotas
    {
       /// <summary>
       /// Works on pNota in place and returns the same instance. Footers are stripped before any
       /// block is cut, so that a footer falling between two headers does not end up inside a
       /// captured value. Only the footers for pages 1 to 6 are removed.
       /// </summary>
       public NotaSimple Procesar(NotaSimple pNota)
       {
          try
          {
             // quitar indicador de página 
             pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 1", "");
             pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 2", "");
             pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 3", "");
             pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 4", "");
             pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 5", "");
             pNota.TextoCompleto = pNota.TextoCompleto.Replace("http://www.registradores.org Pág. 6", "");

             // Each of these three steps builds a new object for its section, so calling Procesar
             // again on the same note replaces the earlier results.
             ExtraerTitularidades(pNota);
             ExtraerDatosFinca(pNota);
             ExtraerDatosCarga(pNota);
             
             pNota.AsientosPendientesDiario = ExtraerAsientosPendientesDiario(pNota.TextoCompleto);

             return pNota;
          }
          catch (Exception)
          {
             throw;
          }
       }

       /// <summary>
       /// Ownership name, date, notary and title are read only from the ownership block. Folio,
       /// Libro and Tomo are read from the whole text, so they take the first occurrence anywhere
       /// in the note.
       /// </summary>
       private void ExtraerTitularidades(NotaSimple pNota)
       {
          try
          {
             // When either header is missing, this is an empty string. The block-based extractors
             // below then find no match and end up returning an empty string.
             string strBloqueTitularidades = ObtenerBloqueTitularidades(pNota.TextoCompleto);

             pNota.Titularidad = new Titularidad();
             pNota.Titularidad.Bloque = strBloqueTitularidades;
             pNota.Titularidad.Titulares = ExtraerTitulares(strBloqueTitularidades);
             pNota.Titularidad.Fecha = ExtraerFecha(strBloqueTitularidades);
             pNota.Titularidad.Folio = ExtraerFolio(pNota.TextoCompleto);
             pNota.Titularidad.Libro = ExtraerLibro(pNota.TextoCompleto);
             pNota.Titularidad.Tomo = ExtraerTomo(pNota.TextoCompleto);
             pNota.Titularidad.Notario = ExtraerNotario(strBloqueTitularidades);
             pNota.Titularidad.Titulo = ExtraerTitulo(strBloqueTitularidades);

          }
          catch (Exception)
          {
             throw;
          }
       }
       /// <summary>
       /// Coefficient, address and surface are read only from the description block. Idufir and the
       /// cadastral reference try the block first and fall back to the whole text. Seccion is
       /// always set to empty for this layout.
       /// </summary>
       private void ExtraerDatosFinca(NotaSimple pNota)
       {
          try
          {
             pNota.DatosFinca = new DatosFinca();
             pNota.DatosFinca.DescripcionFinca = ExtraerDescripcionFinca(pNota.TextoCompleto);
             pNota.DatosFinca.Coeficiente = ExtraerCoeficienteFinca(pNota.DatosFinca.DescripcionFinca);
             pNota.DatosFinca.Direccion = ExtraerDireccionFinca(pNota.DatosFinca.DescripcionFinca);
             pNota.DatosFinca.NFinca = ExtraerNumeroFinca(pNota.TextoCompleto);
             pNota.DatosFinca.Seccion = string.Empty;
             pNota.DatosFinca.Superficie = ExtraerSuperficieFinca(pNota.DatosFinca.DescripcionFinca);
             pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.DatosFinca.DescripcionFinca);
             // The fallback runs only when the result is empty. An error message returned by
             // ObtenerIdufir has a non-zero length, so it is kept as the value.
             if (pNota.DatosFinca.Idufir.Length == 0) pNota.DatosFinca.Idufir = ObtenerIdufir(pNota.TextoCompleto);
             pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.DatosFinca.DescripcionFinca);
             if (pNota.DatosFinca.ReferenciaCatastral.Length == 0) pNota.DatosFinca.ReferenciaCatastral = ObtenerReferenciaCatastral(pNota.TextoCompleto);
          }

          catch (Exception)
          {
             throw;
          }
       }
       private void ExtraerDatosCarga(NotaSimple pNota)
       {
          try
          {
             // The block starts with the "- CARGAS:" header itself, which must be followed
             // directly by a newline. If the block is not found it is empty, and ExtraerCargas
             // then returns an empty list.
             pNota.BloqueCompletoCargas = ExtraerBloqueCargas(pNota.TextoCompleto);
             pNota.Cargas = new List<Cargas>();
             pNota.Cargas = ExtraerCargas(pNota.BloqueCompletoCargas);
          }
          catch (Exception)
          {
             throw;
          }
       }

       /// <summary>
       /// Returns a fixed text when the note says no documents are pending. Otherwise it returns
       /// whatever follows "Documentos ... nota:" up to the first "---", or an empty string when
       /// there is no match.
       /// </summary>
       private string ExtraerAsientosPendientesDiario(string pNota)
       {
          try
          {
             string strAPendientes = "";
             // ToUpper makes the phrase test case-insensitive whatever the source casing.
             if (pNota.ToUpper().Contains("NO HAY DOCUMENTOS PENDIENTES DE DESPACHO"))
             {
                strAPendientes = "No hay asientos pendientes";
             }
             else
             {
                // There is no Singleline option here, so "." does not cross newlines. That is why
                // the text has its newlines turned into spaces before matching. For example,
                // "Documentos relativos a esta nota:\n Asiento 12 ---" yields "Asiento 12".
                Regex re = new Regex(@"(?<=Documentos.*nota:).*?(?=---)", RegexOptions.IgnoreCase | RegexOptions.Compiled);
                strAPendientes = re.Match(pNota.Replace('\n', ' ')).Value;
                
             }
             return strAPendientes.Trim();
          }
          catch (Exception)
          {
             return "Error al obtener los asientos pendientes.";
          }
       }
       #region TITULARIDAD

       /// <summary>
       /// The lazy match stops at the first "- CARGAS:" after the ownership header, and the header
       /// text stays in the returned block.
       /// </summary>
       private string ObtenerBloqueTitularidades(string pTexto)
       {
          try
          {
             Regex re = new Regex(@"- TITULARES ACTUALES:.*?(?=- CARGAS:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strBloqueTitularidad = re.Match(pTexto).ToString();

             return strBloqueTitularidad;
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerTitulares(string pTitularidad)
       {
          try
          {
             // Only the pattern text of this Regex is used. The static Matches call below passes
             // only IgnoreCase, so "." cannot cross a newline there. Each match is therefore the
             // rest of a line that begins with "Nombre", taken after that line's first colon.
             Regex re = new Regex(@"(?<=\nNombre.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strTitulares = "";

             foreach (Match m in System.Text.RegularExpressions.Regex.Matches(pTitularidad, re.ToString(), RegexOptions.IgnoreCase))
             {
                // Duplicates are skipped by checking whether "value;" already appears in the
                // accumulated string.
                if (!strTitulares.Contains(m.Value.ToString() + ";"))
                   strTitulares += m.ToString() + ";";
             }

             string strTitularesTrim = strTitulares.Trim();
             // This drops the trailing ";". For example, matches " ANA" and " LUIS" give " ANA;
             // LUIS;", then "ANA; LUIS;" after Trim, then "ANA; LUIS". With no matches, Remove(-1)
             // throws and the catch returns an empty string.
             string strTitularesSinUltimoPuntoYComa = strTitularesTrim.Remove(strTitularesTrim.Length - 1);
             return strTitularesSinUltimoPuntoYComa;
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerFecha(string pTexto)
       {
          try
          {
             // This uses the same scheme as ExtraerTitulares: one value per "Fecha del Título"
             // line, with or without the accent, collected without duplicates and joined by ";".
             Regex re = new Regex(@"(?<=Fecha del T[ií]tulo.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strFecha = "";

             foreach (Match m in System.Text.RegularExpressions.Regex.Matches(pTexto, re.ToString(), RegexOptions.IgnoreCase))
             {
                if (!strFecha.Contains(m.Value.ToString() + ";"))
                   strFecha += m.ToString() + ";";
             }

             string strFechaTrim = strFecha.Trim();
             string strFechaSinUltimoPuntoYComa = strFechaTrim.Remove(strFechaTrim.Length - 1);
             return strFechaSinUltimoPuntoYComa;
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerFolio(string pTexto)
       {
          try
          {
             // Singleline lets the value span lines. It is the text between the first "Folio:" and
             // the next "Inscripción:", trimmed.
             Regex re = new Regex(@"(?<=Folio:).*?(?=Inscripción:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strFolio = re.Match(pTexto).ToString();

             return strFolio.Trim();
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerLibro(string pTexto)
       {
          try
          {
             Regex re = new Regex(@"(?<=Libro:).*?(?=Folio:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             // Newlines become spaces here, while ExtraerTomo deletes them outright. So a value
             // broken across lines keeps a space in Libro but is glued together in Tomo.
             string strLibro = re.Match(pTexto.Replace('\n', ' ')).ToString();
             return strLibro.Trim();
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerTomo(string pTexto)
       {
          try
          {
             Regex re = new Regex(@"(?<=Tomo:).*?(?=Libro:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strTomo = re.Match(pTexto.Replace("\n", "")).ToString();
             return strTomo.Trim();
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerNotario(string pTexto)
       {
          try
          {
             // Takes one value per line that begins with "Notario", read after that line's first
             // colon. Values are collected and joined in the same way as the owners.
             Regex re = new Regex(@"(?<=\nNotario.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strNotario = "";

             foreach (Match m in System.Text.RegularExpressions.Regex.Matches(pTexto, re.ToString(), RegexOptions.IgnoreCase))
             {
                if (!strNotario.Contains(m.Value.ToString() + ";"))
                   strNotario += m.ToString() + ";";
             }

             string strNotarioTrim = strNotario.Trim();
             string strNotarioSinUltimoPuntoYComa = strNotarioTrim.Remove(strNotarioTrim.Length - 1);
             return strNotarioSinUltimoPuntoYComa;
          }
          catch (Exception)
          {
             return string.Empty;
          }

       }
       private string ExtraerTitulo(string pTexto)
       {
          try
          {
             // The pattern requires a newline directly before "Título", so "Fecha del Título"
             // lines are not picked up here.
             Regex re = new Regex(@"(?<=\nT[ií]tulo.*:).*?(?=\n)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strTitulo = "";

             foreach (Match m in System.Text.RegularExpressions.Regex.Matches(pTexto, re.ToString(), RegexOptions.IgnoreCase))
             {
                if (!strTitulo.Contains(m.Value.ToString() + ";"))
                   strTitulo += m.ToString() + ";";
             }

             string strTituloTrim = strTitulo.Trim();
             string strTituloSinUltimoPuntoYComa = strTituloTrim.Remove(strTituloTrim.Length - 1);
             return strTituloSinUltimoPuntoYComa;
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       #endregion TITULARIDAD
        
       #region FINCA
       /// <summary>
       /// The block runs from the first "- DESCRIPCION" or "- DESCRIPCIÓN" up to the ownership
       /// header. It therefore depends on that header coming next in the text.
       /// </summary>
       private string ExtraerDescripcionFinca(string pDatosFinca)
       {
          try
          {
             Regex re = new Regex(@"- DESCRIPCI[OÓ]N.*?(?=- TITULARES ACTUALES:)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strDatosFinca = re.Match(pDatosFinca).ToString();

             return strDatosFinca;
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerCoeficienteFinca(string pDatosFinca)
       {
          try
          {
             // Each lookbehind alternative is a way the note introduces a share. The value ends
             // before "por ciento" or before any character followed by " Tiene". Newlines are
             // replaced first so that phrases broken across lines still match.
             Regex re = new Regex(@"(?<=CUOTA.*:|un coeficiente de|COEFICIENTE:.*inmueble:|; particular escalera:|coeficiente.*comunidad del aparcamiento, de|Coeficiente.*escalera.|Coeficiente.*horizontal.).*?(?=por ciento|. Tiene)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strCoeficientes = "";
             pDatosFinca = pDatosFinca.Replace("\n", " ");

             foreach (Match m in System.Text.RegularExpressions.Regex.Matches(pDatosFinca, re.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline))
             {
                if (!strCoeficientes.Contains(m.Value.ToString() + ";"))
                {
                   strCoeficientes += m.ToString() + ";";
                   // Colons are removed from the whole accumulated string each time a value is
                   // added, not only from the new value.
                   strCoeficientes = strCoeficientes.Replace(":", "").Replace("\n", " ");
                }
             }

             string strCoeficienteTrim = strCoeficientes.Trim();
             string strCoeficienteSinUltimoPuntoYComa = strCoeficienteTrim.Remove(strCoeficienteTrim.Length - 1);
             return strCoeficienteSinUltimoPuntoYComa;
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerDireccionFinca(string pDatosFinca)
       {
          try
          {
             // Takes the first span that starts with one of the property-type words and ends
             // before one of the listed phrases. Newlines are turned into spaces only after
             // matching, because Singleline already lets the span cross lines.
             Regex re = new Regex(@"(VIVIENDA|Sitio en|PISO|planta sótano|PLAZA DE).*?(?=, tiene|; es apto|; destinado|. Tiene|, con acceso independiente|; de superficie)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strDireccion = re.Match(pDatosFinca).ToString();
             strDireccion = strDireccion.Replace("\n", " ");

             return strDireccion.Trim();
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerNumeroFinca(string pDatosFinca)
       {
          try
          {
             // The capture stops at the first "de", with any casing. For example, "FINCA NÚMERO:
             // 1234 de ..." gives "1234".
             Regex re = new Regex(@"(?<=FINCA NÚMERO:).*?(?=de)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strDatosFinca = re.Match(pDatosFinca).ToString();

             return strDatosFinca.Trim();
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ExtraerSuperficieFinca(string pDatosFinca)
       {
          try
          {
             string strSuperficies = "";
             string strSuperficieSinUltimoPuntoYComa = "";
             pDatosFinca = pDatosFinca.Replace("\n", " ");
             // IndexOf is case-sensitive, so only the lowercase phrase "superficie construida"
             // selects the built-area patterns. Any other text uses the second pattern list.
             int indice = pDatosFinca.IndexOf("superficie construida");
             if (indice != -1)
             {
                Regex re = new Regex(@"(?<=superf[ií]cie construida de|balcón de).*?(?=, más|, y una superf[ií]cie|, con acceso desde)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (System.Text.RegularExpressions.Match m in re.Matches(pDatosFinca))
                {
                   // Unlike the other multi-value fields, no duplicate check is made here, so a
                   // repeated surface appears twice.
                   strSuperficies += m.ToString() + ";";
                }
                string strSuperficieTrim = strSuperficies.Trim();
                // When nothing matches, Remove(-1) throws and the catch returns an empty string,
                // the same as for the other joined fields.
                strSuperficieSinUltimoPuntoYComa = strSuperficieTrim.Remove(strSuperficieTrim.Length - 1);
             }
             else
             {
                Regex re = new Regex(@"(?<=ocupa la superf[ií]cie de|Ocupa una superf[ií]cie útil de|, y una terraza de|terraza cubierta de|; de superf[ií]cie útil|superf[ií]cie útil de, aproximadamente,|número 17 de|número 39, de|terraza de, aproximadamente,).*?(?=; LINDA:|. LINDA:|, distribuidos|, y LINDA:|, y se compone de vestíbulo|. LINDA,|de superficie, que|, situada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);

                foreach (System.Text.RegularExpressions.Match m in re.Matches(pDatosFinca))
                {
                   strSuperficies += m.ToString() + ";";
                }
                string strSuperficieTrim = strSuperficies.Trim();
                strSuperficieSinUltimoPuntoYComa = strSuperficieTrim.Remove(strSuperficieTrim.Length - 1);
             }

             return strSuperficieSinUltimoPuntoYComa;
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ObtenerIdufir(string pDatosFinca)
       {
          string strIdufir = "";
          try
          {
             // Matches the first run of digits that follows an IDUFIR label, in any of the
             // accepted spellings, and is ended by whitespace, a newline or ")". Dashes, a colon,
             // a newline or an opening parenthesis may sit between the label and the number. For
             // example, "IDUFIR: 123456\n" yields "123456".
             System.Text.RegularExpressions.Match mcString = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((\-|(?!\-))(\s+|(?!\s+))IDUFIR(\s+|(?!\s+))(\-|(?!\-))|Identificador\s+[UÚ]nico\s+(de\s+|(?!de\s+))Finca(s|(?!s))\s+Registral(es|(?!es))|Identificador\s+[UÚ]nico(\s+de\s+(la\s+|(?!la\s+))finca|(?!\s+de\s+(la\s+|(?!la\s+))finca))(\s+\((\s+|)Floti(\s+|)\)|(?!\s+\((\s+|)Floti(\s+|)\))))(\s+|)(\:|(?!\:))(\s+|(?!\s+))(\n|(?!\n))(\(|(?!\())(\s+|(?!\s+)))[0-9]{1,}(?=\s+|\n|\))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
             // A failed match has an empty Value, so strIdufir stays empty in that case.
             if (mcString != null && mcString.Value.Length > 0)
                strIdufir = mcString.Value;

             return strIdufir.TrimEnd().TrimStart();
          }
          catch (Exception)
          {
             return "Error al obtener el Idufir";
          }
       }
       private string ObtenerReferenciaCatastral(string pDatosFinca)
       {
          string strReferenciaCatastral = "";
          try
          {
             // Only the label inside the lookbehind is case-insensitive, through the inline (?i).
             // The code itself must be 14 to 50 uppercase letters, digits, "/" or "-". For
             // example, "Referencia catastral: 1234567AB1234C0001XY." yields the 20-character code
             // before the final dot.
             System.Text.RegularExpressions.Match mcString = System.Text.RegularExpressions.Regex.Match(pDatosFinca, @"(?<=((?i)Ref(er[eèé]ncia|\.)(\s+|)(\n|)(\s+|)ca[td](astral|\.)(\s+|\·|)(\n|)(\s+|\·|)(la|)(\s+|)(\n|)(n[uú]m(ero|(?!ero))|nº|)(\s+|\·|)(\n|)(\s+|\·|)(\:|)(\s+|\·|)(\n|)(\s+|\·|(?!\s+|\·))))[0-9A-Z/-]{14,50}(?=\.|\,|\;|\n|\s+[A-ZÁÉÍÓÚÀÈÌÒÙÄËÏÖÜÂÊÎÔÛÑÇ][a-záéíóúàèìòùäëïöüâêîôûñç]|(\s+\d+){1,5}|(\·){1,20}|\s+y|$)", RegexOptions.Singleline);
             if (mcString != null && mcString.Value.Length > 0)
                strReferenciaCatastral = mcString.Value;
             return strReferenciaCatastral.TrimEnd().TrimStart();
          }
          catch (Exception)
          {
             return "Error al obtener la Referencia Catastral";
          }
       }
       #endregion FINCA
          
       #region CARGAS
       private string ExtraerBloqueCargas(string pTexto)
       {
          try
          {
             // The end marker may be written with or without a space after the newline.
             Regex re = new Regex(@"(- CARGAS:\n).*?(?=\nADVERTENCIAS:|\n ADVERTENCIAS)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strBloqueCargas = re.Match(pTexto).ToString();

             return strBloqueCargas;
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }

       private List<Cargas> ExtraerCargas(string pCargas)
       {
          try
          {
             List<Cargas> lstCargas = new List<Cargas>();
             Cargas Carga;
             // No IgnoreCase option is used. Each charge starts at one of the capitalised keywords
             // and runs until the next keyword, "Documentos" or "---". A keyword that appears
             // inside a charge's own text therefore starts a new entry.
             Regex re = new Regex(@"(Gravada|Mediante|Afecta|Como procedente).*?(?=---|Gravada|Mediante|Afecta|Documentos|Como procedente)", RegexOptions.Compiled | RegexOptions.Singleline); 
             
             pCargas = pCargas.Replace("\n", " ");
             MatchCollection mc = re.Matches(pCargas);
             
             foreach (Match m in mc)
             {
                string strCarga = m.Value.Replace('\n', ' ').Trim();
                if (strCarga.Length > 0)
                {
                   Carga = new Cargas();
                   Carga.Descripcion = strCarga;
                   Carga.Capital = ObtenerCapital(strCarga);
                   Carga.Entidad = ObtenerBancoCarga(strCarga);
                   // Set whenever the word appears anywhere in the charge, with any casing.
                   Carga.Hipoteca = strCarga.ToUpper().Contains("HIPOTECA");
                   Carga.FechaInscripcion = ObtenerFechaInscripcionCarga(strCarga);
                   Carga.FechaEscritura = ObtenerFechaEscrituraCarga(strCarga); 
                   Carga.FechaVencimiento = ObtenerFechaVencimientoCarga(strCarga);
                   Carga.NumeroInscripcion = ObtenerNumeroInscripcion(strCarga);
                   Carga.Notario = ObtenerNotarioCarga(strCarga);
                   Carga.Titulo = ObtenerTituloCarga(strCarga);
                   // Costs are searched only when the charge mentions them. Otherwise the field is
                   // left as an empty string rather than null.
                   if (strCarga.ToUpper().Contains("COSTAS")) Carga.Costas = ObtenerCostas(strCarga); else Carga.Costas = "";

                   lstCargas.Add(Carga);
                }
             }
             
             return lstCargas;
          }
          catch (Exception Ex)
          {
             throw Ex;
          }
       }
       

       private string ObtenerCapital(string pCarga)
       {
          try
          {
             string Capital = "";
             // Matching is case-sensitive. Each field helper takes only the first match in the
             // charge. For example, "la cantidad de 120.000 euros de principal" captures " 120.000
             // euros ", which ends up as "120.000 euros".
             Regex reCapital = new Regex(@"(?<=la cantidad de|respondiendo de|capital prestado|de un préstamo de|por un principal de|resulta ser de).*?(?=, en concepto de límite|de principal|, de intereses|, que recibe en buena| de capital;|, satisfechos por|, del pago de sus|, intereses ordinarios|por un principal de|. b)", RegexOptions.Compiled | RegexOptions.Singleline);

             Capital = reCapital.Match(pCarga.Replace('\n', ' ')).ToString();
             // Every occurrence of the letters "de" inside the captured text is removed, including
             // inside longer words, and not just the word "de".
             Capital = Capital.Replace("de", "").ToString();
             Capital = Capital.Replace("\"", "").ToString();

             return Capital.Trim();
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ObtenerCostas(string pCarga)
       {
          try
          {
             string Costas = "";
             Regex reCostas = new Regex(@"(?<=de la cantidad de|demora; y de|accesorias, y de|gastos resulta ser de|euros, y).*?(?=, en concepto de costas|para costas y gastos|que se fijan.*costas|. Entre)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             
             Costas = reCostas.Match(pCarga.Replace('\n', ' ')).ToString();
             return Costas.Trim();
          }
          catch (Exception)
          {
             return string.Empty;
          }
       }
       private string ObtenerBancoCarga(string pText)
       {
          try
          {
             string Banco = "";
             // Quotes are turned into "#" so that the pattern can treat them as delimiters. For
             // example, a favor de "BANCO X, S.A.", sobre gives "BANCO X, S.A.", because the lazy
             // capture stops at the closing "#,".
             pText = pText.Replace('"', '#');
           
             Regex re = new Regex(@"(?<=a favor de #|a favor del #|a favor de la #|la entidad #|hipoteca a favor de).*?(?=#,|#;|, sobre)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             Banco = re.Match(pText.Replace('\n', ' ')).ToString();
             Banco = Banco.Replace("#", "").ToString();

             return Banco.Trim();
          }
          catch (Exception)
          {
             return "Error al obtener la Entidad";
          }
       }
       private string ObtenerFechaEscrituraCarga(string pText)
       {
          try
          {
             // The date is whatever follows the first matching lead-in, up to the first comma or
             // "; inscritos".
             Regex re = new Regex(@"(?<=escritura.*Granollers, a|escritura.*día|acta.*día|escritura.*otorgada el).*?(?=,|; inscritos)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string pFecha = re.Match(pText.Replace('\n', ' ')).ToString();

             return pFecha.Trim();
          }
          catch (Exception)
          {
             return "Error al obtener la fecha";
          }
       }
       private string ObtenerFechaInscripcionCarga(string pText)
       {
          try
          {
             string pFecha = "";
             // The value may run to the end of the charge text through "$" when no later separator
             // appears.
             Regex re = new Regex(@"(?<=inscripción.*de fecha).*?(?=$|;|, en|, y)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             
             pFecha = re.Match(pText.Replace('\n', ' ')).ToString();
             return pFecha.Trim();
          }
          catch (Exception)
          {
             return "Error al obtener la fecha";
          }
       }
       private string ObtenerFechaVencimientoCarga(string pText)
       {
          try
          {
             // Covers both dates and durations. It stops at the first literal dot or at one of the
             // listed phrases.
             Regex re = new Regex(@"(?<=vencimiento.*día|vencimiento el|amortización.*duración de|el plazo de|vencimiento final el día|vigencia de).*?(?=\.|y el número|cualificado,|; al pago)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string pFecha = re.Match(pText.Replace('\n', ' ')).ToString();

             return pFecha.Trim();
          }
          catch (Exception)
          {
             return "Error al obtener la fecha";
          }
       }
       private string ObtenerNotarioCarga(string pText)
       {
          try
          {
             string strNotario = "";
             // After matching, the listed place text is replaced by a space and the result is
             // trimmed.
             Regex re = new Regex(@"(?<=por el [Nn]otario.*,|ante la Notario|ante el Notario).*?(?=, en|, con|, número|, protocolo|, posteriormente|, el día|;|\. Presentada)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             strNotario = re.Match(pText.Replace('\n', ' ')).ToString();
             strNotario = strNotario.Replace("de Montmeló", " ");  
             
             return strNotario.Trim();
          }
          catch (Exception)
          {
             return "Error al obtener el notario.";
          }
       }
       
       private string ObtenerNumeroInscripcion(string pText)
       {
          try
          {
             // The bare "al" alternative ends the capture at the first "al" anywhere, even inside
             // a word. For example, ", inscripción 3ª, de fecha" gives "3ª".
             Regex re = new Regex(@"(?<=, inscripción|en la inscripción|de la inscripción).*?(?=, de|, obrante|al|, al|de dicha)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
             string strNumInscripcion = re.Match(pText.Replace('\n', ' ')).ToString();
             
             return strNumInscripcion.Trim();
          }
          catch (Exception)
          {
             return "Error al obtener el número de inscripción";
          }
       }
       private string ObtenerTituloCarga(string pText)
       {
          try
          {
             // Returns the first entry of DefinicionTitulos, in its own order, that appears in the
             // charge text ignoring case, and returns it in upper case. When no entry appears,
             // FirstOrDefault returns null.
             return DefinicionTitulos.Cast<string>().Where((string titulo) => pText.ToUpper().Contains(titulo.ToUpper())).Select((string titulo) => titulo.ToUpper()).FirstOrDefault<string>();
          }
          catch (Exception)
          {
             return "Error al obtener el título.";
          }
       }
       
       #endregion CARGAS
    }
}
