/*
 * Describes ReduccionAdicional query rows as a GenericModel, with one Field per column of the
 * reduction table, alias fields that read names from lookup tables, and validation attributes on
 * the editable values. The constructor registers the joins to the tables that the alias fields
 * name: ComunidadAutonoma, Provincia, ParentescoRegion and then Parentesco. IVigenciaRequest hands
 * the validity-date fields to code that works with any date-bounded request. Auditing is switched
 * on for the record and for both dates.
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
    public class EntReduccionAdicionalRequest : GenericModel, IVigenciaRequest
    {
        #region Constructores
        /// <summary>
        /// C# runs field initializers before this body, so the _VigenciaDesde and _VigenciaHasta
        /// instances already exist when their Auditar flags are set here.
        /// </summary>
        public EntReduccionAdicionalRequest()
        {
            this.HasFiles = false;
            this.Auditar = true;
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;

            //Inicializo los campos relacionados
            List<Condition> ConditionList = new List<Condition>();
            // Each Condition pairs two dotted table.column names, built from the TipoTablaBD table
            // and a column name in the same form the Field expressions below use, such as
            // ReduccionAdicional.IdComunidadAutonoma against ComunidadAutonoma.Id.
            ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ReduccionAdicional, "IdComunidadAutonoma"),
                                            string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            // Community is joined with JOIN, not LEFT like the province below, so a row is kept
            // only when its community id finds a match.
            Relation r = new Relation(TipoTablaBD.ReduccionAdicional, TipoTablaBD.ComunidadAutonoma, RelationType.JOIN, ConditionList);
            this.RelationList.Add(r);

            
            ConditionList = new List<Condition>();
            ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ReduccionAdicional, "IdProvincia"),
                                            string.Format("{0}.{1}", TipoTablaBD.Provincia, "Id")));
            r = new Relation(TipoTablaBD.ReduccionAdicional, TipoTablaBD.Provincia, RelationType.LEFT, ConditionList);
            this.RelationList.Add(r);

            ConditionList = new List<Condition>();
            ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ReduccionAdicional, "IdParentescoRegion"),
                                            string.Format("{0}.{1}", TipoTablaBD.ParentescoRegion, "Id")));
            // Parentesco is reached in two steps: this relation links the reduction to its
            // ParentescoRegion row, and the next one links that row to Parentesco.
            r = new Relation(TipoTablaBD.ReduccionAdicional, TipoTablaBD.ParentescoRegion, RelationType.JOIN, ConditionList);
            this.RelationList.Add(r);

            ConditionList = new List<Condition>();
            ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.ParentescoRegion, "IdParentesco"),
                                            string.Format("{0}.{1}", TipoTablaBD.Parentesco, "Id")));
            // Its condition reads ParentescoRegion.IdParentesco, so it is added after the relation
            // that brings ParentescoRegion into the query.
            r = new Relation(TipoTablaBD.ParentescoRegion, TipoTablaBD.Parentesco, RelationType.JOIN, ConditionList);
            this.RelationList.Add(r);

        }
        #endregion

        #region Propiedades

        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field(("ReduccionAdicional.Id"), DbType.Int32, TipoTablaBD.ReduccionAdicional, "Id", true, true, true, true, false, false);
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// FilterOrder runs 1 to 7 over the reduction's own columns, from the community id through
        /// VigenciaHasta.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdComunidadAutonoma = new Generic.ModeledBusiness.Field(("ReduccionAdicional.IdComunidadAutonoma"), DbType.Int32, TipoTablaBD.ReduccionAdicional, "Código Comunidad Autónoma", false, false, false, false, null, TipoBusqueda.SkyNetComunidadAutonoma) { FilterOrder = 1,};
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Province has no RequiredFieldValidator, so a reduction may apply to the whole community;
        /// in that case the left join on IdProvincia leaves the province name empty.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdProvincia = new Generic.ModeledBusiness.Field(("ReduccionAdicional.IdProvincia"), DbType.Int32, TipoTablaBD.ReduccionAdicional, "Código Provincia", false, false, false, false, null, TipoBusqueda.SkyNetProvincia) { FilterOrder = 2 };
        [DataMember()]
        [IsNumericValidator]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        private Generic.ModeledBusiness.Field _IdParentescoRegion = new Generic.ModeledBusiness.Field(("ReduccionAdicional.IdParentescoRegion"), DbType.Int32, TipoTablaBD.ReduccionAdicional, "Código Parentesco", false, false, false, false, null, TipoBusqueda.GitParentescoRegion) { FilterOrder = 3 };
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdParentescoRegion
        {
            get { return _IdParentescoRegion; }
            set { _IdParentescoRegion = value; }
        }

        /// <summary>
        /// Selects the community name under the alias ComunidadAutonoma, so it depends on the JOIN
        /// to that table registered in the constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _ComunidadAutonoma = new Generic.ModeledBusiness.Field(("ComunidadAutonoma.Nombre AS ComunidadAutonoma"), DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        [DataMember()]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// Parentesco.Nombre is reachable only through the two-step ParentescoRegion chain set up
        /// in the constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _Parentesco = new Generic.ModeledBusiness.Field(("Parentesco.Nombre AS Parentesco"), DbType.String, TipoTablaBD.Provincia, "Parentesco", false, false, false, false, false, false);
        [DataMember()]
        public Field Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }

        private Generic.ModeledBusiness.Field _Provincia = new Generic.ModeledBusiness.Field(("Provincia.Nombre AS Provincia"), DbType.String, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        [DataMember()]
        public Field Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Limite has only a numeric check and is not required.
        /// </summary>
        private Generic.ModeledBusiness.Field _Limite = new Generic.ModeledBusiness.Field(("ReduccionAdicional.Limite"), DbType.Decimal, TipoTablaBD.ReduccionAdicional, "Límite", false, false, false, false, false, true) { FilterOrder = 4, };
        [DataMember()]
        [IsNumericValidator]
        public Field Limite
        {
            get { return _Limite; }
            set { _Limite = value; }
        }

        /// <summary>
        /// RangeValidator(0, 100) bounds the percentage: 12.5 passes, while 150 or -1 falls outside
        /// the range.
        /// </summary>
        private Generic.ModeledBusiness.Field _Porcentaje = new Generic.ModeledBusiness.Field(("ReduccionAdicional.Porcentaje"), DbType.Decimal, TipoTablaBD.ReduccionAdicional, "Porcentaje", false, false, false, false, false, true) { FilterOrder = 5 };
        [DataMember()]
        [IsNumericValidator]
        [RangeValidator(0, 100)]
        public Field Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// Only VigenciaDesde is required, so a reduction can be stored with a start date and no
        /// end date.
        /// </summary>
        private Generic.ModeledBusiness.Field _VigenciaDesde = new Generic.ModeledBusiness.Field(("ReduccionAdicional.VigenciaDesde"), DbType.DateTime, TipoTablaBD.ReduccionAdicional, "Vigencia Desde", false, false, false, true) { FilterOrder = 6 };
        [DataMember()]
        [RequiredFieldValidator]
        [DateFormatValidator]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        private Generic.ModeledBusiness.Field _VigenciaHasta = new Generic.ModeledBusiness.Field(("ReduccionAdicional.VigenciaHasta"), DbType.DateTime, TipoTablaBD.ReduccionAdicional, "Vigencia Hasta", false, false, false, false) { FilterOrder = 7 };
        [DataMember()]
        [DateFormatValidator]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        /// <summary>
        /// Explicit interface members, reached only through IVigenciaRequest; they return the
        /// properties on each call, so a Field assigned through the VigenciaDesde or VigenciaHasta
        /// setter is what the interface returns.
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
        /// Vigente has an empty table argument and an unqualified name, so unlike the other fields
        /// it is not tied to the ReduccionAdicional table; its values are typed by TipoSiNo.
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
