/*
 * Describes a registry-zone tariff as Field objects over the TarifaZonaRegistro table plus aliased
 * name columns from the act, registry-zone, applicable-tax and operating-unit tables. The
 * constructor registers the joins to those four tables in RelationList, so a query built from both
 * the fields and the relations returns each tariff with readable names. The aliases equal the
 * column names mapped in EntTarifaZonaRegistroModel, which lets such rows fill that model. Dates
 * reach IVigenciaRequest as the same Field instances, and an extra-property amount and the tariff
 * lines travel with the request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic.Interfaces;
using Generic.BBDD;
namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable()]
    [DataContract()]
    public class EntTarifaZonaRegistroRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {
        #region campos privados
        /// <summary>
        /// Unlike all other fields, the identifier passes true for its first four flag arguments;
        /// every other field passes false for the first three.
        /// </summary>
        Field _Id = new Field("TarifaZonaRegistro.Id", DbType.Int32, TipoTablaBD.TarifaZonaRegistro, "Id", true, true, true, true, false);
        /// <summary>
        /// The act, registry-zone and operating-unit keys pass a TipoBusqueda value as their last
        /// argument, so each carries a search type.
        /// </summary>
        Field _IdActo = new Field("TarifaZonaRegistro.IdActo", DbType.Int32, TipoTablaBD.TarifaZonaRegistro, "Id Acto", false, false, false, true, null, TipoBusqueda.SkynetActo);
        Field _IdZonaRegistro = new Field("TarifaZonaRegistro.IdZonaRegistro", DbType.Int32, TipoTablaBD.TarifaZonaRegistro, "Id Zona Registro", false, false, false, true, null, TipoBusqueda.SkynetZonaRegistro);
        /// <summary>
        /// No search type is passed, so the tax key is handled like a plain value field.
        /// </summary>
        Field _IdImpuestoAplicable = new Field("TarifaZonaRegistro.IdImpuestoAplicable", DbType.Int32, TipoTablaBD.TarifaZonaRegistro, "Id Impuesto Aplicable", false, false, false, true, false);
        Field _VigenciaDesde = new Field("TarifaZonaRegistro.VigenciaDesde", DbType.DateTime, TipoTablaBD.TarifaZonaRegistro, "Vigencia Desde", false, false, false, true);
        Field _VigenciaHasta = new Field("TarifaZonaRegistro.VigenciaHasta", DbType.DateTime, TipoTablaBD.TarifaZonaRegistro, "Vigencia Hasta", false, false, false, false);
        Field _IdUnidadOperativa = new Field("TarifaZonaRegistro.IdUnidadOperativa", DbType.Int32, TipoTablaBD.TarifaZonaRegistro, "Unidad Operativa", false, false, false, false, null, TipoBusqueda.SkyNetUnidadOperativa);
        /// <summary>
        /// A column of the tariff table itself, typed Decimal. The property is only
        /// numeric-checked, so the amount may be left empty.
        /// </summary>
        Field _ImporteExtraFinca = new Field("TarifaZonaRegistro.ImporteExtraFinca", DbType.Decimal, TipoTablaBD.TarifaZonaRegistro, "Importe Extra Finca", false, false, false, false, false);
        /// <summary>
        /// Each "Table.Column AS Alias" resolves only when its relation from the constructor is in
        /// the query. The aliases Acto, ZonaRegistro, ImpuestoAplicable, TipoImpuestoAplicable and
        /// UnidadOperativa are the names EntTarifaZonaRegistroModel maps.
        /// </summary>
        Field _Acto = new Field("Acto.Nombre AS Acto", DbType.String, TipoTablaBD.Acto, "Nombre Acto", false, false, false, false, false);
        Field _ZonaRegistro = new Field("ZonaRegistro.Nombre AS ZonaRegistro", DbType.String, TipoTablaBD.ZonaRegistro, "Nombre Zona Registro", false, false, false, false, false);
        Field _ImpuestoAplicable = new Field("ImpuestoAplicable.Nombre AS ImpuestoAplicable", DbType.String, TipoTablaBD.ImpuestoAplicable, "Nombre Impuesto Aplicable", false, false, false, false, false);
        /// <summary>
        /// Typed Double, matching the model's Double property; its alias TipoImpuestoAplicable is
        /// what the model maps to ImpuestoAplicableTipo.
        /// </summary>
        Field _ImpuestoAplicableTipo = new Field("ImpuestoAplicable.Tipo AS TipoImpuestoAplicable", DbType.Double, TipoTablaBD.ImpuestoAplicable, "Tipo Impuesto Aplicable", false, false, false, false, false);
        Field _UnidadOperativa = new Field("UnidadOperativa.Nombre AS UnidadOperativa", DbType.String, TipoTablaBD.UnidadOperativa, "Nombre Unidad Operativa", false, false, false, false, false);
        /// <summary>
        /// Starts empty, so LineasTarifa is non-null until a caller sets it to null.
        /// </summary>
        List<EntTarifaLineaZonaRegistroRequest> _LineasTarifa = new List<EntTarifaLineaZonaRegistroRequest>();
        /// <summary>
        /// No table prefix and an empty table argument, unlike every other field, so Vigente is not
        /// bound to TarifaZonaRegistro. It is typed by TipoSiNo.
        /// </summary>
        Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo));
        #endregion
        public EntTarifaZonaRegistroRequest()
            : base()
        {
            // Field initializers have run before this body, so the date fields exist and their
            // audit flags can be set here.
            HasFiles = true;
            Auditar = true;
            // Auditing is switched on only for the current date Field instances; replacing one
            // through its setter loses the flag unless the new Field sets it.
            VigenciaDesde.Auditar = true;
            VigenciaHasta.Auditar = true;
            // Each relation pairs a tariff foreign-key column with the target table's Id, both
            // built as "{table}.{column}" from TipoTablaBD values.
            List<Condition> Conditions = new List<Condition>();
            Conditions.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TarifaZonaRegistro, "IdActo"), String.Format("{0}.{1}", TipoTablaBD.Acto, "Id")));
            // Inner join, so a tariff whose act, zone or tax key has no matching row is left out
            // of results; this matches those keys being required.
            Relation Acto = new Relation(TipoTablaBD.TarifaZonaRegistro, TipoTablaBD.Acto, RelationType.Inner, Conditions);
            this.RelationList.Add(Acto);
            List<Condition> Conditions2 = new List<Condition>();
            Conditions2.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TarifaZonaRegistro, "IdZonaRegistro"), String.Format("{0}.{1}", TipoTablaBD.ZonaRegistro, "Id")));
            Relation ZonaRegistro = new Relation(TipoTablaBD.TarifaZonaRegistro, TipoTablaBD.ZonaRegistro, RelationType.Inner, Conditions2);
            this.RelationList.Add(ZonaRegistro);
            List<Condition> Conditions3 = new List<Condition>();
            Conditions3.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TarifaZonaRegistro, "IdImpuestoAplicable"), String.Format("{0}.{1}", TipoTablaBD.ImpuestoAplicable, "Id")));
            Relation ImpuestoAplicable = new Relation(TipoTablaBD.TarifaZonaRegistro, TipoTablaBD.ImpuestoAplicable, RelationType.Inner, Conditions3);
            this.RelationList.Add(ImpuestoAplicable);
            // The operating-unit join is a left join, so tariffs with no unit still appear in
            // the results, since the field is optional.
            List<Condition> Conditions4 = new List<Condition>();
            Conditions4.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.TarifaZonaRegistro, "IdUnidadOperativa"), String.Format("{0}.{1}", TipoTablaBD.UnidadOperativa, "Id")));
            Relation UnidadOperativa = new Relation(TipoTablaBD.TarifaZonaRegistro, TipoTablaBD.UnidadOperativa, RelationType.Left, Conditions4);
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
        /// Act, zone and tax keys are marked both numeric and required, VigenciaDesde only
        /// required, and VigenciaHasta unmarked, so an end date is optional.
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
        public Field IdZonaRegistro
        {
            get { return _IdZonaRegistro; }
            set { _IdZonaRegistro = value; }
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
        public Field ZonaRegistro
        {
            get { return _ZonaRegistro; }
            set { _ZonaRegistro = value; }
        }

        [DataMember]
        public Field ImpuestoAplicable
        {
            get { return _ImpuestoAplicable; }
            set { _ImpuestoAplicable = value; }
        }

        /// <summary>
        /// Lines are serialized with the request but are not Fields and take part in no relation.
        /// </summary>
        [DataMember()]
        public List<EntTarifaLineaZonaRegistroRequest> LineasTarifa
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
        /// The operating unit is numeric-checked but not required, which is why its join is a left
        /// join.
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
        /// The amount is numeric-checked but not required, so a tariff can carry no extra amount.
        /// </summary>
        [DataMember()]
        [IsNumericValidator]
        public Field ImporteExtraFinca
        {
            get { return _ImporteExtraFinca; }
            set { _ImporteExtraFinca = value; }
        }

        /// <summary>
        /// These return the same Field objects as the public date properties, so IVigenciaRequest
        /// callers see the same values and audit flags; they are not data members themselves.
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
