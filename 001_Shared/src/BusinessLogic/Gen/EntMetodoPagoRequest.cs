/*
 * Describes the MetodoPago table as a GenericModel of Field descriptors, with validation
 * attributes on the public properties. The constructor turns on file attachment and auditing. It
 * also registers a left join from MetodoPago to Empresa, which lets the model carry the company
 * name next to the IdEmpresa foreign key.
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
    /// <summary>
    /// The setters replace whole Field objects, so the Auditar flags set in the constructor stay
    /// only on the instances created here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntMetodoPagoRequest : GenericModel, IDocumentacion
    {
        #region Variables

        private Field _Id = new Field("MetodoPago.Id", DbType.Int32, TipoTablaBD.MetodoPago, "Id", true, true, true, true);
        /// <summary>
        /// IdEmpresa is the one field given a search type, TipoBusqueda.SkyNetEmpresa, passed by
        /// name after the boolean arguments.
        /// </summary>
        private Field _IdEmpresa = new Field("MetodoPago.IdEmpresa", DbType.Int32, TipoTablaBD.MetodoPago, "IdEmpresa", false, false, false, true, tipoBusqueda: TipoBusqueda.SkyNetEmpresa);
        private Field _Nombre = new Field("MetodoPago.Nombre", DbType.String, TipoTablaBD.MetodoPago, "Nombre", false, false, false, false, false, true);
        private Field _FechaBaja = new Field("MetodoPago.FechaBaja", DbType.DateTime, TipoTablaBD.MetodoPago, "FechaBaja", false, false, false, true);
        private Field _CodigoNAV = new Field("MetodoPago.CodigoNAV", DbType.String, TipoTablaBD.MetodoPago, "CodigoNAV", false, false, false, true, false, true);
        private Field _ChecksumNAV = new Field("MetodoPago.ChecksumNAV", DbType.Int32, TipoTablaBD.MetodoPago, "ChecksumNAV", false, false, false, true);
        private Field _CuentaBancaria = new Field("MetodoPago.CuentaBancaria", DbType.String, TipoTablaBD.MetodoPago, "Cuenta Bancaria", false, false, false, true, false, true);

        /// <summary>
        /// This field reads Empresa.Nombre under the alias Empresa. That table is reachable only
        /// through the relation added in the constructor, so removing the relation would leave this
        /// column with no source.
        /// </summary>
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, TipoTablaBD.Empresa, "Empresa");

        #endregion

        #region Constructores
        public EntMetodoPagoRequest() : base()
        {
            this.HasFiles = true;
            this.Auditar = true;
            // Besides the model-wide flag, only Nombre and FechaBaja are marked for per-column
            // auditing.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;

            //Datos para auditar la clave ajena junto al id
            List<Condition> conds = new List<Condition>();
            // The condition joins the two sides with dots, MetodoPago.IdEmpresa against
            // Empresa.Id, matching the Table.Column form of the Field names.
            conds.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.MetodoPago, "IdEmpresa"), String.Format("{0}.{1}", TipoTablaBD.Empresa, "Id")));
            // A left join keeps payment methods whose IdEmpresa matches no Empresa row; for those
            // rows the aliased Empresa column comes back empty.
            Relation relationEmpresa = new Relation(TipoTablaBD.MetodoPago, TipoTablaBD.Empresa, RelationType.LeftJoin, conds);
            this.RelationList.Add(relationEmpresa);
        }
        #endregion

        [DataMember]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [DataMember, RequiredFieldValidator, StringLengthValidator(50)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember, StringLengthValidator(1)]
        public Field CuentaBancaria
        {
            get { return _CuentaBancaria; }
            set { _CuentaBancaria = value; }
        }


        /// <summary>
        /// CodigoNAV is required and capped at 10 characters. ChecksumNAV below is required but has
        /// no length or numeric check.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(10)]
        public Field CodigoNAV
        {
            get { return _CodigoNAV; }
            set { _CodigoNAV = value; }
        }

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

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember, RequiredFieldValidator]
        public Field ChecksumNAV
        {
            get { return _ChecksumNAV; }
            set { _ChecksumNAV = value; }
        }
    }
}
