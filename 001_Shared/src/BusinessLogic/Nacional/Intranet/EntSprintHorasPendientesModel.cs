/*
 * Holds one row of sprint pending hours as plain typed properties, each tagged with the SHP column
 * it is filled from, so that a data-table row can be mapped onto it and serialized. A new instance
 * carries 0 for both codes and both hour totals and DateTime.MinValue for Fecha.
 */
using System;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Intranet
{
  [DataContract]
  public class EntSprintHorasPendientesModel
  {
    private int _Codigo = 0;
    [DataTableColumnAssignation("SHPCODIGO")]
    [DataMember]
    public int Codigo
    {
      get { return this._Codigo; }
      set { this._Codigo = value; }
    }

    private int _CodigoSprint = 0;
    [DataTableColumnAssignation("SHPCODSPI")]
    [DataMember]
    public int CodigoSprint
    {
      get { return this._CodigoSprint; }
      set { this._CodigoSprint = value; }
    }

    /// <summary>
    /// Hours are decimal, matching the DbType.Decimal used for SHPHORPEN and SHPHOREST in
    /// EntSprintHorasPendientesRequest.
    /// </summary>
    private decimal _HorasPendientes = 0;
    [DataMember]
    [DataTableColumnAssignation("SHPHORPEN")]
    public decimal HorasPendientes
    {
      get { return this._HorasPendientes; }
      set { this._HorasPendientes = value; }
    }

    private decimal _HorasEstimadas = 0;
    [DataMember]
    [DataTableColumnAssignation("SHPHOREST")]
    public decimal HorasEstimadas
    {
      get { return this._HorasEstimadas; }
      set { this._HorasEstimadas = value; }
    }

    private DateTime _Fecha = DateTime.MinValue;
    [DataMember]
    [DataTableColumnAssignation("SHPFECJOR")]
    public DateTime Fecha
    {
      get { return this._Fecha; }
      set { this._Fecha = value; }
    }



  }
}
