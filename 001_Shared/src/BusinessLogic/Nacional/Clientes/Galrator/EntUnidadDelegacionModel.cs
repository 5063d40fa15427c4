/*
 * Pairs a plain row object for the DGTUNIDEL table, filled by name from its UDL columns, with a
 * GenericModel edit definition whose Field entries describe the same three columns. The two
 * classes share no state. They only have to agree on the column names UDLCODIGO, UDLDELEGA and
 * UDLUNIDAD, so renaming a column means changing both.
 */
using System;
using System.Data;
using Generic;
using ModeledBusiness = Generic.ModeledBusiness;
using Validation = Generic.Validation;


#region Power BI

namespace Shared.BusinessLogic.Nacional.Clientes.Galrator
{
  /// <summary>
  /// Codigo starts at 0 and both strings at empty text until the mapping or a caller assigns them.
  /// </summary>
  [Serializable]
  [System.Runtime.Serialization.DataContract]
  public class EntUnidadDelegacionModel
  {
    private int _Codigo = 0;
    private string _Delegacion = "";
    private string _Unidad = "";

    [ModeledBusiness.DataTableColumnAssignation("UDLCODIGO")]
    [System.Runtime.Serialization.DataMember]
    public int Codigo
    {
      get { return _Codigo; }
      set { _Codigo = value; }
    }
    [ModeledBusiness.DataTableColumnAssignation("UDLDELEGA")]
    [System.Runtime.Serialization.DataMember]
    public string Delegacion
    {
      get { return _Delegacion; }
      set { _Delegacion = value; }
    }
    [ModeledBusiness.DataTableColumnAssignation("UDLUNIDAD")]
    [System.Runtime.Serialization.DataMember]
    public string Unidad
    {
      get { return _Unidad; }
      set { _Unidad = value; }
    }
  }
    /// <summary>
    /// Edit definition for the unit-delegation table. Delegacion and Unidad each hold a type,
    /// TipoDelegacion and TipoUnidadGalrator, so their values are drawn from those lists.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class EntUnidadDelegacionRequest : ModeledBusiness.GenericModel
    {
        /// <summary>
        /// The only field marked as primary key and auto-incrementing; the other two are optional
        /// strings.
        /// </summary>
        private ModeledBusiness.Field _Codigo = new ModeledBusiness.Field("UDLCODIGO", DbType.Int32, Tipos.TipoTablaBD.DGTUNIDEL, "Código", /*Obligatorio*/ true, /*Clave Primaria*/ true, /*Auto Incremental*/ true, true, false, false);
        private ModeledBusiness.Field _Delegacion = new ModeledBusiness.Field("UDLDELEGA", DbType.String, Tipos.TipoTablaBD.DGTUNIDEL, "Delegación", /*Obligatorio*/ false, /*Clave Primaria*/ false, /*Auto Incremental*/ false, true, typeof(Shared.Tipos.TipoDelegacion), null);
        private ModeledBusiness.Field _Unidad = new ModeledBusiness.Field("UDLUNIDAD", DbType.String, Tipos.TipoTablaBD.DGTUNIDEL, "Unidad", /*Obligatorio*/ false, /*Clave Primaria*/ false, /*Auto Incremental*/ false, true, typeof(Shared.Tipos.Clientes.Galrator.TipoUnidadGalrator), null);

        [System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// StringLengthValidator(3) is much tighter than the 20 allowed for Unidad. A Delegacion
        /// value longer than three characters, such as a four-character code, is rejected by this
        /// check.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Validation.StringLengthValidator(3)]
        public Generic.ModeledBusiness.Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Unidad allows up to 20 characters, the same limit used for Abreviatura in the
        /// nomenclature request.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [Validation.StringLengthValidator(20)]
        public Generic.ModeledBusiness.Field Unidad
        {
            get { return _Unidad; }
            set { _Unidad = value; }
        }
    }

}
#endregion
