/*
 * Describes one row of the GrupoImpuesto table for the generic data layer. Each private Field
 * pairs a qualified column with its DbType, table and display label, and the public properties
 * expose those Fields under DataContract so they are serialised with the object. Validator
 * attributes on the properties hold the input rules. The constructor switches on the file and
 * audit flags and adds a left join to Empresa, so the company name can be read next to the group.
 * The Provincias list carries EntGrupoImpuestoProvinciaRequest children along with the group.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [DataContract]
    [Serializable]
    public class EntGrupoImpuestoRequest : GenericModel, IDocumentacion
    {
        //Campos
        private Field _Id = new Field(column: $"{TipoTablaBD.GrupoImpuesto}.Id", dbType: System.Data.DbType.Int32, table: TipoTablaBD.GrupoImpuesto, label: "Id", isKey: true, isAutoincrement: true);
        /// <summary>
        /// Points at the owning company and attaches a lookup kind through tipoBusqueda; the
        /// constructor joins on this column to fill Empresa.
        /// </summary>
        private Field _IdEmpresa = new Field(column: $"{TipoTablaBD.GrupoImpuesto}.IdEmpresa", dbType: System.Data.DbType.Int32, table: TipoTablaBD.GrupoImpuesto, label: "Código Empresa", tipoBusqueda: TipoBusqueda.SkyNetEmpresa);
        private Field _Nombre = new Field(column: $"{TipoTablaBD.GrupoImpuesto}.Nombre", dbType: System.Data.DbType.String, table: TipoTablaBD.GrupoImpuesto, label: "Nombre");
        private Field _CodigoNav = new Field(column: $"{TipoTablaBD.GrupoImpuesto}.CodigoNav", dbType: System.Data.DbType.String, table: TipoTablaBD.GrupoImpuesto, label: "Codigo Nav");
        private Field _ChecksumNav = new Field(column: $"{TipoTablaBD.GrupoImpuesto}.ChecksumNav", dbType: System.Data.DbType.String, table: TipoTablaBD.GrupoImpuesto, label: "Check Sum Nav");
        private Field _FechaBaja = new Field(column: $"{TipoTablaBD.GrupoImpuesto}.FechaBaja", dbType: System.Data.DbType.DateTime, table: TipoTablaBD.GrupoImpuesto, label: "FechaBaja");
        /// <summary>
        /// Projected from the joined Empresa table and aliased AS Empresa; it is not a
        /// GrupoImpuesto column and only gets a value through the left join registered in the
        /// constructor.
        /// </summary>
        private Field _Empresa = new Field(column: $"{TipoTablaBD.Empresa}.Nombre AS Empresa", label: "Empresa", dbType: System.Data.DbType.String, table: TipoTablaBD.Empresa);

        public EntGrupoImpuestoRequest()
        {
            HasFiles = true;
            Auditar = true;

            // Field-level auditing is switched on only for Id and FechaBaja, on top of the
            // model-wide Auditar flag; the other fields keep whatever default Field gives them.
            this.Id.Auditar = true;
            this.FechaBaja.Auditar = true;

            // Left join on GrupoImpuesto.IdEmpresa = Empresa.Id, so a group whose company row is
            // missing is still returned, with a null Empresa.
            List <Condition> relationConditionsEmpresa = new List<Condition>();
            relationConditionsEmpresa.Add(new Condition($"{TipoTablaBD.GrupoImpuesto}.{"IdEmpresa"}", $"{TipoTablaBD.Empresa}.{ "Id"}"));
            Relation relationEmpresa = new Relation(TipoTablaBD.GrupoImpuesto, TipoTablaBD.Empresa, RelationType.LeftJoin, relationConditionsEmpresa);
            this.RelationList.Add(relationEmpresa);

        }

        #region Propiedades
        [DataMember]
        public Field Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Required and numeric, since it holds the Int32 key used by the Empresa join.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdEmpresa
        {
            get { return this._IdEmpresa; }
            set { this._IdEmpresa = value; }
        }

        
        [DataMember]
        public Field Empresa
        {
            get { return this._Empresa; }
            set { this._Empresa = value; }
        }

        /// <summary>
        /// Required, at most 50 characters.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(50)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// Required, at most 10 characters.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(10)]
        public Field CodigoNav
        {
            get { return this._CodigoNav; }
            set { this._CodigoNav = value; }
        }

        /// <summary>
        /// The column is declared DbType.String, yet IsNumericValidator demands numeric content, so
        /// the stored text must be a number.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field ChecksumNav
        {
            get { return this._ChecksumNav; }
            set { this._ChecksumNav = value; }
        }

        /// <summary>
        /// No validator, so FechaBaja may be left empty.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }


        /// <summary>
        /// Starts as an empty list, so callers can add provinces without a null check unless the
        /// setter assigns null.
        /// </summary>
        private List<EntGrupoImpuestoProvinciaRequest> _Provincias = new List<EntGrupoImpuestoProvinciaRequest>();
        [DataMember]
        public List<EntGrupoImpuestoProvinciaRequest> Provincias
        {
            get { return this._Provincias; }
            set { this._Provincias = value; }
        }
        #endregion
    }
}
