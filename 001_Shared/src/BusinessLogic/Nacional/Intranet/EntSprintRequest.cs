/*
 * Describes the INTSPRINT table as a GenericModel of Field columns for building requests and
 * validating input, covering the same SPI columns that EntSprintModel maps from rows. The
 * constructor adds nothing to RelationList, unlike the pending-hours request. Validation
 * attributes make AltaBD, ModificadoBD and Usuario required, cap Nombre at 500 characters and
 * Usuario at 50, and check every date for format.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Intranet
{
  [DataContract]
  public class EntSprintRequest : GenericModel
   {

    /// <summary>
    /// Codigo is the only field here with all four flags true; every other field passes false for
    /// the first three.
    /// </summary>
    private Field _Codigo = new Field("SPICODIGO", DbType.Int32, TipoTablaBD.INTSPRINT, "Código", true, true, true, true);
    [DataMember]
    public Field Codigo
    {
      get { return this._Codigo; }
      set { this._Codigo = value; }
    }

    private Field _Nombre = new Field("SPINOMBRE", DbType.String, TipoTablaBD.INTSPRINT, "Nombre", false, false, false, false);
    [StringLengthValidator(500)]
    [DataMember]
    public Field Nombre
    {
      get { return this._Nombre; }
      set { this._Nombre = value; }
    }

    /// <summary>
    /// Both sprint dates are optional and only checked for format, so no rule here ties one date to
    /// the other.
    /// </summary>
    private Field _FechaInicio = new Field("SPIFECINI", DbType.DateTime, TipoTablaBD.INTSPRINT, "Fecha Inicio", false, false, false, false);
    [DataMember]
    [DateFormatValidator]
    public Field FechaInicio
    {
      get { return this._FechaInicio; }
      set { this._FechaInicio = value; }
    }

    private Field _FechaFin = new Field("SPIFECFIN", DbType.DateTime, TipoTablaBD.INTSPRINT, "Fecha Fin", false, false, false, false);
    [DateFormatValidator]
    [DataMember]
    public Field FechaFin
    {
      get { return this._FechaFin; }
      set { this._FechaFin = value; }
    }

    /// <summary>
    /// Apart from Codigo, AltaBD, ModificadoBD and Usuario are the only fields here that pass true
    /// as the last flag, and they are the only ones marked required.
    /// </summary>
    private Field _AltaBD = new Field("SPIALTABD", DbType.DateTime, TipoTablaBD.INTSPRINT, "Alta BD", false, false, false, true);
    [RequiredFieldValidator]
    [DateFormatValidator]
    [DataMember]
    public Field AltaBD
    {
      get { return this._AltaBD; }
      set { this._AltaBD = value; }
    }

    private Field _ModificadoBD = new Field("SPIMODBD", DbType.DateTime, TipoTablaBD.INTSPRINT, "Modificado BD", false, false, false, true);
    [DataMember]
    [RequiredFieldValidator]
    [DateFormatValidator]
    public Field ModificadoBD
    {
      get { return this._ModificadoBD; }
      set { this._ModificadoBD = value; }
    }

    private Field _Usuario = new Field("SPIUSUARIO", DbType.String, TipoTablaBD.INTSPRINT, "Usuario", false, false, false, true);
    [StringLengthValidator(50)]
    [RequiredFieldValidator]
    [DataMember]
    public Field Usuario
    {
      get { return this._Usuario; }
      set { this._Usuario = value; }
    }

  }
}
