/*
 * Builds two kinds of fixed-width expense files and reads a semicolon-separated file into records.
 * AV and REL each own a 46-character header line and a 16-character footer line, both filled
 * through positional setters, plus a list of 252-character request lines (AvanceGasto or
 * RelacionGasto, which share one layout). Their generate methods write the header, the list's
 * lines in order and then the footer through TextFile with Encoding.Default. Each setter writes to
 * Campos by index, so the order in which each constructor adds its fields decides which property
 * fills which slot. CC.GetAB turns each data line of a file into an AB record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Shared.Utiles.DraveTro
{
    /// <summary>
    /// Holds one record per data line read by CC.GetAB, which sets all eleven fields. The defaults
    /// (MinValue date, empty strings, zero amount) remain only on objects built some other way.
    /// </summary>
    public class AB
    {
        public DateTime fecha = DateTime.MinValue;
        public string gestor = "";
        public string oficina = "";
        public string entidad = "";
        public string agencia = "";
        public string d1 = "";
        public string d2 = "";
        public string oper = "";
        public string fase = "";
        public string @not = "";
        public decimal importe = 0;
    }

    /// <summary>
    /// A holder of public fields only, with empty-string, zero and MinValue defaults. The amount
    /// appears both as text in importe and as a decimal in ImporteProvision.
    /// </summary>
    public class ListaMail
    {
        public string tipo = "";
        public DateTime fecha = DateTime.MinValue;
        public string importe = "";
        public string expediente = "";
        public string Error = "";
        public string NombreFichero = "";
        public string MailTexto = "";
        public decimal ImporteProvision = 0;
    }

    public class AV
    {

        /// <summary>
        /// This field is public, unlike in REL, so callers can change header fields directly as
        /// well as through the setters. Start columns 0, 3, 6, 13, 24 and 45 in a 46-column line
        /// give widths of 3, 3, 7, 11, 21 and 1.
        /// </summary>
        public TextLine Cabecera = new TextLine(46, ' ');
        private List<AvanceGasto> _AvancesGasto = new List<AvanceGasto>();

        /// <summary>
        /// A 16-column footer: fields at 0, 3 and 10 give widths of 3, 7 and 6.
        /// </summary>
        public TextLine Pie = new TextLine(16, ' ');

        #region "Constructor"
        /// <summary>
        /// Header and footer fields start empty. The setters below depend on this add order: header
        /// indices 0 to 5 and footer indices 0 to 2.
        /// </summary>
        public AV()
        {
            this.Cabecera.Campos.Add(new TextField(0, "", "IdLinea"));
            this.Cabecera.Campos.Add(new TextField(3, "", "CodigoOrigen"));
            this.Cabecera.Campos.Add(new TextField(6, "", "Identificador"));
            this.Cabecera.Campos.Add(new TextField(13, "", "FechaEnvio"));
            this.Cabecera.Campos.Add(new TextField(24, "", "ImporteTotalFichero"));
            this.Cabecera.Campos.Add(new TextField(45, "", "TipoRelacion"));


            this.Pie.Campos.Add(new TextField(0, "", "IdLinea"));
            this.Pie.Campos.Add(new TextField(3, "", "ReferenciaOperacion"));
            this.Pie.Campos.Add(new TextField(10, "", "NumeroPeticiones"));
        }

        #endregion

        #region "Propiedades"
        /// <summary>
        /// The setter replaces the whole list. GenerarAvanceGasto reads the list of the AV object
        /// passed to it, which need not be this one.
        /// </summary>
        public List<AvanceGasto> AvancesGasto
        {
            get
            {
                return _AvancesGasto;
            }
            set
            {
                _AvancesGasto = value;
            }
        }



        /// <summary>
        /// Each header setter writes one slot by index, matching the constructor order. The value
        /// is stored as given, with no padding or cutting here.
        /// </summary>
        public string Cabecera_IdLinea
        {
            set
            {
                this.Cabecera.Campos[0].Valor = value;
            }
        }
        public string Cabecera_CodigoOrigen
        {
            set
            {
                this.Cabecera.Campos[1].Valor = value;
            }
        }
        public string Cabecera_Identificador
        {
            set
            {
                this.Cabecera.Campos[2].Valor = value;
            }
        }
        public string Cabecera_FechaEnvio
        {
            set
            {
                this.Cabecera.Campos[3].Valor = value;
            }
        }
        public string Cabecera_ImporteTotalFichero
        {
            set
            {
                this.Cabecera.Campos[4].Valor = value;
            }
        }
        public string Cabecera_TipoRelacion
        {
            set
            {
                this.Cabecera.Campos[5].Valor = value;
            }
        }


        public string Pie_IdLinea
        {
            set
            {
                this.Pie.Campos[0].Valor = value;
            }
        }
        public string Pie_ReferenciaOperacion
        {
            set
            {
                this.Pie.Campos[1].Valor = value;
            }
        }
        /// <summary>
        /// This value is not taken from the list count. The footer shows whatever was last set
        /// here, or stays empty.
        /// </summary>
        public string Pie_NumeroPeticiones
        {
            set
            {
                this.Pie.Campos[2].Valor = value;
            }
        }

        #endregion

        /// <summary>
        /// The header and footer come from the object the method is called on, while the request
        /// lines come from AvanceGastos. Calling av.GenerarAvanceGasto(ruta, av) keeps them on one
        /// object. A null AvanceGastos throws in the loop.
        /// </summary>
        public void GenerarAvanceGasto(string pRuta, AV AvanceGastos)
        {
            var wFichero = new TextFile(true);

            wFichero.Lineas.Add(Cabecera);
            // Each request adds its own line in list order. An empty list gives a file with just
            // the header and footer.
            foreach (var wPeticion in AvanceGastos.AvancesGasto)
            {
                wFichero.Lineas.Add(wPeticion.PeticionAvanceGasto);
            }
            wFichero.Lineas.Add(Pie);

            // Encoding.Default depends on the runtime: it is the system ANSI code page on .NET
            // Framework and UTF-8 on .NET Core and later. Non-ASCII names can therefore be written
            // with different bytes than in the ASCII files that other generators write.
            wFichero.Generar(pRuta, Encoding.Default);
        }

    }

    /// <summary>
    /// Uses the same header, footer and generation scheme as AV, but for RelacionGasto lines. Here
    /// Cabecera and Pie are private, so they can only be changed through the setters.
    /// </summary>
    public class REL
    {

        private TextLine Cabecera = new TextLine(46, ' ');
        private List<RelacionGasto> _RelacionesGasto = new List<RelacionGasto>();
        private TextLine Pie = new TextLine(16, ' ');
        #region "Constructor"
        /// <summary>
        /// Adds the same fields at the same columns as AV. The setter indices below depend on this
        /// order.
        /// </summary>
        public REL()
        {
            this.Cabecera.Campos.Add(new TextField(0, "", "IdLinea"));
            this.Cabecera.Campos.Add(new TextField(3, "", "CodigoOrigen"));
            this.Cabecera.Campos.Add(new TextField(6, "", "Identificador"));
            this.Cabecera.Campos.Add(new TextField(13, "", "FechaEnvio"));
            this.Cabecera.Campos.Add(new TextField(24, "", "ImporteTotalFichero"));
            this.Cabecera.Campos.Add(new TextField(45, "", "TipoRelacion"));

            this.Pie.Campos.Add(new TextField(0, "", "IdLinea"));
            this.Pie.Campos.Add(new TextField(3, "", "ReferenciaOperacion"));
            this.Pie.Campos.Add(new TextField(10, "", "NumeroPeticiones"));
        }
        #endregion

        #region "Propiedades"
        public List<RelacionGasto> RelacionesGasto
        {
            get
            {
                return _RelacionesGasto;
            }
            set
            {
                _RelacionesGasto = value;
            }
        }

        public string Cabecera_IdLinea
        {
            set
            {
                this.Cabecera.Campos[0].Valor = value;
            }
        }
        public string Cabecera_CodigoOrigen
        {
            set
            {
                this.Cabecera.Campos[1].Valor = value;
            }
        }
        public string Cabecera_Identificador
        {
            set
            {
                this.Cabecera.Campos[2].Valor = value;
            }
        }
        public string Cabecera_FechaEnvio
        {
            set
            {
                this.Cabecera.Campos[3].Valor = value;
            }
        }
        public string Cabecera_ImporteTotalFichero
        {
            set
            {
                this.Cabecera.Campos[4].Valor = value;
            }
        }
        public string Cabecera_TipoRelacion
        {
            set
            {
                this.Cabecera.Campos[5].Valor = value;
            }
        }


        public string Pie_IdLinea
        {
            set
            {
                this.Pie.Campos[0].Valor = value;
            }
        }
        public string Pie_ReferenciaOperacion
        {
            set
            {
                this.Pie.Campos[1].Valor = value;
            }
        }
        /// <summary>
        /// This value is not taken from RelacionesGasto. The footer shows whatever count the caller
        /// last set.
        /// </summary>
        public string Pie_NumeroPeticiones
        {
            set
            {
                this.Pie.Campos[2].Valor = value;
            }
        }
        #endregion

        /// <summary>
        /// As in AV, the header and footer belong to this instance and the lines come from
        /// RelacionGastoss. Pass the same object to get a consistent file. An empty list gives just
        /// the header and footer.
        /// </summary>
        public void GenerarRelacionGasto(string pRuta, REL RelacionGastoss)
        {
            var wFichero = new TextFile(true);
            wFichero.Lineas.Add(Cabecera);
            foreach (var wPeticion in RelacionGastoss.RelacionesGasto)
            {
                wFichero.Lineas.Add(wPeticion.PeticionRelacionGasto);
            }
            wFichero.Lineas.Add(Pie);
            // Uses the same runtime-dependent Encoding.Default as GenerarAvanceGasto.
            wFichero.Generar(pRuta, Encoding.Default);
        }

    }

    /// <summary>
    /// One 252-column request line. RelacionGasto uses an identical layout.
    /// </summary>
    public class AvanceGasto
    {

        private TextLine _AvanceGasto = new TextLine(252, ' ');

        /// <summary>
        /// Widths follow from the start columns: IdLinea 3, entity 5, office 5, control digits 3,
        /// product type 3, account 9, original office 5, surnames 41, first name 26, provision
        /// amount 21, notary 51, protocol 7, concept 21, reference 11, declared base 21 and request
        /// amount 20 (232 + 20 = 252). All fields start empty, and the setters reach them by this
        /// add order, indices 0 to 15.
        /// </summary>
        public AvanceGasto()
        {
            this._AvanceGasto.Campos.Add(new TextField(0, "", "IdLinea"));
            this._AvanceGasto.Campos.Add(new TextField(3, "", "PrestamoEntidad"));
            this._AvanceGasto.Campos.Add(new TextField(8, "", "PrestamoOficina"));
            this._AvanceGasto.Campos.Add(new TextField(13, "", "PrestamoDigitosControl"));
            this._AvanceGasto.Campos.Add(new TextField(16, "", "PrestamoTipoProducto"));
            this._AvanceGasto.Campos.Add(new TextField(19, "", "PrestamoCuenta"));
            this._AvanceGasto.Campos.Add(new TextField(28, "", "PrestamoOficinaOriginal"));
            this._AvanceGasto.Campos.Add(new TextField(33, "", "PrestamoAfavorApellidos"));
            this._AvanceGasto.Campos.Add(new TextField(74, "", "PrestamoAfavorNombre"));
            this._AvanceGasto.Campos.Add(new TextField(100, "", "ImporteProvisionFondos"));
            this._AvanceGasto.Campos.Add(new TextField(121, "", "NombreNotario"));
            this._AvanceGasto.Campos.Add(new TextField(172, "", "Protocolo"));
            this._AvanceGasto.Campos.Add(new TextField(179, "", "ConceptoPeticion"));
            this._AvanceGasto.Campos.Add(new TextField(200, "", "IdNuestraReferenciaGestion"));
            this._AvanceGasto.Campos.Add(new TextField(211, "", "BaseDeclaradaOperacion"));
            this._AvanceGasto.Campos.Add(new TextField(232, "", "ImportePeticion"));

        }

        public TextLine PeticionAvanceGasto
        {
            get
            {
                return _AvanceGasto;
            }
        }

        /// <summary>
        /// Setters store each value as given at the slot index set by the constructor. Nothing here
        /// pads or cuts values to the widths listed above.
        /// </summary>
        public string IdLinea
        {
            set
            {
                this._AvanceGasto.Campos[0].Valor = value;
            }
        }
        public string PrestamoEntidad
        {
            set
            {
                this._AvanceGasto.Campos[1].Valor = value;
            }
        }
        public string PrestamoOficina
        {
            set
            {
                this._AvanceGasto.Campos[2].Valor = value;
            }
        }
        public string PrestamoDigitosControl
        {
            set
            {
                this._AvanceGasto.Campos[3].Valor = value;
            }
        }
        public string PrestamoTipoProducto
        {
            set
            {
                this._AvanceGasto.Campos[4].Valor = value;
            }
        }
        /// <summary>
        /// This is the only request field with a getter. It returns the value last stored in slot
        /// 5.
        /// </summary>
        public string PrestamoCuenta
        {
            get
            {
                return this._AvanceGasto.Campos[5].Valor;
            }
            set
            {
                this._AvanceGasto.Campos[5].Valor = value;
            }
        }
        public string PrestamoOficinaOriginal
        {
            set
            {
                this._AvanceGasto.Campos[6].Valor = value;
            }
        }
        public string PrestamoAfavorApellidos
        {
            set
            {
                this._AvanceGasto.Campos[7].Valor = value;
            }
        }
        public string PrestamoAfavorNombre
        {
            set
            {
                this._AvanceGasto.Campos[8].Valor = value;
            }
        }
        public string ImporteProvisionFondos
        {
            set
            {
                this._AvanceGasto.Campos[9].Valor = value;
            }
        }
        public string NombreNotario
        {
            set
            {
                this._AvanceGasto.Campos[10].Valor = value;
            }
        }
        public string Protocolo
        {
            set
            {
                this._AvanceGasto.Campos[11].Valor = value;
            }
        }
        public string ConceptoPeticion
        {
            set
            {
                this._AvanceGasto.Campos[12].Valor = value;
            }
        }
        public string IdNuestraReferenciaGestion
        {
            set
            {
                this._AvanceGasto.Campos[13].Valor = value;
            }
        }
        public string BaseDeclaradaOperacion
        {
            set
            {
                this._AvanceGasto.Campos[14].Valor = value;
            }
        }
        public string ImportePeticion
        {
            set
            {
                this._AvanceGasto.Campos[15].Valor = value;
            }
        }

    }

    /// <summary>
    /// Has the same 252-column layout, field order and setters as AvanceGasto, but its lines are
    /// read by REL instead of AV.
    /// </summary>
    public class RelacionGasto
    {

        private TextLine _RelacionGasto = new TextLine(252, ' ');

        /// <summary>
        /// The add order must match the setter indices below, 0 to 15.
        /// </summary>
        public RelacionGasto()
        {
            this._RelacionGasto.Campos.Add(new TextField(0, "", "IdLinea"));
            this._RelacionGasto.Campos.Add(new TextField(3, "", "PrestamoEntidad"));
            this._RelacionGasto.Campos.Add(new TextField(8, "", "PrestamoOficina"));
            this._RelacionGasto.Campos.Add(new TextField(13, "", "PrestamoDigitosControl"));
            this._RelacionGasto.Campos.Add(new TextField(16, "", "PrestamoTipoProducto"));
            this._RelacionGasto.Campos.Add(new TextField(19, "", "PrestamoCuenta"));
            this._RelacionGasto.Campos.Add(new TextField(28, "", "PrestamoOficinaOriginal"));
            this._RelacionGasto.Campos.Add(new TextField(33, "", "PrestamoAfavorApellidos"));
            this._RelacionGasto.Campos.Add(new TextField(74, "", "PrestamoAfavorNombre"));
            this._RelacionGasto.Campos.Add(new TextField(100, "", "ImporteProvisionFondos"));
            this._RelacionGasto.Campos.Add(new TextField(121, "", "NombreNotario"));
            this._RelacionGasto.Campos.Add(new TextField(172, "", "Protocolo"));
            this._RelacionGasto.Campos.Add(new TextField(179, "", "ConceptoPeticion"));
            this._RelacionGasto.Campos.Add(new TextField(200, "", "IdNuestraReferenciaGestion"));
            this._RelacionGasto.Campos.Add(new TextField(211, "", "BaseDeclaradaOperacion"));
            this._RelacionGasto.Campos.Add(new TextField(232, "", "ImportePeticion"));
        }

        public TextLine PeticionRelacionGasto
        {
            get
            {
                return _RelacionGasto;
            }
        }

        public string IdLinea
        {
            set
            {
                this._RelacionGasto.Campos[0].Valor = value;
            }
        }
        public string PrestamoEntidad
        {
            set
            {
                this._RelacionGasto.Campos[1].Valor = value;
            }
        }
        public string PrestamoOficina
        {
            set
            {
                this._RelacionGasto.Campos[2].Valor = value;
            }
        }
        public string PrestamoDigitosControl
        {
            set
            {
                this._RelacionGasto.Campos[3].Valor = value;
            }
        }
        public string PrestamoTipoProducto
        {
            set
            {
                this._RelacionGasto.Campos[4].Valor = value;
            }
        }
        /// <summary>
        /// As in AvanceGasto, this is the only field that can also be read back.
        /// </summary>
        public string PrestamoCuenta
        {
            get
            {
                return this._RelacionGasto.Campos[5].Valor;
            }
            set
            {
                this._RelacionGasto.Campos[5].Valor = value;
            }
        }
        public string PrestamoOficinaOriginal
        {
            set
            {
                this._RelacionGasto.Campos[6].Valor = value;
            }
        }
        public string PrestamoAfavorApellidos
        {
            set
            {
                this._RelacionGasto.Campos[7].Valor = value;
            }
        }
        public string PrestamoAfavorNombre
        {
            set
            {
                this._RelacionGasto.Campos[8].Valor = value;
            }
        }
        public string ImporteProvisionFondos
        {
            set
            {
                this._RelacionGasto.Campos[9].Valor = value;
            }
        }
        public string NombreNotario
        {
            set
            {
                this._RelacionGasto.Campos[10].Valor = value;
            }
        }
        public string Protocolo
        {
            set
            {
                this._RelacionGasto.Campos[11].Valor = value;
            }
        }
        public string ConceptoPeticion
        {
            set
            {
                this._RelacionGasto.Campos[12].Valor = value;
            }
        }
        public string IdNuestraReferenciaGestion
        {
            set
            {
                this._RelacionGasto.Campos[13].Valor = value;
            }
        }
        public string BaseDeclaradaOperacion
        {
            set
            {
                this._RelacionGasto.Campos[14].Valor = value;
            }
        }
        public string ImportePeticion
        {
            set
            {
                this._RelacionGasto.Campos[15].Valor = value;
            }
        }
    }

    public class CC
    {
        /// <summary>
        /// Reads a semicolon-separated file line by line into AB records. The first line is skipped
        /// as a header. Each later line fills the eleven AB fields from parts 0 to 10 in order,
        /// with every text part trimmed. A line that splits into exactly ten parts, the header
        /// included, stops the read with an exception. A data line with fewer than ten parts throws
        /// an index error, so data lines need at least eleven parts. An empty file, or one with
        /// only a header, returns an empty list.
        /// </summary>
        public List<AB> GetAB(string rutaFichero)
        {
            System.IO.StreamReader fichero = null;
            try
            {
                List<AB> registros = new List<AB>();
                int i = 0;
                //leemos el fichero
                string linea;
                // The StreamReader constructor throws, for example FileNotFoundException, when the
                // path cannot be opened. That exception passes through the catch below unchanged
                // in type.
                fichero = new System.IO.StreamReader(rutaFichero);
                if (fichero == null)
                {
                    throw new Exception("No se encuentra el archivo especificado");
                }
                while ((linea = fichero.ReadLine()) != null)
                {
                    AB reg = new AB();
                    // Split keeps empty parts, so "a;;b" gives three parts, and an empty field
                    // still counts toward the total.
                    string[] campo = linea.Split(';');
                    if (campo.Count() != 10)
                    {
                        // i counts the lines already seen, so only the very first line is skipped,
                        // whatever it contains (unless it has exactly ten parts).
                        if (i != 0)
                        {
                            // Convert.ToDateTime and Convert.ToDecimal parse with the current
                            // culture, so day/month order and the decimal separator are read
                            // according to the machine's locale. A bad value throws
                            // FormatException, and the records read so far are not returned.
                            reg.fecha = Convert.ToDateTime(campo[0]);
                            reg.gestor = campo[1].Trim();
                            reg.oficina = campo[2].Trim();
                            reg.entidad = campo[3].Trim();
                            reg.agencia = campo[4].Trim();
                            reg.d1 = campo[5].Trim();
                            reg.d2 = campo[6].Trim();
                            reg.oper = campo[7].Trim();
                            reg.fase = campo[8].Trim();
                            reg.@not = campo[9].Trim();
                            // Part 10 is the eleventh part. On a line with exactly eleven parts,
                            // the amount is the last one.
                            reg.importe = Convert.ToDecimal(campo[10].Trim());
                            registros.Add(reg);
                            i++;
                        }
                        else
                        {
                            i++;
                        }
                    }
                    else
                    {
                        throw new Exception("El archivo no es correcto.");
                    }
                }
                fichero.Close();
                return registros;
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the stack trace. If an exception occurs, the
                // reader is closed in the finally block.
                throw e;
            }
            finally
            {
                if (fichero != null)
                {
                    fichero.Close();
                }
            }
        }
    }
}
