/*
 * Describes the INTSPIHPE pending-hours table as a GenericModel of Field columns, using the same
 * SHP column names that EntSprintHorasPendientesModel maps from. The constructor adds a relation
 * from SHPCODSPI to INTSPRINT.SPICODIGO, and that relation is what lets the extra Sprint field,
 * bound to SPINOMBRE in INTSPRINT, be read alongside the hour columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Intranet
{
  [DataContract]
  public class EntSprintHorasPendientesRequest : GenericModel
  {
    /// <summary>
    /// Unlike the document and sprint keys, Codigo passes false as its first flag, and CodigoSprint
    /// is the only other field here that passes true as its second flag.
    /// </summary>
    private Field _Codigo = new Field("SHPCODIGO", DbType.Int32, TipoTablaBD.INTSPIHPE, "Código", false, true, true, true);
    private Field _CodigoSprint = new Field("SHPCODSPI", DbType.Int32, TipoTablaBD.INTSPIHPE, "Código Sprint", false, true, false, true);
    private Field _HorasPendientes = new Field("SHPHORPEN", DbType.Decimal, TipoTablaBD.INTSPIHPE, "Horas Pendientes", false, false, false, true);
    private Field _HorasEstimadas = new Field("SHPHOREST", DbType.Decimal, TipoTablaBD.INTSPIHPE, "Horas Estimadas", false, false, false, false);
    private Field _Fecha = new Field("SHPFECJOR", DbType.DateTime, TipoTablaBD.INTSPIHPE, "Fecha", false, false, false, false);

    public EntSprintHorasPendientesRequest()
    {
      List<Condition> ClaveAjenaLista = new List<Condition>();
      ClaveAjenaLista.Add(new Condition(TipoTablaBD.INTSPIHPE + ".SHPCODSPI", TipoTablaBD.INTSPRINT + ".SPICODIGO"));
      // This relation is declared LEFT, whereas the document model's three lookups are declared
      // INNER.
      Relation Rel = new Relation(TipoTablaBD.INTSPIHPE, TipoTablaBD.INTSPRINT, RelationType.LEFT, ClaveAjenaLista);
      this.RelationList.Add(Rel);
    }

    [DataMember]
    public Field Codigo
    {
      get { return this._Codigo; }
      set { this._Codigo = value; }
    }

    [RequiredFieldValidator]
    [DataMember]
    public Field CodigoSprint
    {
      get { return this._CodigoSprint; }
      set { this._CodigoSprint = value; }
    }
    /// <summary>
    /// HorasPendientes has no validator, while HorasEstimadas below must be numeric when given.
    /// </summary>
    [DataMember]
    public Field HorasPendientes
    {
      get { return this._HorasPendientes; }
      set { this._HorasPendientes = value; }
    }

    [IsNumericValidator]
    [DataMember]
    public Field HorasEstimadas
    {
      get { return this._HorasEstimadas; }
      set { this._HorasEstimadas = value; }
    }
    
    [DateFormatValidator]
    [DataMember]
    public Field Fecha
    {
      get { return this._Fecha; }
      set { this._Fecha = value; }
    }

    /// <summary>
    /// Sprint comes from INTSPRINT and depends on the relation built in the constructor. Like
    /// EntSprintRequest.Nombre, it is capped at 500 characters.
    /// </summary>
    private Field _Sprint = new Field("SPINOMBRE", DbType.String, TipoTablaBD.INTSPRINT, "Sprint", false, false, false, false);
    [StringLengthValidator(500)]
    [DataMember]
    public Field Sprint
    {
      get { return this._Sprint; }
      set { this._Sprint = value; }
    }
  }
}
