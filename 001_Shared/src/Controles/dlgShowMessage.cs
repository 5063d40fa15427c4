/*
 * A modal dialog that shows a message line and a grid of result rows. Callers set Message and then
 * one of Val, ListaDefecto or Detalle; each setter rebinds the grid's DataSource, so the last one
 * set wins. Val and ListaDefecto leave column generation to the grid, which uses the item
 * properties. Detalle wraps each string and builds a single read-only column. The only button
 * simply closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Generic.Validation;

namespace Shared.Controles
{
  public class dlgShowMessage : Form
  {
    /// <summary>
    /// These hold whichever list is currently bound to the grid. They start empty and are replaced
    /// by the setters.
    /// </summary>
    private List<ValidationResult> mVal;
    private List<ListaDefecto> mDefaultList;
    private Button btnDetalle;
    private DataGridView grdResult;
    private Label lblMessage;
    private Panel panel1;
    private Label lblDescripcion;
    private Label lblCabecera;
    private PictureBox picCabecera;
    private System.ComponentModel.IContainer components = null;

    public dlgShowMessage()
    {
      mVal = new List<ValidationResult>();
      mDefaultList = new List<ListaDefecto>();
      InitializeComponent();
    }

    public string Message
    {
      set
      {
        this.lblMessage.Text = value;
      }
    }

    public List<Generic.Validation.ValidationResult> Val
    {
      set
      {
        mVal = value;

        // With AutoSize and AllCells sizing, the grid grows to fit its content. The button text
        // "Cerrar" replaces the designer's "&Cerrar", so the Alt+C mnemonic is no longer shown.
        this.grdResult.AutoSize = true;
        this.grdResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        this.btnDetalle.Text = "Cerrar";
        grdResult.DataSource = mVal;
        grdResult.Refresh();
        // The grid's parent is the form itself, so the whole dialog repaints after the grid
        // resizes.
        grdResult.Parent.Refresh();
      }
    }

    public List<ListaDefecto> ListaDefecto
    {
      set
      {
        this.btnDetalle.Text = "Cerrar";
        mDefaultList = value;

        this.grdResult.AutoSize = true;
        this.grdResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        grdResult.DataSource = mDefaultList;
        grdResult.Refresh();
        grdResult.Parent.Refresh();
      }
    }

    public List<string> Detalle
    {
      set
      {
        this.btnDetalle.Text = "Cerrar";
        // A DataGridView binds to item properties, and a bare string exposes only Length. Wrapping
        // each string lets the column bind to StringWrapper.Detalle instead. A null list throws in
        // the foreach.
        List<StringWrapper> v_ListDetalle = new List<StringWrapper>();
        StringWrapper v_Detalle;

        foreach (string Detalle in value)
        {
          v_Detalle = new StringWrapper(Detalle);

          v_ListDetalle.Add(v_Detalle);
        }

        // Turning off auto-generation and clearing the columns guarantees that only the Detalle
        // column is shown, even after an earlier setter built other columns.
        this.grdResult.AutoGenerateColumns = false;
        this.grdResult.Columns.Clear();

        DataGridViewColumn v_Columna = new DataGridViewColumn();
        v_Columna.Name = "Detalle";
        v_Columna.DataPropertyName = "Detalle";
        v_Columna.ReadOnly = true;
        v_Columna.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        v_Columna.Resizable = DataGridViewTriState.True;
        // A bare DataGridViewColumn has no cell template, and the grid rejects a column without
        // one. The text box cell is therefore set before the column is added.
        v_Columna.CellTemplate = new DataGridViewTextBoxCell();

        this.grdResult.Columns.Add(v_Columna);

        this.grdResult.DataSource = v_ListDetalle;
        this.grdResult.Refresh();
      }
    }

    private void btnDetalle_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgShowMessage));
      this.btnDetalle = new Button();
      this.grdResult = new DataGridView();
      this.lblMessage = new Label();
      this.panel1 = new Panel();
      this.lblDescripcion = new Label();
      this.lblCabecera = new Label();
      this.picCabecera = new PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.grdResult)).BeginInit();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picCabecera)).BeginInit();
      this.SuspendLayout();
      // 
      // btnDetalle
      // 
      this.btnDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.btnDetalle.FlatStyle = FlatStyle.System;
      this.btnDetalle.Location = new System.Drawing.Point(529, 234);
      this.btnDetalle.Name = "btnDetalle";
      this.btnDetalle.Size = new System.Drawing.Size(69, 23);
      this.btnDetalle.TabIndex = 1;
      this.btnDetalle.Text = "&Cerrar";
      this.btnDetalle.UseVisualStyleBackColor = true;
      this.btnDetalle.Click += new EventHandler(this.btnDetalle_Click);
      // 
      // grdResult
      // 
      this.grdResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.grdResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.grdResult.Location = new System.Drawing.Point(0, 86);
      this.grdResult.Name = "grdResult";
      this.grdResult.Size = new System.Drawing.Size(611, 142);
      this.grdResult.TabIndex = 2;
      // 
      // lblMessage
      // 
      this.lblMessage.AutoSize = true;
      this.lblMessage.Location = new System.Drawing.Point(12, 59);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new System.Drawing.Size(35, 13);
      this.lblMessage.TabIndex = 0;
      this.lblMessage.Text = "label1";
      // 
      // panel1
      // 
      this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.panel1.BackColor = System.Drawing.Color.Gray;
      this.panel1.Controls.Add(this.lblDescripcion);
      this.panel1.Controls.Add(this.lblCabecera);
      this.panel1.Controls.Add(this.picCabecera);
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(611, 55);
      this.panel1.TabIndex = 27;
      // 
      // lblDescripcion
      // 
      this.lblDescripcion.AutoSize = true;
      this.lblDescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblDescripcion.ForeColor = System.Drawing.Color.White;
      this.lblDescripcion.ImeMode = ImeMode.NoControl;
      this.lblDescripcion.Location = new System.Drawing.Point(51, 31);
      this.lblDescripcion.Name = "lblDescripcion";
      this.lblDescripcion.Size = new System.Drawing.Size(422, 13);
      this.lblDescripcion.TabIndex = 3;
      this.lblDescripcion.Text = "Se le indican los resultados de validación que le impiden completar el proceso con éxito.";
      // 
      // lblCabecera
      // 
      this.lblCabecera.AutoSize = true;
      this.lblCabecera.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
      this.lblCabecera.ForeColor = System.Drawing.Color.White;
      this.lblCabecera.ImeMode = ImeMode.NoControl;
      this.lblCabecera.Location = new System.Drawing.Point(50, 9);
      this.lblCabecera.Name = "lblCabecera";
      this.lblCabecera.Size = new System.Drawing.Size(207, 24);
      this.lblCabecera.TabIndex = 2;
      this.lblCabecera.Text = "Resultado Validación";
      // 
      // picCabecera
      // 
      this.picCabecera.Image = ((System.Drawing.Image)(resources.GetObject("picCabecera.Image")));
      this.picCabecera.ImeMode = ImeMode.NoControl;
      this.picCabecera.InitialImage = ((System.Drawing.Image)(resources.GetObject("picCabecera.InitialImage")));
      this.picCabecera.Location = new System.Drawing.Point(12, 12);
      this.picCabecera.Name = "picCabecera";
      this.picCabecera.Size = new System.Drawing.Size(32, 32);
      this.picCabecera.TabIndex = 1;
      this.picCabecera.TabStop = false;
      // 
      // dlgShowMessage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(610, 269);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.grdResult);
      this.Controls.Add(this.btnDetalle);
      this.Controls.Add(this.lblMessage);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "dlgShowMessage";
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = " Acme Software";
      ((System.ComponentModel.ISupportInitialize)(this.grdResult)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picCabecera)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  }

  public class ListaDefecto
  {
    private string _Accion;
    private string _Mensaje;

    public string Accion
    {
      get
      {
        return this._Accion;
      }
      set { this._Accion = value; }
    }
    public string Mensaje
    {
      get { return this._Mensaje; }
      set { this._Mensaje = value; }
    }
  }
  /// <summary>
  /// Detalle is read-only, and its name must match the DataPropertyName that the Detalle setter
  /// gives its column.
  /// </summary>
  public class StringWrapper
  {
    private string _Value;

    public StringWrapper(string pText)
    {
      this._Value = pText;

    }

    public string Detalle
    {
      get
      {
        return this._Value;
      }
    }
  }
}
