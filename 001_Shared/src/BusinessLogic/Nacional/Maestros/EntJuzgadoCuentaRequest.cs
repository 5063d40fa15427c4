/*
 * Describes one bank account row of the DGTCUEJUZ table as a serializable request model. Each
 * property wraps a Field that pairs a column name with its database type, its table and a display
 * label, and the Generic.Validation attributes on the properties declare the checks for each
 * value.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
  [DataContract]
  [Serializable]
  public class EntJuzgadoCuentaRequest : GenericModel
  {
    private Field _Codigo = new Field("CUJCODIGO", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTCUEJUZ, "Código"
      , true, true, true, true);
    private Field _CodigoJuzgado = new Field("CUJCODJUZ", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTCUEJUZ, "Código Juzgado"
      , false, false, false, true);
    private Field _Cuenta = new Field("CUJCUENTA", System.Data.DbType.String, Tipos.TipoTablaBD.DGTCUEJUZ, "Cuenta"
      , false, false, false, false);
    private Field _IBAN = new Field("CUJIBABCO", System.Data.DbType.String, Tipos.TipoTablaBD.DGTCUEJUZ, "IBAN"
      , false, false, false, false);
    private Field _BIC = new Field("CUJBICBCO", System.Data.DbType.String, Tipos.TipoTablaBD.DGTCUEJUZ, "BIC"
      , false, false, false, false);

    public EntJuzgadoCuentaRequest()
    { }

    [DataMember]
    public Field Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }

    /// <summary>
    /// The court code has only a numeric check; unlike Cuenta it carries no RequiredFieldValidator.
    /// </summary>
    [DataMember]
    [IsNumericValidator]
    public Field CodigoJuzgado
    {
      get { return _CodigoJuzgado; }
      set { _CodigoJuzgado = value; }
    }

    /// <summary>
    /// Cuenta stacks three checks: it must be present, be at most 30 characters and pass
    /// AccountValidator. IBAN (34) and BIC (11) carry only length limits.
    /// </summary>
    [DataMember]
    [RequiredFieldValidator]
    [StringLengthValidator(30)]
    [AccountValidator]
    public Field Cuenta
    {
      get { return _Cuenta; }
      set { _Cuenta = value; }
    }

    [DataMember]
    [StringLengthValidator(34)]
    public Field IBAN
    {
      get { return _IBAN; }
      set { _IBAN = value; }
    }

    [DataMember]
    [StringLengthValidator(11)]
    public Field BIC
    {
      get { return _BIC; }
      set { _BIC = value; }
    }
  }
}
