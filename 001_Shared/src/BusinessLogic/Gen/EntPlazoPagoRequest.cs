/*
 * Describes the PlazoPago table as a GenericModel of Field descriptors, with validation attributes
 * on the properties. The constructor turns on file attachment and auditing. It also adds a left
 * join to Empresa, so the company name can be read under the alias Empresa next to IdEmpresa.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic.Interfaces;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntPlazoPagoRequest : GenericModel, IDocumentacion
    {
        #region Variables

        private Field _Id = new Field("PlazoPago.Id", DbType.Int32, TipoTablaBD.PlazoPago, "Id", true, true, true, true);
        /// <summary>
        /// IdEmpresa carries the SkyNetEmpresa search type and the display label "Código Empresa".
        /// </summary>
        private Field _IdEmpresa = new Field("PlazoPago.IdEmpresa", DbType.Int32, TipoTablaBD.PlazoPago, "Código Empresa", false, false, false, true, tipoBusqueda: TipoBusqueda.SkyNetEmpresa);
        private Field _Nombre = new Field("PlazoPago.Nombre", DbType.String, TipoTablaBD.PlazoPago, "Nombre", true, true, true, true, false, true);
        private Field _FechaBaja = new Field("PlazoPago.FechaBaja", DbType.DateTime, TipoTablaBD.PlazoPago, "FechaBaja", true, true, true, false);
        private Field _CodigoNAV = new Field("PlazoPago.CodigoNAV", DbType.String, TipoTablaBD.PlazoPago, "CodigoNAV", true, true, true, true, false, true);
        private Field _ChecksumNAV = new Field("PlazoPago.ChecksumNAV", DbType.Int32, TipoTablaBD.PlazoPago, "ChecksumNAV", true, true, true, true);
        /// <summary>
        /// NumeroDias passes isRequired: false by name. Its property has only IsNumericValidator,
        /// so an empty day count passes validation.
        /// </summary>
        private Field _NumeroDias = new Field("PlazoPago.NumeroDias", DbType.Int32, TipoTablaBD.PlazoPago, "Número Días", isRequired: false);

        /// <summary>
        /// This field reads the aliased company name from Empresa, which is reachable only through
        /// the join registered in the constructor.
        /// </summary>
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Empresa");

        #endregion

        #region Constructores
        public EntPlazoPagoRequest() : base()
        {
            this.HasFiles = true;
            this.Auditar = true;
            // Only Nombre and FechaBaja get per-column auditing. Because the setters replace whole
            // Field objects, a Field assigned later does not inherit this flag.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;

            //Datos para auditar la clave ajena junto al id
            List<Condition> conds = new List<Condition>();
            // Builds the join condition PlazoPago.IdEmpresa = Empresa.Id, using the same
            // Table.Column form as the Field names.
            conds.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.PlazoPago, "IdEmpresa"), String.Format("{0}.{1}", TipoTablaBD.Empresa, "Id")));
            // With a left join, terms whose company row is missing are still returned, and the
            // Empresa value is empty for them.
            Relation relationEmpresa = new Relation(TipoTablaBD.PlazoPago, TipoTablaBD.Empresa, RelationType.LeftJoin, conds);
            this.RelationList.Add(relationEmpresa);
        }
        #endregion

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember, RequiredFieldValidator]
        public Field IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }

        /// <summary>
        /// Nombre must be present and at most 50 characters. CodigoNAV below follows the same
        /// pattern with a limit of 10.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember, RequiredFieldValidator, StringLengthValidator(10)]
        public Field CodigoNAV
        {
            get { return _CodigoNAV; }
            set { _CodigoNAV = value; }
        }

        [DataMember, RequiredFieldValidator]
        public Field ChecksumNAV
        {
            get { return _ChecksumNAV; }
            set { _ChecksumNAV = value; }
        }

        [DataMember, IsNumericValidator]
        public Field NumeroDias
        {
            get { return _NumeroDias; }
            set { _NumeroDias = value; }
        }
    }
}
