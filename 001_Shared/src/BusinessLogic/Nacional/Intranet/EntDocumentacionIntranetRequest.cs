/*
 * Describes one row of the INTDOCUME document table as a GenericModel whose columns are Field
 * objects. Each Field is bound to a column name, a DbType and a source table, and DataMember
 * properties expose the fields so the whole request can be serialized. Validation attributes on
 * the properties mark values as required, numeric, date-formatted or length-limited. The
 * constructor registers joins to three lookup tables, which supply the TipoDocumento, TipoFichero
 * and Categoriafichero columns. GetFilename combines the configured documentation root with
 * AltaBD, Entidad, CodigoEntidad, Codigo and the extension of NombreDocumento to build the path of
 * the stored zip file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Intranet
{
  [DataContract]
  public class EntDocumentacionIntranetRequest : GenericModel
  {
    /// <summary>
    /// Codigo is the only field here whose four trailing flags are all true; every other INTDOCUME
    /// field passes false for the first three.
    /// </summary>
    private Field _Codigo = new Field("DOCCODIGO", DbType.Int32, TipoTablaBD.INTDOCUME, "Código", true, true, true, true);
    private Field _NombreDocumento = new Field("DOCNOMBRE", DbType.String, TipoTablaBD.INTDOCUME, "Nombre Documento", false, false, false, true);
    private Field _Titulo = new Field("DOCTITULO", DbType.String, TipoTablaBD.INTDOCUME, "Título", false, false, false, true);
    private Field _Descripcion = new Field("DOCDESCRI", DbType.String, TipoTablaBD.INTDOCUME, "Descripción", false, false, false, false);
    private Field _CodigoTipoDocumento = new Field("DOCCODTDO", DbType.Int32, TipoTablaBD.INTDOCUME, "Código Tipo Documento", false, false, false, true);
    private Field _Entidad = new Field("DOCENTIDA", DbType.String, TipoTablaBD.INTDOCUME, "Entidad", false, false, false, true);
    private Field _CodigoEntidad = new Field("DOCENTIID", DbType.Int32, TipoTablaBD.INTDOCUME, "Código Entidad", false, false, false, true);
    private Field _ListaDocumento = new Field("DOCCTRLIS", DbType.String, TipoTablaBD.INTDOCUME, "Lista Documento", false, false, false, true);
    private Field _Tamaño = new Field("DOCTAMAÑO", DbType.Int64, TipoTablaBD.INTDOCUME, "Tamaño", false, false, false, true);
    private Field _CodigoDocumento = new Field("DOCCODDOC", DbType.Int32, TipoTablaBD.INTDOCUME, "Código Documento", false, false, false, false);
    private Field _Privado = new Field("DOCPRIVAD", DbType.Int32, TipoTablaBD.INTDOCUME, "Privado", false, false, false, true);
    private Field _NivelPrivacidad = new Field("DOCNIVELP", DbType.Int32, TipoTablaBD.INTDOCUME, "Nivel Privacidad", false, false, false, true);
    private Field _Bloqueado = new Field("DOCBLOQUE", DbType.Int32, TipoTablaBD.INTDOCUME, "Bloqueado", false, false, false, false);
    private Field _UsuarioBloqueado = new Field("DOCBLOUSU", DbType.Int32, TipoTablaBD.INTDOCUME, "Usuario Bloqueado", false, false, false, false);
    private Field _AltaBD = new Field("DOCALTABD", DbType.DateTime, TipoTablaBD.INTDOCUME, "Alta BD", false, false, false, true);
    private Field _ModificacionBD = new Field("DOCMODBD", DbType.DateTime, TipoTablaBD.INTDOCUME, "Modificación BD", false, false, false, true);
    private Field _Usuario = new Field("DOCUSUARIO", DbType.String, TipoTablaBD.INTDOCUME, "Usuario", false, false, false, true);
    /// <summary>
    /// The file contents are a raw byte array rather than a Field, so they are not part of the
    /// column mapping and travel only as a serialized member.
    /// </summary>
    private byte[] _Documento;
    private Field _CodigoTipoFichero = new Field("DOCCODTFI", DbType.Int32, TipoTablaBD.INTDOCUME, "Código Tipo Fichero", false, false, false, false);
    private Field _CodigoSubTipoFichero = new Field("DOCCODCAF", DbType.Int32, TipoTablaBD.INTDOCUME, "Código Subtipo Fichero", false, false, false, false);
    private Field _Formato = new Field("DOCFORMAT", DbType.Int32, TipoTablaBD.INTDOCUME, "Nuevo formato", false, false, false, false);
    /// <summary>
    /// These three fields belong to INTTIPDOC, DGTTIPFIC and DGTCATFIC rather than INTDOCUME, so
    /// their values depend on the relations added in the constructor.
    /// </summary>
    private Field _TipoDocumento = new Field("TDONOMBRE", DbType.String, TipoTablaBD.INTTIPDOC, "Tipo Documento", false, false, false, false);
    private Field _TipoFichero = new Field("TFIDESCRI", DbType.String, TipoTablaBD.DGTTIPFIC, "Tipo Fichero", false, false, false, false);
    private Field _Categoriafichero = new Field("CAFDESCRI", DbType.String, TipoTablaBD.DGTCATFIC, "Categoría Fichero", false, false, false, false);
    private Field _FechaEnvioBanco = new Field("DOCFECENV", DbType.DateTime, TipoTablaBD.INTDOCUME, "Fecha Envío Banco", false, false, false, false);
    private Field _FechaCaptura = new Field("DOCFECHACAPTURA", DbType.DateTime, TipoTablaBD.INTDOCUME, "Fecha Captura", false, false, false, false);
    /// <summary>
    /// Like _Documento, the GUID is a plain string with no column binding.
    /// </summary>
    private string _GUID;

    /// <summary>
    /// Registers three relations declared INNER from INTDOCUME: DOCCODTDO to INTTIPDOC.TDOCODIGO,
    /// DOCCODTFI to DGTTIPFIC.TFICODIGO and DOCCODCAF to DGTCATFIC.CAFCODIGO. Each column reference
    /// is written as the table name, a dot and the column name.
    /// </summary>
    public EntDocumentacionIntranetRequest()
    {
      // A new condition list is created for each relation, so each relation is built from a list
      // holding only its own single join condition.
      List<Condition> ClaveAjenaLista = new List<Condition>();
      ClaveAjenaLista.Add(new Condition(TipoTablaBD.INTDOCUME + ".DOCCODTDO", TipoTablaBD.INTTIPDOC + ".TDOCODIGO"));
      Relation Rel = new Relation(TipoTablaBD.INTDOCUME, TipoTablaBD.INTTIPDOC, RelationType.INNER, ClaveAjenaLista);
      this.RelationList.Add(Rel);
      ClaveAjenaLista = new List<Condition>();
      ClaveAjenaLista.Add(new Condition(TipoTablaBD.INTDOCUME + ".DOCCODTFI", TipoTablaBD.DGTTIPFIC + ".TFICODIGO"));
      Rel = new Relation(TipoTablaBD.INTDOCUME, TipoTablaBD.DGTTIPFIC, RelationType.INNER, ClaveAjenaLista);
      this.RelationList.Add(Rel);
      ClaveAjenaLista = new List<Condition>();
      ClaveAjenaLista.Add(new Condition(TipoTablaBD.INTDOCUME + ".DOCCODCAF", TipoTablaBD.DGTCATFIC + ".CAFCODIGO"));
      Rel = new Relation(TipoTablaBD.INTDOCUME, TipoTablaBD.DGTCATFIC, RelationType.INNER, ClaveAjenaLista);
      this.RelationList.Add(Rel);
    }

    #region Properties

    [DataMember]
    public Field Codigo
    {
      get { return this._Codigo; }
      set { this._Codigo = value; }
    }

    /// <summary>
    /// Name and title are both required and capped at 200 characters; GetFilename also takes the
    /// extension from NombreDocumento.
    /// </summary>
    [RequiredFieldValidator]
    [StringLengthValidator(200)]
    [DataMember]
    public Field NombreDocumento
    {
      get { return this._NombreDocumento; }
      set { this._NombreDocumento = value; }
    }

    [RequiredFieldValidator]
    [StringLengthValidator(200)]
    [DataMember]
    public Field Titulo
    {
      get { return this._Titulo; }
      set { this._Titulo = value; }
    }

    /// <summary>
    /// Descripcion is optional but may run up to 65535 characters.
    /// </summary>
    [DataMember]
    [StringLengthValidator(65535)]
    public Field Descripcion
    {
      get { return this._Descripcion; }
      set { this._Descripcion = value; }
    }
    [IsNumericValidator]
    [RequiredFieldValidator]
    [DataMember]
    public Field CodigoTipoDocumento
    {
      get { return this._CodigoTipoDocumento; }
      set { this._CodigoTipoDocumento = value; }
    }

    [RequiredFieldValidator]
    [StringLengthValidator(50)]
    [DataMember]
    public Field Entidad
    {
      get { return this._Entidad; }
      set { this._Entidad = value; }
    }

    [IsNumericValidator]
    [RequiredFieldValidator]
    [DataMember]
    public Field CodigoEntidad
    {
      get { return this._CodigoEntidad; }
      set { this._CodigoEntidad = value; }
    }

    [RequiredFieldValidator]
    [StringLengthValidator(50)]
    [DataMember]
    public Field ListaDocumento
    {
      get { return this._ListaDocumento; }
      set { this._ListaDocumento = value; }
    }

    /// <summary>
    /// Tamaño is mapped as Int64, so sizes beyond the Int32 range still fit.
    /// </summary>
    [IsNumericValidator]
    [RequiredFieldValidator]
    [DataMember]
    public Field Tamaño
    {
      get { return this._Tamaño; }
      set { this._Tamaño = value; }
    }
    [IsNumericValidator]
    [DataMember]
    public Field CodigoDocumento
    {
      get { return this._CodigoDocumento; }
      set { this._CodigoDocumento = value; }
    }

    [IsNumericValidator]
    [RequiredFieldValidator]
    [DataMember]
    public Field Privado
    {
      get { return this._Privado; }
      set { this._Privado = value; }
    }

    [RequiredFieldValidator]
    [IsNumericValidator]
    [DataMember]
    public Field NivelPrivacidad
    {
      get { return this._NivelPrivacidad; }
      set { this._NivelPrivacidad = value; }
    }
    /// <summary>
    /// Bloqueado is required and numeric, while UsuarioBloqueado below is numeric but optional.
    /// </summary>
    [IsNumericValidator]
    [RequiredFieldValidator]
    [DataMember]
    public Field Bloqueado
    {
      get { return this._Bloqueado; }
      set { this._Bloqueado = value; }
    }
    [IsNumericValidator]
    [DataMember]
    public Field UsuarioBloqueado
    {
      get { return this._UsuarioBloqueado; }
      set { this._UsuarioBloqueado = value; }
    }
    /// <summary>
    /// AltaBD is required and date-validated. GetFilename parses its value to choose the year-month
    /// folder, so a value that cannot be read as a date makes that call throw.
    /// </summary>
    [RequiredFieldValidator]
    [DateFormatValidator]
    [DataMember]
    public Field AltaBD
    {
      get { return this._AltaBD; }
      set { this._AltaBD = value; }
    }

    [RequiredFieldValidator]
    [DataMember]
    [DateFormatValidator]
    public Field ModificacionBD
    {
      get { return this._ModificacionBD; }
      set { this._ModificacionBD = value; }
    }

    [StringLengthValidator(50)]
    [RequiredFieldValidator]
    [DataMember]
    public Field Usuario
    {
      get { return this._Usuario; }
      set { this._Usuario = value; }
    }
    [DataMember]
    public byte[] Documento
    {
      get { return this._Documento; }
      set { this._Documento = value; }
    }
    [DataMember]
    [StringLengthValidator(50)]
    public Field TipoDocumento
    {
      get { return this._TipoDocumento; }
      set { this._TipoDocumento = value; }
    }

    [DataMember]
    [IsNumericValidator]
    public Field CodigoTipoFichero
    {
      get { return this._CodigoTipoFichero; }
      set { this._CodigoTipoFichero = value; }
    }

    [IsNumericValidator]
    [DataMember]
    public Field CodigoSubTipoFichero
    {
      get { return this._CodigoSubTipoFichero; }
      set { this._CodigoSubTipoFichero = value; }
    }

    [DataMember]
    [IsNumericValidator]
    public Field Formato
    {
      get { return this._Formato; }
      set { this._Formato = value; }
    }
    [DataMember]
    public Field TipoFichero
    {
      get { return this._TipoFichero; }
      set { this._TipoFichero = value; }
    }

    [DataMember]
    public Field Categoriafichero
    {
      get { return this._Categoriafichero; }
      set { this._Categoriafichero = value; }
    }

    [DateFormatValidator]
    [DataMember]
    public Field FechaEnvioBanco
    {
      get { return this._FechaEnvioBanco; }
      set { this._FechaEnvioBanco = value; }
    }

    [DateFormatValidator]
    [DataMember]
    public Field FechaCaptura
    {
      get { return this._FechaCaptura; }
      set { this._FechaCaptura = value; }
    }

    [DataMember]
    public string GUID
    {
      get { return this._GUID; }
      set { this._GUID = value; }
    }
    #endregion

    /// <summary>
    /// Builds the zip path from three parts: the root in Configuracion.Path_Documentacion_NET, a
    /// year-month folder taken from AltaBD, and Entidad_CodigoEntidad_Codigo followed by the
    /// extension of NombreDocumento and .zip. For example, Entidad CLI, CodigoEntidad 7, Codigo 42
    /// and NombreDocumento informe.pdf give the file name CLI_7_42.pdf.zip, while a name with no
    /// extension gives CLI_7_42.zip. Every one of these Field values must be non-null, because each
    /// is read through ToString.
    /// </summary>
    public string GetFilename()
    {
      // An empty or missing root throws before any part of the path is built, so callers never get
      // a path without its root.
      if (string.IsNullOrEmpty(Generic.Configuracion.Path_Documentacion_NET))
        throw new Exception("Falta configurar el path de documentación .NET");
      // AltaBD is converted from its string form twice, once for the four-digit year and once for
      // the two-digit month. An AltaBD in March gives the year, a hyphen, 03 and a backslash.
      string sdir = Convert.ToDateTime(this.AltaBD.Value.ToString()).ToString("yyyy") + "-" + Convert.ToDateTime(this.AltaBD.Value.ToString()).ToString("MM") + "\\";
      string sdirectorioDoc = Generic.Configuracion.Path_Documentacion_NET;
      // A backslash is added between root and folder only when the root does not already end with
      // one, so both forms of the setting yield exactly one separator.
      sdirectorioDoc += sdirectorioDoc.EndsWith("\\") ? sdir : "\\" + sdir;
      sdirectorioDoc += string.Format("{0}_{1}_{2}{3}.zip" , this.Entidad.Value.ToString() ,
                                                             this.CodigoEntidad.Value.ToString() ,
                                                             this.Codigo.Value.ToString() , 
                                                             Path.GetExtension(this.NombreDocumento.Value.ToString()));
      return sdirectorioDoc;
    }
  }
}
