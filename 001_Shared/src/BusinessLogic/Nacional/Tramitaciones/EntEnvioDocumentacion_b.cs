/*
 * Describes a stored file record (DGTFICVIN) together with data related to it, in two forms.
 * EntEnvioDocumentacionModel carries typed values bound to columns by DataTableColumnAssignation,
 * plus the file bytes and a selection flag. EntEnvioDocumentacionRequest wraps the same columns in
 * Field objects that name their DbType, table and label, together with validators. The request's
 * columns come from seven table identifiers in Tipos.TipoTablaBD: DGTFICVIN, DGTEXPEDI, DGTPROTOC,
 * DGTHACPRO, DGTNOTPRO, DGTNOTARI and DGTCARPET, so one instance spans data from several tables.
 * Model and request are paired by property and column name, so both must change together when a
 * column is added or altered.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
  [Serializable]
  [DataContract]
  public class EntEnvioDocumentacionModel
  {
    /// <summary>
    /// Defaults are zero, empty string, false and DateTime.MinValue. An unset date therefore reads
    /// as DateTime.MinValue rather than null, and cannot be told apart from a date explicitly set
    /// to that value.
    /// </summary>
    private decimal _Codigo = 0;
    private string _Delegacion = "";
    private decimal _CodigoExpediente = 0;
    private DateTime _FechaFichero = DateTime.MinValue;
    private decimal _CodigoCarpeta = 0;
    /// <summary>
    /// CodigoNotario and TramitacionTelematica are int, while the other numeric codes are decimal;
    /// the request describes both with DbType.Int32.
    /// </summary>
    private int _CodigoNotario = 0;
    private DateTime _FechaFirma = DateTime.MinValue;
    private DateTime _FechaPagoHacienda = DateTime.MinValue;
    private DateTime _FechaPagoNotario = DateTime.MinValue;
    private int _TramitacionTelematica = 0;
    private string _Expediente = "";
    private string _Protocolo = "";
    private string _Notario = "";
    private string _EmailNotario = "";
    private string _NombreCarpeta = "";
    private string _NombreCarpetaPortugal = "";
    private string _NombreFicheroAlmacenado = "";
    private string _NombreFichero = "";
    private bool _Seleccionado = false;

    public EntEnvioDocumentacionModel()
		{
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("FVICODINT")]
    [DataMember()]
    public decimal Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("FVIDELEGA")]
    [DataMember()]
    public string Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("FVIEXPEID")]
    [DataMember()]
    public decimal CodigoExpediente
    {
      get { return _CodigoExpediente; }
      set { _CodigoExpediente = value; }
    }
    
    [Generic.ModeledBusiness.DataTableColumnAssignation("FVI_FECHA")]
    [DataMember()]
    public DateTime FechaFichero
    {
      get { return _FechaFichero; }
      set { _FechaFichero = value; }
    }

    /// <summary>
    /// Bound to the bare column name CARCODINT, whereas the request's CodigoCarpeta Field names
    /// that column qualified with the DGTFICVIN table value.
    /// </summary>
    [Generic.ModeledBusiness.DataTableColumnAssignation("CARCODINT")]
    [DataMember()]
    public decimal CodigoCarpeta
    {
      get { return _CodigoCarpeta; }
      set { _CodigoCarpeta = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("EXPNOTARI")]
    [DataMember()]
    public int CodigoNotario
    {
      get { return _CodigoNotario; }
      set { _CodigoNotario = value; }
    }

    /// <summary>
    /// FechaFirma, FechaPagoHacienda and FechaPagoNotario belong to three different tables on the
    /// request side: DGTPROTOC, DGTHACPRO and DGTNOTPRO respectively.
    /// </summary>
    [Generic.ModeledBusiness.DataTableColumnAssignation("PROFECESC")]
	  [DataMember()]
	  public DateTime FechaFirma
	  {
      get { return _FechaFirma; }
      set { _FechaFirma = value; }
	  }

    [Generic.ModeledBusiness.DataTableColumnAssignation("HACFECPAG")]
    [DataMember()]
    public DateTime FechaPagoHacienda
    {
      get { return _FechaPagoHacienda; }
      set { _FechaPagoHacienda = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("NOTFECNOT")]
    [DataMember()]
    public DateTime FechaPagoNotario
    {
      get { return _FechaPagoNotario; }
      set { _FechaPagoNotario = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("PROTRATEL")]
    [DataMember()]
    public int TramitacionTelematica
    {
      get { return _TramitacionTelematica; }
      set { _TramitacionTelematica = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("EXPNUMEXP")]
    [DataMember()]
    public string Expediente
    {
      get { return _Expediente; }
      set { _Expediente = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("PRONUMPRO")]
    [DataMember()]
    public string Protocolo
    {
      get { return _Protocolo; }
      set { _Protocolo = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("NOTNOMBRE")]
    [DataMember()]
    public string Notario
    {
      get { return _Notario; }
      set { _Notario = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("NOTEMAIL")]
    [DataMember()]
    public string EmailNotario
    {
      get { return _EmailNotario; }
      set { _EmailNotario = value; }
    }

    /// <summary>
    /// FicheroBinario has no column attribute, so column mapping does not fill it from a data row.
    /// It travels only through the data contract and stays null until assigned.
    /// </summary>
    [DataMember()]
    public byte[] FicheroBinario { get; set; }
    
    [Generic.ModeledBusiness.DataTableColumnAssignation("CARDESCRI")]
    [DataMember()]
    public string NombreCarpeta
    {
      get { return _NombreCarpeta; }
      set { _NombreCarpeta = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("CARLISNOM")]
    [DataMember()]
    public string NombreCarpetaPortugal
    {
      get { return _NombreCarpetaPortugal; }
      set { _NombreCarpetaPortugal = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("FVINOMEXP")]
    [DataMember()]
    public string NombreFicheroAlmacenado
    {
      get { return _NombreFicheroAlmacenado; }
      set { _NombreFicheroAlmacenado = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("FVINOMFIC")]
    [DataMember()]
    public string NombreFichero
    {
      get { return _NombreFichero; }
      set { _NombreFichero = value; }
    }

    /// <summary>
    /// Seleccionado has no column behind it and is carried only in the data contract; every new
    /// instance starts with it set to false.
    /// </summary>
    [DataMember()]
    public bool Seleccionado
    {
      get { return _Seleccionado; }
      set { _Seleccionado = value; }
    }    
  }

  /// <summary>
  /// Carries only the DataContract attribute and a parameterless constructor, so its Fields receive
  /// their initializer values on every construction.
  /// </summary>
  [DataContract()]
  public class EntEnvioDocumentacionRequest : GenericModel
  {
    public EntEnvioDocumentacionRequest()
    {
    }

    /// <summary>
    /// Codigo is the only Field with the third flag set (false, true, true, true), and it has no
    /// validators. Delegacion, CodigoExpediente and CodigoCarpeta share the pattern false, true,
    /// false, true, and each carries RequiredFieldValidator.
    /// </summary>
    private Field _Codigo = new Field("FVICODINT", DbType.Decimal, Tipos.TipoTablaBD.DGTFICVIN, "Código", false, true, true, true);
    [DataMember()]
    public Field Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    private Field _Delegacion = new Field("FVIDELEGA", DbType.String, Tipos.TipoTablaBD.DGTFICVIN, "Delegación", false, true, false, true);
    [DataMember()]
    [RequiredFieldValidator()]
    [StringLengthValidator(3)]
    public Field Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    private Field _CodigoExpediente = new Field("FVIEXPEID", DbType.Decimal, Tipos.TipoTablaBD.DGTFICVIN, "Código Expediente", false, true, false, true);
    [DataMember()]
    [IsNumericValidator()]
    [RequiredFieldValidator()]
    public Field CodigoExpediente
    {
      get { return _CodigoExpediente; }
      set { _CodigoExpediente = value; }
    }
    
    private Field _FechaFichero = new Field("FVI_FECHA", DbType.DateTime, Tipos.TipoTablaBD.DGTFICVIN, "Fecha Fichero", false, false, false, false);
    [DataMember()]
    public Field FechaFichero
    {
      get { return _FechaFichero; }
      set { _FechaFichero = value; }
    }

    /// <summary>
    /// The column name is built with string.Format as the DGTFICVIN table value, a dot and
    /// CARCODINT. This makes it the one Field here with a table-qualified name, and a change to
    /// that table value changes this name as well.
    /// </summary>
    private Field _CodigoCarpeta = new Field(string.Format("{0}.{1}", Tipos.TipoTablaBD.DGTFICVIN, "CARCODINT"), DbType.Decimal, Tipos.TipoTablaBD.DGTFICVIN, "Código Carpeta", false, true, false, true);
    [DataMember()]
    [IsNumericValidator()]
    [RequiredFieldValidator()]
    public Field CodigoCarpeta
    {
      get { return _CodigoCarpeta; }
      set { _CodigoCarpeta = value; }
    }

    /// <summary>
    /// From CodigoNotario down, the Fields use all-false flags and carry no RequiredFieldValidator.
    /// Numeric ones get IsNumericValidator, and most text ones get a length cap.
    /// </summary>
    private Field _CodigoNotario = new Field("EXPNOTARI", DbType.Int32, Tipos.TipoTablaBD.DGTEXPEDI, "Código Notario", false, false, false, false);
    [DataMember()]
    [IsNumericValidator()]
    public Field CodigoNotario
    {
      get { return _CodigoNotario; }
      set { _CodigoNotario = value; }
    }

    private Field _FechaFirma = new Field("PROFECESC", DbType.DateTime, Tipos.TipoTablaBD.DGTPROTOC, "Fecha Firma", false, false, false, false);
    [DataMember()]
    public Field FechaFirma
    {
      get { return _FechaFirma; }
      set { _FechaFirma = value; }
    }

    private Field _FechaPagoHacienda = new Field("HACFECPAG", DbType.DateTime, Tipos.TipoTablaBD.DGTHACPRO, "Fecha Pago Hacienda", false, false, false, false);
    [DataMember()]
    public Field FechaPagoHacienda
    {
      get { return _FechaPagoHacienda; }
      set { _FechaPagoHacienda = value; }
    }

    private Field _FechaPagoNotario = new Field("NOTFECNOT", DbType.DateTime, Tipos.TipoTablaBD.DGTNOTPRO, "Fecha Pago Notario", false, false, false, false);
    [DataMember()]
    public Field FechaPagoNotario
    {
      get { return _FechaPagoNotario; }
      set { _FechaPagoNotario = value; }
    }

    private Field _TramitacionTelematica = new Field("PROTRATEL", DbType.Int32, Tipos.TipoTablaBD.DGTPROTOC, "Tramitación Telemática", false, false, false, false);
    [DataMember()]
    [IsNumericValidator()]
    public Field TramitacionTelematica
    {
      get { return _TramitacionTelematica; }
      set { _TramitacionTelematica = value; }
    }

    /// <summary>
    /// Length caps: Expediente and Protocolo allow 20 characters, Notario 100, EmailNotario 50, and
    /// the folder names and stored file name 255 each.
    /// </summary>
    private Field _Expediente = new Field("EXPNUMEXP", DbType.String, Tipos.TipoTablaBD.DGTEXPEDI, "Expediente", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(20)]
    public Field Expediente
    {
      get { return _Expediente; }
      set { _Expediente = value; }
    }

    private Field _Protocolo = new Field("PRONUMPRO", DbType.String, Tipos.TipoTablaBD.DGTPROTOC, "Protocolo", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(20)]
    public Field Protocolo
    {
      get { return _Protocolo; }
      set { _Protocolo = value; }
    }

    private Field _Notario = new Field("NOTNOMBRE", DbType.String, Tipos.TipoTablaBD.DGTNOTARI, "Notario", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(100)]
    public Field Notario
    {
      get { return _Notario; }
      set { _Notario = value; }
    }

    private Field _EmailNotario = new Field("NOTEMAIL", DbType.String, Tipos.TipoTablaBD.DGTNOTARI, "Email Notario", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(50)]
    public Field EmailNotario
    {
      get { return _EmailNotario; }
      set { _EmailNotario = value; }
    }

    private Field _NombreCarpeta = new Field("CARDESCRI", DbType.String, Tipos.TipoTablaBD.DGTCARPET, "Carpeta", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(255)]
    public Field NombreCarpeta
    {
      get { return _NombreCarpeta; }
      set { _NombreCarpeta = value; }
    }

    private Field _NombreCarpetaPortugal = new Field("CARLISNOM", DbType.String, Tipos.TipoTablaBD.DGTCARPET, "Carpeta Portugal", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(255)]
    public Field NombreCarpetaPortugal
    {
      get { return _NombreCarpetaPortugal; }
      set { _NombreCarpetaPortugal = value; }
    }

    private Field _NombreFicheroAlmacenado = new Field("FVINOMEXP", DbType.String, Tipos.TipoTablaBD.DGTFICVIN, "Nombre Fichero Almacenado", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(255)]
    public Field NombreFicheroAlmacenado
    {
      get { return _NombreFicheroAlmacenado; }
      set { _NombreFicheroAlmacenado = value; }
    }

    /// <summary>
    /// NombreFichero has no StringLengthValidator, so, unlike NombreFicheroAlmacenado, its length
    /// is not checked here.
    /// </summary>
    private Field _NombreFichero = new Field("FVINOMFIC", DbType.String, Tipos.TipoTablaBD.DGTFICVIN, "Nombre Fichero", false, false, false, false);
    [DataMember()]
    public Field NombreFichero
    {
      get { return _NombreFichero; }
      set { _NombreFichero = value; }
    }

    /// <summary>
    /// The file content is a plain byte array, not a Field, so it has no column, DbType, label or
    /// validator, and it is null until assigned.
    /// </summary>
    private byte[] _FicheroBinario;
    [DataMember()]
    public byte[] FicheroBinario
    {
      get { return _FicheroBinario; }
      set { _FicheroBinario = value; }
    }
  }
}
