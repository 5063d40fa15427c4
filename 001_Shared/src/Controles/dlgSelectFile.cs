/*
 * A modal dialog that lets the user pick one file, loads its bytes into memory and collects a
 * description and comments. The "..." button stores the chosen path, reads the file through
 * UtilesFichero.FileToByte and pre-fills the description with the file name. Aceptar sets IsOk
 * before closing. After the dialog closes, callers check IsOk and then read BinaryFile,
 * Descripcion, ComentariosFichero and PathFichero. The write-only lbl*Text properties replace the
 * label captions before the dialog is shown.
 */
using System;
using System.Windows.Forms;
using Generic.Utiles;
using System.IO;

namespace Shared.Controles
{
  public class dlgSelectFile : Form
  {
    /// <summary>
    /// This stays null until a file is read. Aceptar is enabled from the start, so IsOk can be true
    /// while this is still null.
    /// </summary>
    private byte[] mBinaryFile;
    private Button cmdPathFichero;
    private TextBox txtPathFichero;
    private Label lblPathFichero;
    private OpenFileDialog openFileDialog1;
    private Label lblDescripcion;
    private TextBox txtDescripcion;
    private Label lblComentarios;
    private TextBox txtComentarios;
    private Button cmdCancelar;
    private Button cmdAceptar;
    /// <summary>
    /// Only cmdAceptar_Click sets this flag. Closing through Cancelar or the window frame leaves it
    /// false.
    /// </summary>
    private bool mIsOk = false;
    private System.ComponentModel.IContainer components = null;

    public dlgSelectFile()
    {
      InitializeComponent();
    }

    public bool IsOk
    {
      get { return mIsOk; }
    }

    public byte[] BinaryFile
    {
      get { return mBinaryFile; }
    }

    public string Descripcion
    {
      get { return txtDescripcion.Text; }
    }

    public string ComentariosFichero
    {
      get { return txtComentarios.Text; }
    }

    public string PathFichero
    {
      get { return txtPathFichero.Text; }
    }

    public string lblDescripcionText
    {
      set { lblDescripcion.Text = value; }
    }

    public string lblComentariosText
    {
      set { lblComentarios.Text = value; }
    }

    public string lblPathFicherText
    {
      set { lblPathFichero.Text = value; }
    }

    private void cmdPathFichero_Click(object sender, EventArgs e)
    {
      try
      {
        // A new OpenFileDialog is created on every click, replacing the designer instance. It
        // opens in the user's Personal folder and shows all file types.
        openFileDialog1 = new OpenFileDialog();
        openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        openFileDialog1.Filter = "Todos los Archivos (*.*)|*.*";
        if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
        {
          // While the whole file is read, both buttons are disabled and the wait cursor is shown.
          // The catch block restores both and shows the full exception text.
          this.Cursor = Cursors.WaitCursor;
          this.cmdAceptar.Enabled = false;
          this.cmdCancelar.Enabled = false;
          this.txtPathFichero.Text = openFileDialog1.FileName.ToString();
          this.mBinaryFile = UtilesFichero.FileToByte(openFileDialog1.FileName, FileAccess.Read);
          // The description defaults to the file name with its extension; for example,
          // C:\docs\informe.pdf gives "informe.pdf". The user can overwrite it.
          this.txtDescripcion.Text = Path.GetFileName(openFileDialog1.FileName);
          this.cmdAceptar.Enabled = true;
          this.cmdCancelar.Enabled = true;
          this.Cursor = Cursors.Default;
        }
      }
      catch (Exception Ex)
      {
        this.cmdAceptar.Enabled = true;
        this.cmdCancelar.Enabled = true;
        this.Cursor = Cursors.Default;
        MessageBox.Show(Ex.ToString(), "Acme Software", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

    }

    private void cmdAceptar_Click(object sender, EventArgs e)
    {
      this.mIsOk = true;
      this.Close();
    }

    private void cmdCancelar_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void lblNombre_Click(object sender, EventArgs e)
    {

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The path box is disabled, so the path changes only through the "..." button. The description
    /// and comment boxes anchor on all sides and stretch with the form.
    /// </summary>
    private void InitializeComponent()
    {
      this.cmdPathFichero = new Button();
      this.txtPathFichero = new TextBox();
      this.lblPathFichero = new Label();
      this.openFileDialog1 = new OpenFileDialog();
      this.lblDescripcion = new Label();
      this.txtDescripcion = new TextBox();
      this.lblComentarios = new Label();
      this.txtComentarios = new TextBox();
      this.cmdCancelar = new Button();
      this.cmdAceptar = new Button();
      this.SuspendLayout();
      // 
      // cmdPathFichero
      // 
      this.cmdPathFichero.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.cmdPathFichero.Location = new System.Drawing.Point(473, 13);
      this.cmdPathFichero.Name = "cmdPathFichero";
      this.cmdPathFichero.Size = new System.Drawing.Size(26, 19);
      this.cmdPathFichero.TabIndex = 5;
      this.cmdPathFichero.Text = "...";
      this.cmdPathFichero.UseVisualStyleBackColor = true;
      this.cmdPathFichero.Click += new EventHandler(this.cmdPathFichero_Click);
      // 
      // txtPathFichero
      // 
      this.txtPathFichero.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.txtPathFichero.Enabled = false;
      this.txtPathFichero.Location = new System.Drawing.Point(92, 13);
      this.txtPathFichero.Name = "txtPathFichero";
      this.txtPathFichero.Size = new System.Drawing.Size(375, 20);
      this.txtPathFichero.TabIndex = 4;
      // 
      // lblPathFichero
      // 
      this.lblPathFichero.AutoSize = true;
      this.lblPathFichero.Location = new System.Drawing.Point(3, 15);
      this.lblPathFichero.Name = "lblPathFichero";
      this.lblPathFichero.Size = new System.Drawing.Size(74, 13);
      this.lblPathFichero.TabIndex = 3;
      this.lblPathFichero.Text = "Ruta Fichero :";
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // lblDescripcion
      // 
      this.lblDescripcion.AutoSize = true;
      this.lblDescripcion.Location = new System.Drawing.Point(3, 42);
      this.lblDescripcion.Name = "lblDescripcion";
      this.lblDescripcion.Size = new System.Drawing.Size(69, 13);
      this.lblDescripcion.TabIndex = 8;
      this.lblDescripcion.Text = "Descripción :";
      this.lblDescripcion.Click += new EventHandler(this.lblNombre_Click);
      // 
      // txtDescripcion
      // 
      this.txtDescripcion.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.txtDescripcion.Location = new System.Drawing.Point(92, 39);
      this.txtDescripcion.Name = "txtDescripcion";
      this.txtDescripcion.Size = new System.Drawing.Size(375, 20);
      this.txtDescripcion.TabIndex = 9;
      // 
      // lblComentarios
      // 
      this.lblComentarios.AutoSize = true;
      this.lblComentarios.Location = new System.Drawing.Point(3, 69);
      this.lblComentarios.Name = "lblComentarios";
      this.lblComentarios.Size = new System.Drawing.Size(71, 13);
      this.lblComentarios.TabIndex = 10;
      this.lblComentarios.Text = "Comentarios :";
      // 
      // txtComentarios
      // 
      this.txtComentarios.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.txtComentarios.Location = new System.Drawing.Point(92, 66);
      this.txtComentarios.Multiline = true;
      this.txtComentarios.Name = "txtComentarios";
      this.txtComentarios.Size = new System.Drawing.Size(375, 53);
      this.txtComentarios.TabIndex = 11;
      // 
      // cmdCancelar
      // 
      this.cmdCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.cmdCancelar.ImeMode = ImeMode.NoControl;
      this.cmdCancelar.Location = new System.Drawing.Point(403, 125);
      this.cmdCancelar.Name = "cmdCancelar";
      this.cmdCancelar.Size = new System.Drawing.Size(96, 23);
      this.cmdCancelar.TabIndex = 14;
      this.cmdCancelar.Text = "Cancelar";
      this.cmdCancelar.UseVisualStyleBackColor = true;
      this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
      // 
      // cmdAceptar
      // 
      this.cmdAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.cmdAceptar.ImeMode = ImeMode.NoControl;
      this.cmdAceptar.Location = new System.Drawing.Point(301, 125);
      this.cmdAceptar.Name = "cmdAceptar";
      this.cmdAceptar.Size = new System.Drawing.Size(96, 23);
      this.cmdAceptar.TabIndex = 13;
      this.cmdAceptar.Text = "Aceptar";
      this.cmdAceptar.UseVisualStyleBackColor = true;
      this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
      // 
      // dlgSelectFile
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(500, 150);
      this.Controls.Add(this.cmdCancelar);
      this.Controls.Add(this.cmdAceptar);
      this.Controls.Add(this.txtComentarios);
      this.Controls.Add(this.lblComentarios);
      this.Controls.Add(this.txtDescripcion);
      this.Controls.Add(this.lblDescripcion);
      this.Controls.Add(this.cmdPathFichero);
      this.Controls.Add(this.txtPathFichero);
      this.Controls.Add(this.lblPathFichero);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "dlgSelectFile";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = " Acme Software - Lisboa";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
