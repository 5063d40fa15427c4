/*
 * Describes one row of the DGTCODTAR tariff-code table in two forms. EntCodigoTarifaHaciendaModel
 * holds plain typed values, which DataTableColumnAssignation attributes bind to the CODTAR*
 * columns. EntCodigoTarifaHaciendaRequest wraps the same eight columns in Field objects that carry
 * the column name, DbType, table, display label and validation attributes. The two classes are
 * paired by property name and column name, so a column added or renamed in one has to be mirrored
 * in the other. Neither class contains logic; each only declares data and attributes.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
  [Serializable]
  [DataContract]
  public class EntCodigoTarifaHaciendaModel
  {
    /// <summary>
    /// Backing fields start as empty strings and zero rather than null, so a model built without a
    /// data row still returns usable values.
    /// </summary>
    private string _Delegacion = "";
    private string _Codigo = "";
    private string _Numero = "";
    private string _Descripcion = "";
    private decimal _Tipo = 0;
    private string _CodigoTarifa = "";
    private string _Provincia = "";
    private string _GrupoTarifa = "";

    public EntCodigoTarifaHaciendaModel()
		{
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("CODTARDEL")]
    [DataMember()]
    public string Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("CODTARINF")]
    [DataMember()]
    public string Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("CODTARCOD")]
    [DataMember()]
    public string Numero
    {
      get { return _Numero; }
      set { _Numero = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("CODTARDES")]
    [DataMember()]
    public string Descripcion
    {
      get { return _Descripcion; }
      set { _Descripcion = value; }
    }

    /// <summary>
    /// Tipo is the only non-string column; the request side describes it with DbType.Double and an
    /// IsNumericValidator instead of a length limit.
    /// </summary>
    [Generic.ModeledBusiness.DataTableColumnAssignation("CODTARTIP")]
    [DataMember()]
    public decimal Tipo
    {
      get { return _Tipo; }
      set { _Tipo = value; }
    }

    [Generic.ModeledBusiness.DataTableColumnAssignation("CODTARDAB")]
    [DataMember()]
    public string CodigoTarifa
    {
      get { return _CodigoTarifa; }
      set { _CodigoTarifa = value; }
    }
    [Generic.ModeledBusiness.DataTableColumnAssignation("CODTARPRO")]
    [DataMember()]
    public string Provincia
    {
      get { return _Provincia; }
      set { _Provincia = value; }
    }
    [Generic.ModeledBusiness.DataTableColumnAssignation("CODTARGRU")]
    [DataMember()]
    public string GrupoTarifa
    {
      get { return _GrupoTarifa; }
      set { _GrupoTarifa = value; }
    }

  }

  [Serializable]
  [DataContract]
  public class EntCodigoTarifaHaciendaRequest : GenericModel
  {
    public EntCodigoTarifaHaciendaRequest()
    {
    }

    /// <summary>
    /// Deserialization constructor: the Field initializers still run first, so every Field exists
    /// before SetSerializedValues from GenericModel restores the serialized values into this
    /// instance.
    /// </summary>
    protected EntCodigoTarifaHaciendaRequest(SerializationInfo info, StreamingContext context)
    {
      SetSerializedValues(info, this);
    }

    /// <summary>
    /// Delegacion, Codigo and Numero are the three Fields declared with the flag pattern (false,
    /// true, false, true). All three carry RequiredFieldValidator and a 3-character limit.
    /// Delegacion is also the only property marked IsBranchProperty.
    /// </summary>
    private Field _Delegacion = new Field("CODTARDEL", DbType.String, "DGTCODTAR", "Delegación", false, true, false, true);
    [IsBranchProperty]
    [DataMember()]
    [RequiredFieldValidator()]
    [StringLengthValidator(3)]
    public Field Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }

    private Field _Codigo = new Field("CODTARINF", DbType.String, "DGTCODTAR", "Código", false, true, false, true);
    [DataMember()]
    [StringLengthValidator(3)]
    [RequiredFieldValidator()]
    public Field Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    private Field _Numero = new Field("CODTARCOD", DbType.String, "DGTCODTAR", "Número Tarifa", false, true, false, true);
    [DataMember()]
    [StringLengthValidator(3)]
    [RequiredFieldValidator()]
    public Field Numero
    {
      get { return _Numero; }
      set { _Numero = value; }
    }

    /// <summary>
    /// From here on, the Fields use all-false flags and carry no RequiredFieldValidator; only their
    /// length or numeric form is checked.
    /// </summary>
    private Field _Descripcion = new Field("CODTARDES", DbType.String, "DGTCODTAR", "Descripción", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(512)]
    public Field Descripcion
    {
      get { return _Descripcion; }
      set { _Descripcion = value; }
    }

    private Field _Tipo = new Field("CODTARTIP", DbType.Double, "DGTCODTAR", "Tipo", false, false, false, false);
    [DataMember()]
    [IsNumericValidator()]
    public Field Tipo
    {
      get { return _Tipo; }
      set { _Tipo = value; }
    }

    private Field _CodigoTarifa = new Field("CODTARDAB", DbType.String, "DGTCODTAR", "Código Tarifa", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(5)]
    public Field CodigoTarifa
    {
      get { return _CodigoTarifa; }
      set { _CodigoTarifa = value; }
    }
    private Field _Provincia = new Field("CODTARPRO", DbType.String, "DGTCODTAR", "Provincia", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(50)]
    public Field Provincia
    {
      get { return _Provincia; }
      set { _Provincia = value; }
    }
    /// <summary>
    /// StringLengthValidator(4) caps the group code at four characters, one fewer than the five
    /// allowed for CodigoTarifa.
    /// </summary>
    private Field _GrupoTarifa = new Field("CODTARGRU", DbType.String, "DGTCODTAR", "GrupoTarifa", false, false, false, false);
    [DataMember()]
    [StringLengthValidator(4)]
    public Field GrupoTarifa
    {
      get { return _GrupoTarifa; }
      set { _GrupoTarifa = value; }
    }
  }
}
