/*
 * Plain data carrier for one owner entry of a property: a row code, the property and person codes,
 * the ownership share, and the person's name and NIF. Every property is a DataMember and names the
 * result column it is matched with. Those names repeat the Field columns of
 * EntInmueblePropietarioRequest, where PERNOMBRE and PERNUMNIF come from the person table through
 * the relation that class registers.
 */
#region Encabezado

#endregion

using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
  /// <summary>
  /// Fichero que contiene la clase de presentación <see cref="EntInmueblePropietarioModel"/>.
  /// </summary>
  [DataContract, Serializable]
  public class EntInmueblePropietarioModel
  {
    /// <summary>
    /// The codes and the share start at 0 and the two strings at an empty string, so an instance
    /// whose setters were never called returns no null.
    /// </summary>
    private int _Codigo = 0;
    private int _CodigoInmueble = 0;
    private int _CodigoPersona = 0;
    private decimal _PorcentajePropiedad = 0;
    private string _Persona = "";
    private string _Nif = "";

    public EntInmueblePropietarioModel()
    {

    }


    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PRPCODIGO")]
    public int Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }
    
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PRPCODINM")]
    public int CodigoInmueble
    {
      get { return _CodigoInmueble; }
      set { _CodigoInmueble = value; }
    }
    
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PRPCODPER")]
    public int CodigoPersona
    {
      get { return _CodigoPersona; }
      set { _CodigoPersona = value; }
    }
    
    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PRPPROPIE")]
    public decimal PorcentajePropiedad
    {
      get { return _PorcentajePropiedad; }
      set { _PorcentajePropiedad = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PERNOMBRE")]
    public string Persona
    {
      get { return _Persona; }
      set { _Persona = value; }
    }

    [DataMember, Generic.ModeledBusiness.DataTableColumnAssignation("PERNUMNIF")]
    public string Nif
    {
      get { return _Nif; }
      set { _Nif = value; }
    }
  }
}
