/*
 * Describes the UnidadOperativaActosGastosBanco table to GenericModel as one Field per column. It
 * adds two read-only name columns taken from joined tables, plus a Vigente field. Validators
 * require the unit, act, movement type, percentage and start date, and check them for number or
 * date format. Only the end date may be left empty. The constructor adds two joins to the
 * inherited RelationList: one matching IdActo to Acto.Id and one matching IdTipoMovimiento to
 * TipoPagoTerceros.Id. The Acto and TipoMovimiento fields depend on these joins, because their
 * expressions read Nombre from those tables.
 */
namespace Shared.BusinessLogic.Skynet.Empresa
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Generic.ModeledBusiness;
    using Generic.Interfaces;
    using Shared.Tipos;
    using Generic.Validation;

    #region EntUnidadOperativaActosGastosBancoRequest
    [Serializable()]
    [DataContract]
    public class EntUnidadOperativaActosGastosBancoRequest : GenericModel, IVigenciaRequest
    {
        #region Propiedades

        /// <summary>
        /// The boolean arguments of Id differ from those of every other column field in this class.
        /// Keep them as they are when adding columns by copying.
        /// </summary>
        Field _Id = new Field("UnidadOperativaActosGastosBanco.Id", DbType.Int32, TipoTablaBD.UnidadOperativaActosGastosBanco, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        /// <summary>
        /// The fourth argument is a display label with spaces, Id Unidad Operativa, unlike the
        /// TipoFacturacionBelralor request, which repeats the column name as its label.
        /// </summary>
        Field _IdUnidadOperativa = new Field("UnidadOperativaActosGastosBanco.IdUnidadOperativa", DbType.Int32, TipoTablaBD.UnidadOperativaActosGastosBanco, "Id Unidad Operativa", false, false, false, true, false, false);
        [RequiredFieldValidator(), IsNumericValidator()]
        [DataMember]
        public Field IdUnidadOperativa
        {
            get
            {
                return _IdUnidadOperativa;
            }
            set
            {
                _IdUnidadOperativa = value;
            }
        }

        Field _IdActo = new Field("UnidadOperativaActosGastosBanco.IdActo", DbType.Int32, TipoTablaBD.UnidadOperativaActosGastosBanco, "Id Acto", false, false, false, true, false, false);
        [RequiredFieldValidator(), IsNumericValidator()]
        [DataMember]
        public Field IdActo
        {
            get
            {
                return _IdActo;
            }
            set
            {
                _IdActo = value;
            }
        }

        Field _IdTipoMovimiento = new Field("UnidadOperativaActosGastosBanco.IdTipoMovimiento", DbType.Int32, TipoTablaBD.UnidadOperativaActosGastosBanco, "Id Tipo Movimiento", false, false, false, true, false, false);
        [RequiredFieldValidator, IsNumericValidator]
        [DataMember]
        public Field IdTipoMovimiento
        {
            get
            {
                return _IdTipoMovimiento;
            }
            set
            {
                _IdTipoMovimiento = value;
            }
        }

        Field _PorcentajeGastosBanco = new Field("UnidadOperativaActosGastosBanco.PorcentajeGastosBanco", DbType.Decimal, TipoTablaBD.UnidadOperativaActosGastosBanco, "Porcentaje Gastos Banco", false, false, false, true, false, false);
        /// <summary>
        /// The percentage is both required and checked as numeric. These are the same two
        /// attributes used on the three Id columns above.
        /// </summary>
        [RequiredFieldValidator, IsNumericValidator]
        [DataMember]
        public Field PorcentajeGastosBanco
        {
            get
            {
                return _PorcentajeGastosBanco;
            }
            set
            {
                _PorcentajeGastosBanco = value;
            }
        }

        /// <summary>
        /// The column is VigenciaDesde, which is the name the model class maps into
        /// FechaVigenciaDesde. This start date is required and must pass DateFormatValidator.
        /// </summary>
        Field _FechaVigenciaDesde = new Field("UnidadOperativaActosGastosBanco.VigenciaDesde", DbType.DateTime, TipoTablaBD.UnidadOperativaActosGastosBanco, "Vigencia Desde", false, false, false, true, false, false);
        [RequiredFieldValidator, DateFormatValidator]
        [DataMember]
        public Field FechaVigenciaDesde
        {
            get
            {
                return _FechaVigenciaDesde;
            }
            set
            {
                _FechaVigenciaDesde = value;
            }
        }

        /// <summary>
        /// The end date has DateFormatValidator but no RequiredFieldValidator, so a row may be
        /// saved with no end. That leaves the model's FechaVigenciaHasta at DateTime.MinValue.
        /// </summary>
        Field _FechaVigenciaHasta = new Field("UnidadOperativaActosGastosBanco.VigenciaHasta", DbType.DateTime, TipoTablaBD.UnidadOperativaActosGastosBanco, "Vigencia Hasta", false, false, false, false, false, false);
        [DataMember]
        [DateFormatValidator]
        public Field FechaVigenciaHasta
        {
            get
            {
                return _FechaVigenciaHasta;
            }
            set
            {
                _FechaVigenciaHasta = value;
            }
        }

        /// <summary>
        /// This expression reads the Nombre column of the joined Acto table and aliases it as Acto,
        /// matching the model's column name. The table argument is TipoTablaBD.Acto rather than
        /// this request's own table, and the field has no validators.
        /// </summary>
        Field _Acto = new Field("Acto.Nombre AS Acto", DbType.String, TipoTablaBD.Acto, "Nombre Acto", false, false, false, false, false, false);

        [DataMember]
        public Field Acto
        {
            get
            {
                return _Acto;
            }
            set
            {
                _Acto = value;
            }
        }

        /// <summary>
        /// Like Acto, this field reads a Nombre column from a joined table and aliases it as
        /// TipoMovimiento, the column name the model maps. The join that makes it reachable is the
        /// second relation built in the constructor.
        /// </summary>
        Field _TipoMovimiento = new Field("TipoPagoTercero.Nombre AS TipoMovimiento", DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre Tipo Movimiento", false, false, false, false, false, false);

        [DataMember]
        public Field TipoMovimiento
        {
            get
            {
                return _TipoMovimiento;
            }
            set
            {
                _TipoMovimiento = value;
            }
        }

        /// <summary>
        /// Vigente uses the overload that takes a type, typeof(TipoSiNo). It has no property in the
        /// model class.
        /// </summary>
        Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);
        [DataMember]
        public Field Vigente
        {
            get
            {
                return _Vigente;
            }
            set
            {
                _Vigente = value;
            }
        }
        #endregion
        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public EntUnidadOperativaActosGastosBancoRequest()
        {
            List<Condition> LC = new List<Condition>();
            // Adding an enum to a string uses the enum member's name. The condition therefore
            // compares UnidadOperativaActosGastosBanco.IdActo with Acto.Id.
            LC.Add(new Condition(TipoTablaBD.UnidadOperativaActosGastosBanco + "." + "IdActo"
                                    , TipoTablaBD.Acto + "." + "Id"
                                  )
                  );


            // The relation is added to RelationList, which is inherited from GenericModel. Every
            // instance created through this constructor therefore starts with both joins.
            Relation LR = new Relation(TipoTablaBD.UnidadOperativaActosGastosBanco
                                  , TipoTablaBD.Acto
                                  , RelationType.joint
                                  , LC
                                 );

            RelationList.Add(LR);


             // A new list is created rather than clearing LC, so the first relation's list keeps
             // its single condition.
             LC = new List<Condition>();
            LC.Add(new Condition(TipoTablaBD.UnidadOperativaActosGastosBanco + "." + "IdTipoMovimiento"
                                    , TipoTablaBD.TipoPagoTerceros + "." + "Id"
                                  )
                  );


            // This second join has the same shape as the first, matching
            // UnidadOperativaActosGastosBanco.IdTipoMovimiento with TipoPagoTerceros.Id.
            LR = new Relation(TipoTablaBD.UnidadOperativaActosGastosBanco
                                  , TipoTablaBD.TipoPagoTerceros
                                  , RelationType.joint
                                  , LC
                                 );

            RelationList.Add(LR);

        }
        #endregion


    }//fin Clase EntUnidadOperativaActosGastosBancoRequest
    #endregion
}//fin namespace
