/*
 * Describes a notary-zone tariff as a set of Field objects, each naming a qualified column, a
 * label and sometimes a search type. The keys and dates come from the TarifaZonaNotaria table,
 * while the name columns are aliased expressions read from the act, notary-zone, applicable-tax
 * and operating-unit tables. The constructor registers those four joins in RelationList, so a
 * query built from both the fields and the relations can return each tariff with readable names.
 * The validity dates are also exposed through IVigenciaRequest as the very same Field instances,
 * and the tariff lines travel with the request in LineasTarifa.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic.BBDD;
namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable()]
    [DataContract()]
    public class EntTarifaZonaNotariaRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {
        #region campos privados

        /// <summary>
        /// The identifier is set up unlike every other field: its first four flag arguments are all
        /// true, while each other field passes false for the first three.
        /// </summary>
        Field _Id = new Field("TarifaZonaNotaria.Id", DbType.Int32, TipoTablaBD.TarifaZonaNotaria, "Id", true, true, true, true, false);
        /// <summary>
        /// IdActo, IdZonaNotaria and IdUnidadOperativa each pass a TipoBusqueda value as their last
        /// argument, so a search type is attached to them.
        /// </summary>
        Field _IdActo = new Field("TarifaZonaNotaria.IdActo", DbType.Int32, TipoTablaBD.TarifaZonaNotaria, "Id Acto", false, false, false, true, null, TipoBusqueda.SkynetActo);
        Field _IdZonaNotaria = new Field("TarifaZonaNotaria.IdZonaNotaria", DbType.Int32, TipoTablaBD.TarifaZonaNotaria, "Id Zona Notaria", false, false, false, true, null, TipoBusqueda.SkynetZonaNotaria);
        /// <summary>
        /// No TipoBusqueda is passed here, so the tax key, unlike the act and zone keys, carries no
        /// search type.
        /// </summary>
        Field _IdImpuestoAplicable = new Field("TarifaZonaNotaria.IdImpuestoAplicable", DbType.Int32, TipoTablaBD.TarifaZonaNotaria, "Id Impuesto Aplicable", false, false, false, true, false);
        Field _VigenciaDesde = new Field("TarifaZonaNotaria.VigenciaDesde", DbType.DateTime, TipoTablaBD.TarifaZonaNotaria, "Vigencia Desde", false, false, false, true);
        Field _VigenciaHasta = new Field("TarifaZonaNotaria.VigenciaHasta", DbType.DateTime, TipoTablaBD.TarifaZonaNotaria, "Vigencia Hasta", false, false, false, false);
        Field _IdUnidadOperativa = new Field("TarifaZonaNotaria.IdUnidadOperativa", DbType.Int32, TipoTablaBD.TarifaZonaNotaria, "Unidad Operativa", false, false, false, false, null, TipoBusqueda.SkyNetUnidadOperativa);
        /// <summary>
        /// Name columns are written as "Table.Column AS Alias" against joined tables, so each
        /// resolves only when the matching relation from the constructor is part of the query. The
        /// aliases Acto, ZonaNotaria, ImpuestoAplicable, TipoImpuestoAplicable and UnidadOperativa
        /// are the result column names.
        /// </summary>
        Field _Acto = new Field("Acto.Nombre AS Acto", DbType.String, TipoTablaBD.Acto, "Nombre Acto", false, false, false, false, false);
        Field _ZonaNotaria = new Field("ZonaNotaria.Nombre AS ZonaNotaria", DbType.String, TipoTablaBD.ZonaNotaria, "Nombre Zona Notaria", false, false, false, false, false);
        Field _ImpuestoAplicable = new Field("ImpuestoAplicable.Nombre AS ImpuestoAplicable", DbType.String, TipoTablaBD.ImpuestoAplicable, "Nombre Impuesto Aplicable", false, false, false, false, false);
        /// <summary>
        /// The tax type is typed Double, while every other joined column is a string. Its alias
        /// TipoImpuestoAplicable differs from the property name ImpuestoAplicableTipo.
        /// </summary>
        Field _ImpuestoAplicableTipo = new Field("ImpuestoAplicable.Tipo AS TipoImpuestoAplicable", DbType.Double, TipoTablaBD.ImpuestoAplicable, "Tipo Impuesto Aplicable", false, false, false, false, false);
        Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, false);
        /// <summary>
        /// Starts as an empty list, so LineasTarifa is non-null until a caller assigns null through
        /// the setter.
        /// </summary>
        List<EntTarifaLineaZonaNotariaRequest> _LineasTarifa = new List<EntTarifaLineaZonaNotariaRequest>();
        /// <summary>
        /// Vigente is the only field with no table prefix and an empty table argument, so it is not
        /// bound to TarifaZonaNotaria. Its values are typed by the TipoSiNo type passed as the last
        /// argument.
        /// </summary>
        Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));

        #endregion
        public EntTarifaZonaNotariaRequest()
            : base()
        {
            // Field initializers have already run before this body, so VigenciaDesde and
            // VigenciaHasta are non-null here and their Auditar flags can be set directly.
            HasFiles = true;
            Auditar = true;
            // The audit flag is set on the current Field instances only; a Field later assigned
            // through the VigenciaDesde or VigenciaHasta setter keeps whatever flag it was built
            // with.
            VigenciaDesde.Auditar = true;
            VigenciaHasta.Auditar = true;
            List<Condition> Conditions = new List<Condition>();
            // Each relation pairs a foreign-key column of the tariff table with the Id of the
            // target table, both formatted as "{table}.{column}" from the TipoTablaBD values.
            Conditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TarifaZonaNotaria, "IdActo"), String.Format("{0}.{1}", TipoTablaBD.Acto, "Id")));
            // Inner join, so a tariff whose IdActo has no matching act row drops out of the
            // results; the zone and tax relations below behave the same way, in line with those
            // keys being required.
            Relation Acto = new Relation(TipoTablaBD.TarifaZonaNotaria, TipoTablaBD.Acto, RelationType.Inner, Conditions);
            this.RelationList.Add(Acto);
            List<Condition> Conditions2 = new List<Condition>();
            Conditions2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TarifaZonaNotaria, "IdZonaNotaria"), String.Format("{0}.{1}", TipoTablaBD.ZonaNotaria, "Id")));
            Relation ZonaNotaria = new Relation(TipoTablaBD.TarifaZonaNotaria, TipoTablaBD.ZonaNotaria, RelationType.Inner, Conditions2);
            this.RelationList.Add(ZonaNotaria);
            List<Condition> Conditions3 = new List<Condition>();
            Conditions3.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TarifaZonaNotaria, "IdImpuestoAplicable"), String.Format("{0}.{1}", TipoTablaBD.ImpuestoAplicable, "Id")));
            Relation ImpuestoAplicable = new Relation(TipoTablaBD.TarifaZonaNotaria, TipoTablaBD.ImpuestoAplicable, RelationType.Inner, Conditions3);
            this.RelationList.Add(ImpuestoAplicable);
            List<Condition> Conditions4 = new List<Condition>();
            Conditions4.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TarifaZonaNotaria, "IdUnidadOperativa"), String.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            // This is a left join because IdUnidadOperativa is not required. A tariff with
            // no operating unit is therefore kept in any query built from this relation list.
            Relation UnidadOperativa = new Relation(TipoTablaBD.TarifaZonaNotaria, TipoTablaBD.UnidadOperativa, RelationType.Left, Conditions4);
            this.RelationList.Add(UnidadOperativa);
        }
        #region propiedades

        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// The three foreign keys carry both numeric and required validators. VigenciaDesde is
        /// marked required only, and VigenciaHasta has no validator, so the end date is optional as
        /// far as these attributes go.
        /// </summary>
        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field IdActo
        {
            get { return _IdActo; }
            set { _IdActo = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field IdZonaNotaria
        {
            get { return _IdZonaNotaria; }
            set { _IdZonaNotaria = value; }
        }

        [DataMember()]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field IdImpuestoAplicable
        {
            get { return _IdImpuestoAplicable; }
            set { _IdImpuestoAplicable = value; }
        }

        [DataMember()]
        [RequiredFieldValidator()]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [DataMember()]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [DataMember]
        public Field Acto
        {
            get { return _Acto; }
            set { _Acto = value; }
        }

        [DataMember]
        public Field ZonaNotaria
        {
            get { return _ZonaNotaria; }
            set { _ZonaNotaria = value; }
        }

        [DataMember]
        public Field ImpuestoAplicable
        {
            get { return _ImpuestoAplicable; }
            set { _ImpuestoAplicable = value; }
        }

        /// <summary>
        /// The lines are serialized with the request but are not a Field and appear in no relation,
        /// so they are not part of the joined tariff columns.
        /// </summary>
        [DataMember()]
        public List<EntTarifaLineaZonaNotariaRequest> LineasTarifa
        {
            get { return _LineasTarifa; }
            set { _LineasTarifa = value; }
        }

        [DataMember()]
        public Field ImpuestoAplicableTipo
        {
            get { return _ImpuestoAplicableTipo; }
            set { _ImpuestoAplicableTipo = value; }
        }

        /// <summary>
        /// This key is only numeric-checked, not required, which matches its left join; the
        /// UnidadOperativa name column may then have no value.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field IdUnidadOperativa
        {
            get { return _IdUnidadOperativa; }
            set { _IdUnidadOperativa = value; }
        }

        [DataMember]
        public Field UnidadOperativa
        {
            get { return _UnidadOperativa; }
            set { _UnidadOperativa = value; }
        }

        /// <summary>
        /// The explicit interface members return the same Field objects as VigenciaDesde and
        /// VigenciaHasta, not copies. Code working through IVigenciaRequest therefore sees values
        /// and audit flags set through the public properties, and these members carry no DataMember
        /// of their own.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }

        [DataMember()]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
        #endregion
    }
}
