/*
 * Maps the Tramos table as a GenericModel, with Field members, validation attributes, and the
 * community name read from a joined ComunidadAutonoma table. A constructor flag decides whether
 * Provincia is joined as well. The IdProvincia field selects Provincia.Id, so it has a source
 * table only when that flag was true. Auditing is switched on for the record, its Nombre and its
 * FechaBaja.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Git
{
    [Serializable()]
    [DataContract()]
    public class EntTramosRequest : GenericModel
    {
        #region Constructores
        /// <summary>
        /// The parameterless constructor chains to the flagged one with false, so by default only
        /// the ComunidadAutonoma relation is registered.
        /// </summary>
        public EntTramosRequest() : this(false) { }

        public EntTramosRequest(bool pJoinProvincia)
        {
            this.HasFiles = false;
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;

            //Inicializo los campos relacionados
            List<Condition> ConditionList = new List<Condition>();
            // This relation is added first because the optional Provincia relation starts from
            // ComunidadAutonoma and needs that table already in the query.
            ConditionList.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.Tramos, "IdComunidadAutonoma"),
                                            string.Format("{0}.{1}", TipoTablaBD.ComunidadAutonoma, "Id")));
            Relation r = new Relation(TipoTablaBD.Tramos, TipoTablaBD.ComunidadAutonoma, RelationType.JOIN, ConditionList);
            this.RelationList.Add(r);

            if (pJoinProvincia)
            {
                ConditionList = new List<Condition>();
                // This join goes from the community table to Provincia by ComunidadAutonoma.Id and
                // Provincia.IdComunidadAutonoma, so one bracket row can appear once per province of its community.
                ConditionList.Add(new Condition(TipoTablaBD.ComunidadAutonoma + ".Id", TipoTablaBD.Provincia + ".IdComunidadAutonoma"));
                r = new Relation(TipoTablaBD.ComunidadAutonoma, TipoTablaBD.Provincia, RelationType.JOIN, ConditionList);
                this.RelationList.Add(r);
            }
        }
        #endregion

        #region Propiedades

        private Generic.ModeledBusiness.Field _Id = new Generic.ModeledBusiness.Field(("Tramos.Id"), DbType.Int32, TipoTablaBD.Tramos, "Id", true, true, true, true, false, false);
        [DataMember()]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// No field in this class sets a FilterOrder, unlike the other request models.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdComunidadAutonoma = new Generic.ModeledBusiness.Field(("Tramos.IdComunidadAutonoma"), DbType.Int32, TipoTablaBD.Tramos, "Código Comunidad Autónoma", false, false, false, false, null, TipoBusqueda.SkyNetComunidadAutonoma);
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdComunidadAutonoma
        {
            get { return _IdComunidadAutonoma; }
            set { _IdComunidadAutonoma = value; }
        }

        /// <summary>
        /// Selects Provincia.Id under the alias Provincia. That table enters the query only through
        /// the relation added when pJoinProvincia is true.
        /// </summary>
        private Generic.ModeledBusiness.Field _IdProvincia = new Generic.ModeledBusiness.Field(("Provincia.Id AS Provincia"), DbType.Int32, TipoTablaBD.Provincia, "Provincia", false, false, false, false, false, false);
        [DataMember()]
        [IsNumericValidator]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        /// <summary>
        /// Reads the community name through the JOIN registered first in the constructor.
        /// </summary>
        private Generic.ModeledBusiness.Field _ComunidadAutonoma = new Generic.ModeledBusiness.Field(("ComunidadAutonoma.Nombre AS ComunidadAutonoma"), DbType.String, TipoTablaBD.ComunidadAutonoma, "Comunidad Autonoma", false, false, false, false, false, false);
        [DataMember()]
        public Field ComunidadAutonoma
        {
            get { return _ComunidadAutonoma; }
            set { _ComunidadAutonoma = value; }
        }

        /// <summary>
        /// LimiteInferior and LimiteSuperior carry only numeric checks, and neither is required.
        /// </summary>
        private Generic.ModeledBusiness.Field _LimiteInferior = new Generic.ModeledBusiness.Field(("Tramos.LimiteInferior"), DbType.Decimal, TipoTablaBD.Tramos, "Límite Inferior", false, false, false, false, false, true);
        [DataMember()]
        [IsNumericValidator]
        public Field LimiteInferior
        {
            get { return _LimiteInferior; }
            set { _LimiteInferior = value; }
        }

        private Generic.ModeledBusiness.Field _LimiteSuperior = new Generic.ModeledBusiness.Field(("Tramos.LimiteSuperior"), DbType.Decimal, TipoTablaBD.Tramos, "Límite Superior", false, false, false, false, false, true);
        [DataMember()]
        [IsNumericValidator]
        public Field LimiteSuperior
        {
            get { return _LimiteSuperior; }
            set { _LimiteSuperior = value; }
        }

        /// <summary>
        /// Nombre is required and capped at 100 characters, and the constructor flags it for
        /// auditing.
        /// </summary>
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field(("Tramos.Nombre"), DbType.String, TipoTablaBD.Tramos, "Nombre", false, false, false, false, false, true);
        [DataMember()]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// ReferenciaExterna is optional but capped at 10 characters, so a 12-character reference
        /// fails the length check.
        /// </summary>
        private Generic.ModeledBusiness.Field _ReferenciaExterna = new Generic.ModeledBusiness.Field(("Tramos.ReferenciaExterna"), DbType.String, TipoTablaBD.Tramos, "Referencia Externa", false, false, false, true);
        [DataMember()]
        [StringLengthValidator(10)]
        public Field ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        /// <summary>
        /// FechaBaja has no validators, but the constructor sets its Auditar flag.
        /// </summary>
        private Generic.ModeledBusiness.Field _FechaBaja = new Generic.ModeledBusiness.Field(("Tramos.FechaBaja"), DbType.DateTime, TipoTablaBD.Tramos, "Fecha baja", false, false, false, false, false, false);
        [DataMember()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        #endregion
    }
}
