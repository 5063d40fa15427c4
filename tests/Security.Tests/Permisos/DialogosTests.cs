using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Controles;
using Xunit;

namespace Security.Tests.Permisos
{
    /// <summary>
    /// The WinForms dialogs, each in a real window (xvfb-run), driven through their public members and their
    /// buttons; a screenshot of each window is saved under the temp folder (perm-*.png).
    /// </summary>
    [Collection(Ventanas.Name)]
    public class DialogosTests
    {
        /// <summary>
        /// Runs the form on its own STA thread with a message loop; once it is shown, runs
        /// <paramref name="abierta"/> on the UI thread, saves a screenshot and closes the form.
        /// </summary>
        private static T EnVentana<T>(Func<Form> crear, Func<Form, T> abierta, string captura)
        {
            // Both locals are written on the window thread and read only after Join, which orders
            // those writes before the reads.
            T resultado = default(T);
            Exception error = null;
            // The form gets a separate thread so Application.Run's message loop does not block the
            // test thread; STA must be set before Start, as WinForms and the common file dialogs
            // require it.
            var hilo = new Thread(() =>
            {
                try
                {
                    Form form = crear();
                    // A manual position near the top-left corner keeps the whole window on screen,
                    // which CopyFromScreen needs for a complete picture.
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(20, 20);
                    form.Shown += (s, e) =>
                    {
                        // The timer starts from Shown, so the callback runs on the UI thread after
                        // the first layout and paint, with 300 ms of margin.
                        var timer = new System.Windows.Forms.Timer { Interval = 300 };
                        timer.Tick += (s2, e2) =>
                        {
                            // Stopped before the callback so it fires once, even though the
                            // callback may pump messages (a modal file dialog, DoEvents) that
                            // would otherwise tick it again.
                            timer.Stop();
                            try
                            {
                                resultado = abierta(form);
                                // The callback may already have closed the form through one of its
                                // buttons, so the screenshot is taken only while the form is still
                                // shown.
                                if (!form.IsDisposed && form.Visible)
                                    Capturar(form, captura);
                            }
                            catch (Exception ex) { error = ex; }
                            finally { if (!form.IsDisposed) form.Close(); }
                        };
                        // Closing in finally ends Application.Run even after a failed assertion,
                        // so the thread exits and Join returns.
                        timer.Start();
                    };
                    // Blocks until the form closes; exceptions from crear or from the loop itself
                    // go to error.
                    Application.Run(form);
                }
                catch (Exception ex) { error = ex; }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            // A window that never closes fails the test after 60 seconds instead of hanging the
            // run.
            Assert.True(hilo.Join(TimeSpan.FromSeconds(60)), "the window did not close");
            if (error != null)
                throw new Exception("in the window", error);
            return resultado;
        }

        private static void Capturar(Form form, string nombre)
        {
            // Refresh and DoEvents paint pending changes, such as a path just chosen, before the
            // pixels are copied.
            form.Refresh();
            Application.DoEvents();
            // Only the client area is copied, in screen coordinates, so the title bar and borders
            // are left out; the file perm-{nombre}.png in the temp folder is overwritten on each
            // run.
            Rectangle r = form.RectangleToScreen(form.ClientRectangle);
            using (var bmp = new Bitmap(r.Width, r.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                bmp.Save(Path.Combine(Path.GetTempPath(), "perm-" + nombre + ".png"), ImageFormat.Png);
            }
        }

        /// <summary>
        /// Lazy depth-first walk: each control comes before its own children, so controls inside
        /// panels and group boxes are found too.
        /// </summary>
        private static IEnumerable<Control> Todos(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                yield return c;
                foreach (Control hijo in Todos(c))
                    yield return hijo;
            }
        }

        private static T Control<T>(Control padre, string nombre) where T : Control
        {
            // Single throws when no control or more than one carries the name, so a renamed or
            // duplicated control fails the test here.
            return (T)Todos(padre).Single(c => c.Name == nombre);
        }

        /// <summary>
        /// The user presses "..." and picks the file in the file dialog that opens; any error
        /// message that follows is closed.
        /// </summary>
        private static void ElegirFichero(Form form, string ruta)
        {
            // The timer is created on the UI thread, and the modal dialog's own loop keeps it
            // ticking while PerformClick waits. Each tick looks for another visible form: one with
            // an editable combo box gets the path and a click on Open; any other (an error
            // message) is closed.
            var rellenar = new System.Windows.Forms.Timer { Interval = 300 };
            rellenar.Tick += (s, e) =>
            {
                Form otra = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
                // Combo boxes in DropDownList style are not editable, so the first visible
                // editable one is taken as the file name box.
                ComboBox nombre = otra == null ? null : Todos(otra).OfType<ComboBox>().FirstOrDefault(c => c.Visible && !c.DropDownStyle.Equals(ComboBoxStyle.DropDownList));
                if (nombre != null)
                {
                    nombre.Text = ruta;
                    // The '&' mnemonic marker is removed before comparing, so a button shown as
                    // "&Open" still matches.
                    Todos(otra).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                }
                else if (otra != null)
                    otra.Close();
            };
            rellenar.Start();
            Control<Button>(form, "cmdPathFichero").PerformClick();
            // PerformClick returns only after the modal dialog and any message after it have
            // closed, so the timer runs only for as long as they are up.
            rellenar.Stop();
        }

        [Fact]
        public void DlgSelectFile_PicksAFileAndHandsItsBytesBackOnAceptar()
        {
            // A new GUID per run keeps the name unique; the 3000 bytes are i*7 cut to a byte, e.g.
            // i=37 gives 259, stored as 3.
            string ruta = Path.Combine(Path.GetTempPath(), "perm-escritura-" + Guid.NewGuid().ToString("N") + ".pdf");
            byte[] contenido = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(ruta, contenido);
            dlgSelectFile dialogo = null;
            try
            {
                // crear keeps the dialog in dialogo so its properties can be read after the window
                // has closed; the callback returns 0 only because EnVentana needs a value.
                EnVentana(() => dialogo = new dlgSelectFile(), form =>
                {
                    ElegirFichero(form, ruta);
                    // The screenshot shows the chosen path before Aceptar; the later one,
                    // "cerrando", is skipped if Aceptar has already closed the form.
                    Capturar(form, "dlgSelectFile");
                    Control<Button>(form, "cmdAceptar").PerformClick();
                    return 0;
                }, "dlgSelectFile-cerrando");

                Assert.True(dialogo.IsOk);
                Assert.Equal(ruta, dialogo.PathFichero);
                Assert.Equal(contenido, dialogo.BinaryFile);
                // Descripcion is expected to be the file name with its extension and without its
                // folder.
                Assert.Equal(Path.GetFileName(ruta), dialogo.Descripcion);
            }
            finally
            {
                // Runs even when the window or an assertion failed, so no temp file is left
                // behind.
                File.Delete(ruta);
            }
        }

        [Fact]
        public void DlgSelectFile_CancelarLeavesNothingChosen()
        {
            dlgSelectFile dialogo = null;

            // Cancelar is pressed before any file is chosen, so there is nothing to hand back.
            EnVentana(() => dialogo = new dlgSelectFile(), form => { Control<Button>(form, "cmdCancelar").PerformClick(); return 0; }, "dlgSelectFile-cancelar");

            Assert.False(dialogo.IsOk);
            Assert.Null(dialogo.BinaryFile);
        }

        [Fact]
        public void DlgSelectFile_ReadsAFileThatAnotherProgramHoldsOpenForReading()
        {
            string ruta = Path.Combine(Path.GetTempPath(), "perm-abierto-" + Guid.NewGuid().ToString("N") + ".pdf");
            byte[] contenido = Enumerable.Range(0, 500).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(ruta, contenido);
            dlgSelectFile dialogo = null;
            try
            {
                // This handle holds read access and shares only reading, so the dialog can open
                // the file only by asking for read access alone; it is released after EnVentana
                // returns.
                using (new FileStream(ruta, FileMode.Open, FileAccess.Read, FileShare.Read))
                    EnVentana(() => dialogo = new dlgSelectFile(), form => { ElegirFichero(form, ruta); return 0; }, "dlgSelectFile-abierto");

                Assert.Equal(contenido, dialogo.BinaryFile);
            }
            finally
            {
                File.Delete(ruta);
            }
        }

        /// <summary>
        /// Each row holds the case, the DataPropertyName values expected among the grid columns,
        /// and the texts expected in the rows, in order.
        /// </summary>
        public static IEnumerable<object[]> Contenidos()
        {
            yield return new object[] { "validacion", new[] { "Message", "Source" }, new[] { "El NIF no es válido", "El importe es obligatorio" } };
            yield return new object[] { "defecto", new[] { "Accion", "Mensaje" }, new[] { "Revisar la dirección", "Completar la fecha" } };
            yield return new object[] { "detalle", new[] { "Detalle" }, new[] { "Línea 1: falta el titular", "Línea 2: importe negativo" } };
        }

        [Theory]
        [MemberData(nameof(Contenidos))]
        public void DlgShowMessage_ShowsValidationResultsDefaultsOrTextLinesInItsGrid(string caso, string[] columnas, string[] textos)
        {
            // Each text sits in the column of the message: Message, Mensaje or Detalle.
            var filas = EnVentana(() =>
            {
                var dialogo = new dlgShowMessage();
                dialogo.Message = "No se ha podido completar el proceso";
                // Each case fills a different input of the dialog: Val, ListaDefecto or Detalle.
                if (caso == "validacion")
                    dialogo.Val = textos.Select((t, i) => new ValidationResult { Message = t, Source = "Campo" + i }).ToList();
                else if (caso == "defecto")
                    dialogo.ListaDefecto = textos.Select(t => new ListaDefecto { Accion = "Aviso", Mensaje = t }).ToList();
                else
                    dialogo.Detalle = textos.ToList();
                return dialogo;
            }, form =>
            {
                var grid = Control<DataGridView>(form, "grdResult");
                // The header picture comes from the dialog's resources.
                Assert.Equal(new Size(32, 32), Control<PictureBox>(form, "picCabecera").Image.Size);
                Assert.Equal("No se ha podido completar el proceso", Control<Label>(form, "lblMessage").Text);
                Assert.Equal("Cerrar", Control<Button>(form, "btnDetalle").Text);
                // ToDictionary throws if two columns share a DataPropertyName.
                var porNombre = grid.Columns.Cast<DataGridViewColumn>().ToDictionary(c => c.DataPropertyName);
                Assert.True(columnas.All(porNombre.ContainsKey));
                // For "defecto" the text column is Mensaje, the second name listed; for the other
                // cases it is the first, Message or Detalle.
                int columnaTexto = porNombre[caso == "defecto" ? "Mensaje" : columnas[0]].Index;
                // The placeholder row for new entries is skipped, and Convert.ToString turns an
                // empty cell into "".
                return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[columnaTexto].Value)).ToArray();
            }, "dlgShowMessage-" + caso);

            // The comparison is ordered, so the rows must keep the order of the list given to the
            // dialog.
            Assert.Equal(textos, filas);
        }

        [Fact]
        public void CtlLinkDocumentacion_LinksEachFileToTheDocumentsPortal()
        {
            // Each file gets a delegation, a numeric code and a name, set through the fields'
            // Value.
            var ficheros = new List<EntFicheroExtraRequest>();
            foreach (var dato in new[] { Tuple.Create("BCN", 1501m, "Escritura.pdf"), Tuple.Create("MAD", 1502m, "Nota simple.pdf") })
            {
                var fichero = new EntFicheroExtraRequest();
                fichero.Delegacion.Value = dato.Item1;
                fichero.CodigoFichero.Value = dato.Item2;
                fichero.NombreFichero.Value = dato.Item3;
                ficheros.Add(fichero);
            }

            var enlaces = EnVentana(() =>
            {
                // The control needs a host form; CodigoExpediente and the file list are set before
                // the window is shown.
                var form = new Form { Text = "Documentación del expediente", ClientSize = new Size(520, 120) };
                var control = new ctlLinkDocumentacion { Name = "documentacion" };
                form.Controls.Add(control);
                control.CodigoExpediente = 2024001;
                control.ListaEntFicheroExtra = ficheros;
                return form;
            }, form =>
            {
                var control = Control<ctlLinkDocumentacion>(form, "documentacion");
                // Height the control takes after receiving two files.
                Assert.Equal(50, control.Height);
                // Only visible links count; Links[0].LinkData is the target the control attached
                // to each link.
                return control.Controls.OfType<LinkLabel>().Where(l => l.Visible)
                    .Select(l => l.Text + " -> " + l.Links[0].LinkData).ToArray();
            }, "ctlLinkDocumentacion");

            // Each link shows the file name, and its target carries the delegation, the expediente
            // code and the file code in that order, followed by a fixed fourth parameter.
            Assert.Equal(new[]
            {
                "Escritura.pdf -> www.docs-portal.example/esp/download_doc.asp?hdnFVIDELEGA=BCN&hdnFVIEXPEID=2024001&hdnFVICODINT=1501&hdnCARCODINT=4",
                "Nota simple.pdf -> www.docs-portal.example/esp/download_doc.asp?hdnFVIDELEGA=MAD&hdnFVIEXPEID=2024001&hdnFVICODINT=1502&hdnCARCODINT=4",
            }, enlaces);
        }
    }

    /// <summary>The windows open one at a time.</summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class Ventanas
    {
        /// <summary>
        /// The collection name ties DialogosTests to this definition; with parallel runs disabled,
        /// no other window is open to show up in a screenshot or in the OpenForms scan.
        /// </summary>
        public const string Name = "Permisos.Ventanas";
    }
}
