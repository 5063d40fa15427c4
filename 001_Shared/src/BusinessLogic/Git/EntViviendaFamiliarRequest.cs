/*
 * Maps the ViviendaFamiliar table as a GenericModel. It holds the bounds TramoDesde and
 * TramoHasta, the limits LimiteHerencia and LimiteReduccion, a percentage and a validity period,
 * each as a Field with validation attributes and a FilterOrder. The constructor joins
 * ComunidadAutonoma and Provincia so the two alias fields can select their names. IVigenciaRequest
 * hands the validity dates to code that handles any date-bounded request, and the record and both
 * dates are flagged for auditing.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Git
{
    [Serializable()]
    [DataContract()]
    public class EntViviendaFamiliarRequest : GenericModel, IVigenciaRequest
    {
        #region Constructores
        /// <summary>
        /// The field initializers below have already run when this body executes, so setting
        /// Auditar on VigenciaDesde and VigenciaHasta affects the instances created there.
        /// </summary>
        public EntViviendaFamiliarRequest()
        {
            this.HasFiles = false;
            this.Auditar = true;
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;

            //Inicializo los campos relacionados
            List<Condition> ConditionList = new List<Condition>();
            // Matches ViviendaFamiliar.IdComunidadAutonoma to ComunidadAutonoma.Id, using the same
            // dotted table.column form as the Field expressions.
            ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ViviendaFamiliar, "IdComunidadAutonoma"),
                                            string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            Relation r = new Relation(TipoTablaBD.ViviendaFamiliar, TipoTablaBD.ComunidadAutonoma, RelationType.JOIN, ConditionList);
            this.RelationList.Add(r);

            ConditionList = new List<Condition>();
            ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ViviendaFamiliar, "IdProvincia"),
                                            string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            // Province is joined with JOIN here rather than LEFT, so rows are kept only where
            // IdProvincia matches a Provincia row.
            r = new Relation(TipoTablaBD.ViviendaFamiliar, TipoTablaBD.Provincia, RelationType.JOIN, ConditionList);
            this.RelationList.Add(r);

        }
        #endregion

        #region Propiedades

        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.Id"), DbType.Int32, TipoTablaBD.ViviendaFamiliar, "Id", true, true, true, true, false, false);
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// FilterOrder values are: community 1, province 2, bounds 3 and 4, limits 5 and 6,
        /// validity dates 7 and 8, and Porcentaje 9. Porcentaje therefore has the highest value,
        /// although it is declared before the dates.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdComunidadAutonoma = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.IdComunidadAutonoma"), DbType.Int32, TipoTablaBD.ViviendaFamiliar, "Código Comunidad Autónoma", false, false, false, false, null, TipoBusqueda.SkyNetComunidadAutonoma) { FilterOrder = 1, };
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        private Generic.ModeledBusiness.Field _IdProvincia = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.IdProvincia"), DbType.Int32, TipoTablaBD.ViviendaFamiliar, "Código Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia) { FilterOrder = 2 };
        [DataMember()]
        [IsNumericValidator]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// The two alias fields select names from the tables joined in the constructor:
        /// ComunidadAutonoma.Nombre as ComunidadAutonoma and Provincia.Nombre as Provincia.
        /// </summary>
        private Generic.ModeledBusiness.Field _ComunidadAutonoma = new Generic.ModeledBusiness.Field(("ComunidadAutonoma.Nombre AS ComunidadAutonoma"), DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        [DataMember()]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        private Generic.ModeledBusiness.Field _Provincia = new Generic.ModeledBusiness.Field(("Provincia.Nombre AS Provincia"), DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        [DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Only the lower bound TramoDesde is required. TramoHasta may be left empty, and both
        /// bounds take only a numeric check.
        /// </summary>
        private Generic.ModeledBusiness.Field _TramoDesde = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.TramoDesde"), DbType.Decimal, TipoTablaBD.ViviendaFamiliar, "Tramo Desde", false, false, false, true) { FilterOrder = 3 };
        [RequiredFieldValidator]
        [DataMember()]
        [IsNumericValidator]
        public Field TramoDesde
        {
            get { return _TramoDesde; }
            set { _TramoDesde = value; }
        }

        private Generic.ModeledBusiness.Field _TramoHasta = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.TramoHasta"), DbType.Decimal, TipoTablaBD.ViviendaFamiliar, "Tramo Hasta", false, false, false, false) { FilterOrder = 4 };
        [DataMember()]
        [IsNumericValidator]
        public Field TramoHasta
        {
            get { return _TramoHasta; }
            set { _TramoHasta = value; }
        }

        /// <summary>
        /// LimiteHerencia and LimiteReduccion are optional decimals with a numeric check.
        /// </summary>
        private Generic.ModeledBusiness.Field _LimiteHerencia = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.LimiteHerencia"), DbType.Decimal, TipoTablaBD.ViviendaFamiliar, "Límite Herencia", false, false, false, false, false, true) { FilterOrder = 5 };
        [DataMember()]
        [IsNumericValidator]
        public Field LimiteHerencia
        {
            get { return _LimiteHerencia; }
            set { _LimiteHerencia = value; }
        }

        private Generic.ModeledBusiness.Field _LimiteReduccion = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.LimiteReduccion"), DbType.Decimal, TipoTablaBD.ViviendaFamiliar, "Límite Reducción", false, false, false, false, false, true) { FilterOrder = 6 };
        [DataMember()]
        [IsNumericValidator]
        public Field LimiteReduccion
        {
            get { return _LimiteReduccion; }
            set { _LimiteReduccion = value; }
        }

        /// <summary>
        /// Only IsNumericValidator is attached to this percentage.
        /// </summary>
        private Generic.ModeledBusiness.Field _Porcentaje = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.Porcentaje"), DbType.Decimal, TipoTablaBD.ViviendaFamiliar, "Porcentaje", false, false, false, false, false, true) { FilterOrder = 9 };
        [DataMember()]
        [IsNumericValidator]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// VigenciaDesde is required, and both dates pass through DateFormatValidator.
        /// VigenciaHasta may stay empty.
        /// </summary>
        private Generic.ModeledBusiness.Field _VigenciaDesde = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.VigenciaDesde"), DbType.DateTime, TipoTablaBD.ViviendaFamiliar, "Vigencia Desde", false, false, false, true) { FilterOrder = 7 };
        [DataMember()]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        private Generic.ModeledBusiness.Field _VigenciaHasta = new Generic.ModeledBusiness.Field(("ViviendaFamiliar.VigenciaHasta"), DbType.DateTime, TipoTablaBD.ViviendaFamiliar, "Vigencia Hasta", false, false, false, false) { FilterOrder = 8 };
        [DataMember()]
        [DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Explicit implementations, visible only through IVigenciaRequest; each call returns the
        /// current VigenciaDesde or VigenciaHasta Field.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde
        {
            get { return VigenciaDesde; }
        }

        Field IVigenciaRequest.FechaVigenciaHasta
        {
            get { return VigenciaHasta; }
        }

        /// <summary>
        /// Vigente has an empty table argument and an unqualified name, so it is not tied to
        /// ViviendaFamiliar. Its values use TipoSiNo, and the constructor does not flag it for
        /// auditing.
        /// </summary>
        private Generic.ModeledBusiness.Field _Vigente = new Generic.ModeledBusiness.Field(("Vigente"), DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);
        [DataMember()]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }

        #endregion
    }
}
