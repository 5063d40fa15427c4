/*
 * Describes the owner table to the generic model layer. Each Field pairs a column with its DbType,
 * its table, a display label and a set of flags, and validator attributes on the properties add
 * checks for the property code, the person code and the ownership share. The constructor registers
 * a relation from the owner table to the person table, so the person's name and NIF sit alongside
 * each owner row. EntInmueblePropietarioModel carries the same columns as plain values.
 */
#region Encabezado

#endregion

using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Collections.Generic;
using Generic.Extension;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
  [DataContract, Serializable]
  public class EntInmueblePropietarioRequest : GenericModel
  {
    private Field _Codigo = new Field("PRPCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTINMPRP, "Codigo", true, true, true, true, false, false);
    private Field _CodigoInmueble = new Field("PRPCODINM", System.Data.DbType.Int32, TipoTablaBD.DGTINMPRP, "Código Inmueble", false, false, false, true, false, false);
    private Field _CodigoPersona = new Field("PRPCODPER", System.Data.DbType.Int32, TipoTablaBD.DGTINMPRP, "Código Persona", false, false, false, true, false, false);
    private Field _PorcentajePropiedad = new Field("PRPPROPIE", System.Data.DbType.Decimal, TipoTablaBD.DGTINMPRP, "Porcentaje Propiedad", false, false, false, true, false, false);
    /// <summary>
    /// PERNOMBRE and PERNUMNIF belong to DGTPERSON rather than DGTINMPRP, so they rely on the
    /// relation added in the constructor; the other four columns sit in the owner table itself.
    /// </summary>
    private Field _Persona = new Field("PERNOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPERSON, "Nombre Persona", false, false, false, false, false, false);
    private Field _Nif = new Field("PERNUMNIF", System.Data.DbType.String, TipoTablaBD.DGTPERSON, "Nif", false, false, false, false);
    

    public EntInmueblePropietarioRequest()
    {
      // The single join condition pairs the owner table's PRPCODPER with the person table's
      // PERCODIGO, each written as the table, a dot and the column name.
      List<Condition> ConditionList = new List<Generic.ModeledBusiness.Condition>();
      ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMPRP, "PRPCODPER"), string.Format("{0}.{1}", TipoTablaBD.DGTPERSON, "PERCODIGO")));

      Relation Relacion = new Relation(TipoTablaBD.DGTINMPRP, TipoTablaBD.DGTPERSON, RelationType.Left, ConditionList);
      // Adding the relation in the constructor means every new instance already carries it, with
      // no setup needed from the caller.
      this.RelationList.Add(Relacion);
    }

    #region PROPIEDADES
    [DataMember]
    public Field Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }
    
    /// <summary>
    /// The property code and the person code carry both RequiredFieldValidator and
    /// IsNumericValidator; the person code is also the join key used in the constructor.
    /// </summary>
    [DataMember, RequiredFieldValidator, IsNumericValidator]
    public Field CodigoInmueble
    {
      get { return _CodigoInmueble; }
      set { _CodigoInmueble = value; }
    }

    [DataMember, RequiredFieldValidator, IsNumericValidator]
    public Field CodigoPersona
    {
      get { return _CodigoPersona; }
      set { _CodigoPersona = value; }
    }

    [DataMember]
    public Field Persona
    {
      get { return _Persona; }
      set { _Persona = value; }
    }
    
    /// <summary>
    /// The share is required and bounded by RangeValidator(0, 100), so a value such as 150 lies
    /// outside those bounds.
    /// </summary>
    [DataMember, RequiredFieldValidator, RangeValidator(0, 100)]
    public Field PorcentajePropiedad
    {
      get { return _PorcentajePropiedad; }
      set { _PorcentajePropiedad = value; }
    }

    [DataMember]
    public Field Nif
    {
      get { return _Nif; }
      set { _Nif = value; }
    }

    #endregion

  }
}
