/*
 * Holds one sprint row as plain typed properties, each tagged with the SPI column it is read from,
 * so that a data-table row can be mapped onto it and the result serialized. Strings default to
 * empty and dates to DateTime.MinValue, so a new instance carries those values rather than null.
 */
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Intranet
{
  [DataContract]
  public class EntSprintModel
  {
    private int _Codigo = 0;
    [DataMember]
    [DataTableColumnAssignation("SPICODIGO")]
    public int Codigo
    {
      get { return this._Codigo; }
      set { this._Codigo = value; }
    }

    private string _Nombre = "";
    [DataTableColumnAssignation("SPINOMBRE")]
    [DataMember]
    public string Nombre
    {
      get { return this._Nombre; }
      set { this._Nombre = value; }
    }

    /// <summary>
    /// FechaInicio and FechaFin are set independently, and nothing here checks that the end comes
    /// after the start.
    /// </summary>
    private DateTime _FechaInicio = DateTime.MinValue;
    [DataMember]
    [DataTableColumnAssignation("SPIFECINI")]
    public DateTime FechaInicio
    {
      get { return this._FechaInicio; }
      set { this._FechaInicio = value; }
    }

    private DateTime _FechaFin = DateTime.MinValue;
    [DataTableColumnAssignation("SPIFECFIN")]
    [DataMember]
    public DateTime FechaFin
    {
      get { return this._FechaFin; }
      set { this._FechaFin = value; }
    }

    private DateTime _AltaBD = DateTime.MinValue;
    [DataTableColumnAssignation("SPIALTABD")]
    [DataMember]
    public DateTime AltaBD
    {
      get { return this._AltaBD; }
      set { this._AltaBD = value; }
    }

    private DateTime _ModificadoBD = DateTime.MinValue;
    [DataTableColumnAssignation("SPIMODBD")]
    [DataMember]
    public DateTime ModificadoBD
    {
      get { return this._ModificadoBD; }
      set { this._ModificadoBD = value; }
    }

    private string _Usuario = "";
    [DataTableColumnAssignation("SPIUSUARIO")]
    [DataMember]
    public string Usuario
    {
      get { return this._Usuario; }
      set { this._Usuario = value; }
    }

  }
}
