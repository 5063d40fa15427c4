/*
 * Describes a coeficiente multiplicador row as Field descriptors over the CoeficienteMultiplicador
 * table: place ids, a required grupo de parentesco, validity dates, a patrimonio range and the
 * Coeficiente value, each with validation attributes. The constructor sets Auditar on the request
 * and three fields, sets HasFiles to false, and adds four LeftInner relations to the inherited
 * RelationList. In order, these join ComunidadAutonoma, Provincia, GrupoParentescoRegion and then
 * GrupoParentesco. The name fields read from those tables under aliases, and the validity dates
 * are also exposed through IVigenciaRequest; unlike the bonificación request, nothing here joins
 * ParentescoRegion or Parentesco.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntCoeficienteMultiplicadorRequest : GenericModel, IVigenciaRequest
    {
        #region DataMembers

        /// <summary>
        /// Id is the only field whose first three boolean arguments are true, the same pattern as
        /// in the bonificación request.
        /// </summary>
        private Field _Id = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".Id", DbType.Int32, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Id", true, true, true, true, false, false);
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }

        private Field _IdComunidadAutonoma = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".IdComunidadAutonoma", DbType.Int32, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Comunidad Autónoma", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetComunidadAutonoma);
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdComunidadAutonoma { get { return _IdComunidadAutonoma; } set { _IdComunidadAutonoma = value; } }

        private Field _IdProvincia = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".IdProvincia", DbType.Int32, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Provincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.SkyNetProvincia);
        [IsNumericValidator]
        [DataMember]
        public Field IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }

        /// <summary>
        /// Carries the lookup type GitGrupoParentescoRegion, as IdComunidadAutonoma and IdProvincia
        /// carry theirs; the bonificación request passes false in this position.
        /// </summary>
        private Field _IdGrupoParentescoRegion = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".IdGrupoParentescoRegion", DbType.Int32, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Grupo Parentesco Region", false, false, false, true, null, Shared.Tipos.TipoBusqueda.GitGrupoParentescoRegion);
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field IdGrupoParentescoRegion { get { return _IdGrupoParentescoRegion; } set { _IdGrupoParentescoRegion = value; } }

        /// <summary>
        /// VigenciaDesde is required and VigenciaHasta optional; both are checked only for date
        /// format.
        /// </summary>
        private Field _VigenciaDesde = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".VigenciaDesde", DbType.DateTime, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Vigencia Desde", false, false, false, true);
        [RequiredFieldValidator]
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaDesde { get { return _VigenciaDesde; } set { _VigenciaDesde = value; } }

        private Field _VigenciaHasta = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".VigenciaHasta", DbType.DateTime, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Vigencia Hasta", false, false, false, false);
        [DateFormatValidator]
        [DataMember]
        public Field VigenciaHasta { get { return _VigenciaHasta; } set { _VigenciaHasta = value; } }

        /// <summary>
        /// Both bounds of the patrimonio range are required decimals. Each attribute looks at its
        /// own field only, so these attributes do not relate PatrimonioDesde to PatrimonioHasta.
        /// </summary>
        private Field _PatrimonioDesde = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".PatrimonioDesde", DbType.Decimal, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Patrimonio Desde", false, false, false, true);
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field PatrimonioDesde { get { return _PatrimonioDesde; } set { _PatrimonioDesde = value; } }

        private Field _PatrimonioHasta = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".PatrimonioHasta", DbType.Decimal, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Patrimonio Hasta", false, false, false, true);
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field PatrimonioHasta { get { return _PatrimonioHasta; } set { _PatrimonioHasta = value; } }

        /// <summary>
        /// Required decimal. It is one of the three fields the constructor sets Auditar on,
        /// together with the two validity dates.
        /// </summary>
        private Field _Coeficiente = new Field(Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador + ".Coeficiente", DbType.Decimal, Shared.Tipos.TipoTablaBD.CoeficienteMultiplicador, "Coeficiente", false, false, false, true);
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember]
        public Field Coeficiente { get { return _Coeficiente; } set { _Coeficiente = value; } }

        /// <summary>
        /// Reads Nombre from GrupoParentesco, a table two joins away, reached through
        /// GrupoParentescoRegion.
        /// </summary>
        private Field _GrupoParentesco = new Field(Shared.Tipos.TipoTablaBD.GrupoParentesco + ".Nombre AS GrupoParentesco", DbType.String, Shared.Tipos.TipoTablaBD.GrupoParentesco, "Nombre Grupo Parentesco");
        [DataMember]
        public Field GrupoParentesco { get { return _GrupoParentesco; } set { _GrupoParentesco = value; } }

        /// <summary>
        /// Selects IdGrupoParentesco from the joined GrupoParentescoRegion row under the alias
        /// idGP, giving the grupo id beside its name. Its label text is the same as that of
        /// GrupoParentesco.
        /// </summary>
        private Field _CodigoGrupoParentesco = new Field(Shared.Tipos.TipoTablaBD.GrupoParentescoRegion + ".IdGrupoParentesco AS idGP", DbType.String, Shared.Tipos.TipoTablaBD.GrupoParentesco, "Nombre Grupo Parentesco");
        [DataMember]
        public Field CodigoGrupoParentesco { get { return _CodigoGrupoParentesco; } set { _CodigoGrupoParentesco = value; } }


        /// <summary>
        /// Names for the comunidad autónoma and the provincia, taken from the tables joined by the
        /// constructor's first two relations.
        /// </summary>
        private Field _ComunidadAutonoma = new Field(Shared.Tipos.TipoTablaBD.ComunidadAutonoma + ".Nombre AS ComunidadAutonoma", DbType.String, Shared.Tipos.TipoTablaBD.ComunidadAutonoma, "Nombre Comunidad Autonoma");
        [DataMember]
        public Field ComunidadAutonoma { get { return _ComunidadAutonoma; } set { _ComunidadAutonoma = value; } }

        private Field _Provincia = new Field(Shared.Tipos.TipoTablaBD.Provincia + ".Nombre AS Provincia", DbType.String, Shared.Tipos.TipoTablaBD.Provincia, "Nombre Provincia");
        [DataMember]
        public Field Provincia { get { return _Provincia; } set { _Provincia = value; } }
        #endregion

        #region Constructors
        public EntCoeficienteMultiplicadorRequest()
        {
            this.Auditar = true;
            this.VigenciaDesde.Auditar = true;
            this.VigenciaHasta.Auditar = true;
            this.Coeficiente.Auditar = true;

            // False here, and the class does not implement IDocumentacion, unlike the bonificación
            // request.
            this.HasFiles = false;

            // Each relation joins CoeficienteMultiplicador, or a table already joined, to a target
            // Id through one Condition. The first two supply the ComunidadAutonoma and Provincia
            // names.
            List<Condition> conditionsComunidadAutonoma = new List<Condition>();
            conditionsComunidadAutonoma.Add(new Condition(TipoTablaBD.CoeficienteMultiplicador + "." + "IdComunidadAutonoma", TipoTablaBD.ComunidadAutonoma + "." + "Id"));
            Relation relationWithComunidadAutonoma = new Relation(TipoTablaBD.CoeficienteMultiplicador, TipoTablaBD.ComunidadAutonoma, RelationType.LeftInner, conditionsComunidadAutonoma);
            base.RelationList.Add(relationWithComunidadAutonoma);

            List<Condition> conditionsProvincia = new List<Condition>();
            conditionsProvincia.Add(new Condition(TipoTablaBD.CoeficienteMultiplicador + "." + "IdProvincia", TipoTablaBD.Provincia + "." + "Id"));
            Relation relationWithProvincia = new Relation(TipoTablaBD.CoeficienteMultiplicador, TipoTablaBD.Provincia, RelationType.LeftInner, conditionsProvincia);
            base.RelationList.Add(relationWithProvincia);

            List<Condition> conditionsGrupoParentescoRegion = new List<Condition>();
            conditionsGrupoParentescoRegion.Add(new Condition(TipoTablaBD.CoeficienteMultiplicador + "." + "IdGrupoParentescoRegion", TipoTablaBD.GrupoParentescoRegion + "." + "Id"));
            Relation relation = new Relation(TipoTablaBD.CoeficienteMultiplicador, TipoTablaBD.GrupoParentescoRegion, RelationType.LeftInner, conditionsGrupoParentescoRegion);
            RelationList.Add(relation);

            // Starts from GrupoParentescoRegion, so it comes after the relation that adds that
            // table. Together they let GrupoParentesco and CodigoGrupoParentesco be read.
            List<Condition> conditionsGrupoParentesco = new List<Condition>();
            conditionsGrupoParentesco.Add(new Condition(TipoTablaBD.GrupoParentescoRegion + "." + "IdGrupoParentesco", TipoTablaBD.GrupoParentesco + "." + "Id"));
            Relation relationWParentesco = new Relation(TipoTablaBD.GrupoParentescoRegion, TipoTablaBD.GrupoParentesco, RelationType.LeftInner, conditionsGrupoParentesco);
            RelationList.Add(relationWParentesco);
        }
        #endregion

        /// <summary>
        /// Explicit interface members that return the same Field objects as VigenciaDesde and
        /// VigenciaHasta, so IVigenciaRequest users work on the real date columns.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde { get { return this.VigenciaDesde; } }
        Field IVigenciaRequest.FechaVigenciaHasta { get { return this.VigenciaHasta; } }

        /// <summary>
        /// As in the bonificación request, Vigente is a standalone Int16 field typed with TipoSiNo,
        /// with no table prefix and an empty table argument.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(Shared.Tipos.TipoSiNo), null);
        [DataMember]
        public Field Vigente { get { return _Vigente; } set { _Vigente = value; } }
    }
}
