/*
 * Describes the Tarifa table and its lookup tables to the GenericModel query machinery. Each
 * property is a Field holding a selectable column expression, its DbType, the table it comes from,
 * a display label and positional flags, and its attributes choose the validators. The constructor
 * turns auditing on for the request and for both validity dates, marks the request as having no
 * files, and registers four left joins. These bring in the community, the province,
 * GrupoParentescoRegion and, through that table, GrupoParentesco. The joined tables feed the
 * read-only name columns, whose aliases are the column names EntTarifaModel reads.
 * IVigenciaRequest sees the validity window through explicit members that return the same Field
 * objects.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [DataContract, Serializable]
    public class EntTarifaRequest : GenericModel, IVigenciaRequest
    {
        #region Constructors

        public EntTarifaRequest()
        {
            this.Auditar = true;
            // This runs after the field initializers, so both date Fields already exist. These two
            // are the only columns that get their own auditing flag.
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;
            this.HasFiles = false;

            // 1: LEFT JOIN [COMUNIDADAUTONOMA] ON [TARIFA].[IDCOMUNIDADAUTONOMA] = [COMUNIDADAUTONOMA.ID]
            List<Condition> Conditions1 = new List<Condition>();
            Conditions1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Tarifa, "IdComunidadAutonoma"), string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // A left join keeps a tarifa whose IdComunidadAutonoma matches no ComunidadAutonoma
            // row, with a null community name.
            Relation Relation1 = new Relation(TipoTablaBD.Tarifa, TipoTablaBD.ComunidadAutonoma, RelationType.Left, Conditions1);
            this.RelationList.Add(Relation1);

            // 2: LEFT JOIN [PROVINCIA] ON [TARIFA].[IDPROVINCIA] = [PROVINCIA.ID]
            List<Condition> Conditions2 = new List<Condition>();
            Conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Tarifa, "IdProvincia"), string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            // The left join matters here because IdProvincia is optional: it has no
            // RequiredFieldValidator and is int? in the model. With an inner join, every tarifa
            // without a province would drop out of the result.
            Relation Relation2 = new Relation(TipoTablaBD.Tarifa, TipoTablaBD.Provincia, RelationType.Left, Conditions2);
            this.RelationList.Add(Relation2);

            // 3: LEFT JOIN [GRUPOPARENTESCOREGION] ON [TARIFA].[IDGRUPOPARENTESCOREGION] = [GRUPOPARENTESCOREGION.ID]
            List<Condition> Conditions3 = new List<Condition>();
            Conditions3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Tarifa, "IdGrupoParentescoRegion"), string.Format("{0}.{1}", TipoTablaBD.GrupoParentescoRegion, "Id")));
            Relation Relation3 = new Relation(TipoTablaBD.Tarifa, TipoTablaBD.GrupoParentescoRegion, RelationType.Left, Conditions3);
            this.RelationList.Add(Relation3);

            // 4: LEFT JOIN [GRUPOPARENTESCO] ON [GRUPOPARENTESCOREGION].[IDGRUPOPARENTESCO] = [GRUPOPARENTESCO.ID]
            List<Condition> Conditions4 = new List<Condition>();
            // This join starts from GrupoParentescoRegion, not from Tarifa, so it depends on
            // Relation3 bringing that table into the query first.
            Conditions4.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.GrupoParentescoRegion, "IdGrupoParentesco"), string.Format("{0}.{1}", TipoTablaBD.GrupoParentesco, "Id")));
            Relation Relation4 = new Relation(TipoTablaBD.GrupoParentescoRegion, TipoTablaBD.GrupoParentesco, RelationType.Left, Conditions4);
            this.RelationList.Add(Relation4);
        }

        #endregion

        #region Fields

        /// <summary>
        /// The key column passes true for the first four flags and has no validator attributes,
        /// unlike the data columns, which pass false for the first three.
        /// </summary>
        private Field _Id = new Field(
            "Tarifa.Id",
            System.Data.DbType.Int32,
            TipoTablaBD.Tarifa,
            "Id",
            true,
            true,
            true,
            true,
            false,
            false
        );
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }

        /// <summary>
        /// The last two arguments are null and a TipoBusqueda value instead of the false, false
        /// used by plain columns, and IdProvincia follows the same pattern with its own
        /// TipoBusqueda value.
        /// </summary>
        private Field _IdComunidadAutonoma = new Field(
            "Tarifa.IdComunidadAutonoma",
            System.Data.DbType.Int32,
            TipoTablaBD.Tarifa,
            "Código Comunidad Autónoma",
            false,
            false,
            false,
            true,
            null,
            Shared.Tipos.TipoBusqueda.SkyNetComunidadAutonoma
        );
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Optional: only numeric format is checked, which matches the nullable IdProvincia in
        /// EntTarifaModel.
        /// </summary>
        private Field _IdProvincia = new Field(
            "Tarifa.IdProvincia",
            System.Data.DbType.Int32,
            TipoTablaBD.Tarifa,
            "Código Provincia",
            false,
            false,
            false,
            false,
            null,
            Shared.Tipos.TipoBusqueda.SkyNetProvincia
        );
        [DataMember, IsNumericValidator]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// Only numeric format is checked here; no RequiredFieldValidator is attached to this
        /// column.
        /// </summary>
        private Field _IdGrupoParentescoRegion = new Field(
            "Tarifa.IdGrupoParentescoRegion",
            System.Data.DbType.Int32,
            TipoTablaBD.Tarifa,
            "Grupo Parentesco Region",
            false,
            false,
            false,
            true,
            false,
            false
        );
        [DataMember, IsNumericValidator]
        public Field IdGrupoParentescoRegion
        {
            get { return _IdGrupoParentescoRegion; }
            set { _IdGrupoParentescoRegion = value; }
        }

        /// <summary>
        /// Eight arguments are passed here, not ten, so a shorter Field constructor overload is
        /// used, and VigenciaHasta does the same.
        /// </summary>
        private Field _VigenciaDesde = new Field(
            "Tarifa.VigenciaDesde",
            System.Data.DbType.DateTime,
            TipoTablaBD.Tarifa,
            "Vigencia Desde",
            false,
            false,
            false,
            true
        );
        /// <summary>
        /// Of the two dates, only VigenciaDesde carries RequiredFieldValidator, while VigenciaHasta
        /// has only DateFormatValidator.
        /// </summary>
        [DataMember, DateFormatValidator, RequiredFieldValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        private Field _VigenciaHasta = new Field(
            "Tarifa.VigenciaHasta",
            System.Data.DbType.DateTime,
            TipoTablaBD.Tarifa,
            "Vigencia Hasta",
            false,
            false,
            false,
            false
        );
        [DataMember, DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// The four decimal columns from here to TipoAplicable share the same flags and the same
        /// validators: numeric and required.
        /// </summary>
        private Field _BaseLiquidableHasta = new Field(
            "Tarifa.BaseLiquidableHasta",
            System.Data.DbType.Decimal,
            TipoTablaBD.Tarifa,
            "Base Liquidable Hasta",
            false,
            false,
            false,
            true,
            false,
            false
        );
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field BaseLiquidableHasta
        {
            get { return _BaseLiquidableHasta; }
            set { _BaseLiquidableHasta = value; }
        }

        private Field _CuotaIntegra = new Field(
            "Tarifa.CuotaIntegra",
            System.Data.DbType.Decimal,
            TipoTablaBD.Tarifa,
            "Cuota Íntegra",
            false,
            false,
            false,
            true,
            false,
            false
        );
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field CuotaIntegra
        {
            get { return _CuotaIntegra; }
            set { _CuotaIntegra = value; }
        }

        private Field _Resto = new Field(
            "Tarifa.Resto",
            System.Data.DbType.Decimal,
            TipoTablaBD.Tarifa,
            "Resto",
            false,
            false,
            false,
            true,
            false,
            false
        );
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field Resto
        {
            get { return _Resto; }
            set { _Resto = value; }
        }

        private Field _TipoAplicable = new Field(
            "Tarifa.TipoAplicable",
            System.Data.DbType.Decimal,
            TipoTablaBD.Tarifa,
            "Tipo Aplicable",
            false,
            false,
            false,
            true,
            false,
            false
        );
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field TipoAplicable
        {
            get { return _TipoAplicable; }
            set { _TipoAplicable = value; }
        }

        /// <summary>
        /// This is a select expression with an alias rather than a plain column. The alias
        /// ComunidadAutonoma is the column name EntTarifaModel.ComunidadAutonoma reads, and the
        /// value arrives through Relation1.
        /// </summary>
        private Field _ComunidadAutonoma = new Field(
            "ComunidadAutonoma.Nombre AS ComunidadAutonoma",
            System.Data.DbType.String,
            TipoTablaBD.ComunidadAutonoma,
            "Nombre Comunidad Autonoma", false,
            false,
            false,
            false,
            false,
            false
        );
        [DataMember]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Filled through Relation2, and null for any tarifa without a province because that join
        /// is a left join.
        /// </summary>
        private Field _Provincia = new Field(
            "Provincia.Nombre AS Provincia",
            System.Data.DbType.String,
            TipoTablaBD.Provincia,
            "Nombre Provincia", false,
            false,
            false,
            false,
            false,
            false
        );
        [DataMember]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Read from GrupoParentesco, which enters the query only through Relation3 followed by
        /// Relation4. Both joins must stay for this column to resolve, and the same holds for
        /// GrupoParentescoRegion below.
        /// </summary>
        private Field _CodigoGrupoParentesco = new Field(
            "GrupoParentesco.Codigo AS CodigoGrupoParentesco",
            System.Data.DbType.String,
            TipoTablaBD.GrupoParentesco,
            "Nombre Parentesco",
            false,
            false,
            false,
            false,
            false,
            false
        );
        [DataMember]
        public Field CodigoGrupoParentesco
        {
            get { return _CodigoGrupoParentesco; }
            set { _CodigoGrupoParentesco = value; }
        }

        /// <summary>
        /// Despite the alias, this selects GrupoParentesco.Nombre, not a value from the
        /// GrupoParentescoRegion table.
        /// </summary>
        private Field _GrupoParentescoRegion = new Field(
            "GrupoParentesco.Nombre AS GrupoParentescoRegion",
            System.Data.DbType.String,
            TipoTablaBD.GrupoParentesco,
            "Nombre Grupo Parentesco", false,
            false,
            false,
            false,
            false,
            false
        );
        [DataMember]
        public Field GrupoParentescoRegion
        {
            get { return _GrupoParentescoRegion; }
            set { _GrupoParentescoRegion = value; }
        }

        /// <summary>
        /// The explicit IVigenciaRequest members return whatever VigenciaDesde and VigenciaHasta
        /// currently hold, so a Field replaced through its property is also what the interface
        /// sees.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return this.VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return this.VigenciaHasta; }
        }

        /// <summary>
        /// The table name is empty, so this column belongs to none of the joined tables, and
        /// EntTarifaModel has no property for it.
        /// </summary>
        private Field _Vigente = new Field("Vigente", System.Data.DbType.Int16, string.Empty, "Vigente", false, false, false, true, typeof(TipoSiNo), null);
        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }

        #endregion
    }
}
