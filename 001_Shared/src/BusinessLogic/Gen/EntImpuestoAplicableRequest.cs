/*
 * Describes one row of the ImpuestoAplicable table for the generic data layer, in the same
 * Field-plus-property shape as the other request classes. Each Field names a qualified column,
 * DbType, table and label, and each public property exposes one under DataContract with its
 * validator attributes. The constructor turns on the file and audit flags and registers a left
 * join to Empresa, which is what lets the aliased Empresa field carry the company name. Limits
 * live only in the attributes, so changing a length here means changing the attribute, not the
 * Field.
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
    public class EntImpuestoAplicableRequest : GenericModel, IDocumentacion
    {
        //Campos
        private Field _Id = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.Id", dbType: System.Data.DbType.Int32, table: TipoTablaBD.ImpuestoAplicable, label: "Id", isKey: true, isAutoincrement: true);
        /// <summary>
        /// Foreign key to Empresa; the constructor's join condition compares Empresa.Id with this
        /// column.
        /// </summary>
        private Field _IdEmpresa = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.IdEmpresa", dbType: System.Data.DbType.Int32, table: TipoTablaBD.ImpuestoAplicable, label: "Código Empresa", tipoBusqueda: TipoBusqueda.SkyNetEmpresa);
        private Field _CuentaContableVentas = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.CuentaContableVentas", dbType: System.Data.DbType.String, table: TipoTablaBD.ImpuestoAplicable, label: "Cuenta Contable Ventas");
        private Field _CuentaContableCompras = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.CuentaContableCompras", dbType: System.Data.DbType.String, table: TipoTablaBD.ImpuestoAplicable, label:"Cuenta Contable Compras");
        private Field _Nombre = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.Nombre", dbType: System.Data.DbType.String, table: TipoTablaBD.ImpuestoAplicable, label: "Nombre");
        /// <summary>
        /// Stored as DbType.Double, so fractional values fit; the property checks only that it is
        /// numeric and does not mark it as required.
        /// </summary>
        private Field _Tipo = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.Tipo", dbType: System.Data.DbType.Double, table: TipoTablaBD.ImpuestoAplicable, label: "Tipo");
        private Field _TipoGravamenNAV = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.TipoGravamenNAV", dbType: System.Data.DbType.String, table: TipoTablaBD.ImpuestoAplicable, label: "Tipo Gravamen");
        private Field _GrupoImpuestoNAV = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.GrupoImpuestoNAV", dbType: System.Data.DbType.String, table: TipoTablaBD.ImpuestoAplicable, label: "Grupo Impuesto");
        private Field _FechaBaja = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.FechaBaja", dbType: System.Data.DbType.DateTime, table: TipoTablaBD.ImpuestoAplicable, label: "FechaBaja", isKey: true, isAutoincrement: true);
        private Field _ChecksumNAV = new Field(column: $"{TipoTablaBD.ImpuestoAplicable}.ChecksumNAV", dbType: System.Data.DbType.Int32, table: TipoTablaBD.ImpuestoAplicable, label: "Check Sum NAV", isKey: true, isAutoincrement: true);

        /// <summary>
        /// Comes from Empresa.Nombre through the join, aliased AS Empresa; it is not a column of
        /// ImpuestoAplicable.
        /// </summary>
        private Field _Empresa = new Field(column: $"{TipoTablaBD.Empresa}.Nombre AS Empresa", label: "Empresa", dbType: System.Data.DbType.String, table: TipoTablaBD.Empresa);

        public EntImpuestoAplicableRequest()
        {
            // Model-wide switches for attached files and auditing, set before any field-level
            // flags.
            HasFiles = true;
            Auditar = true;
                       
            // Only Id and FechaBaja get field-level auditing.
            this.Id.Auditar = true;
            this.FechaBaja.Auditar = true;

            // The condition lists Empresa.Id first and ImpuestoAplicable.IdEmpresa second, the
            // reverse of the other request classes; as an equality the pairing is the same, and
            // the left join keeps tax rows that have no matching company.
            List<Condition> relationConditionsEmpresa = new List<Condition>();
            relationConditionsEmpresa.Add(new Condition($"{TipoTablaBD.Empresa}.{"Id"}", $"{TipoTablaBD.ImpuestoAplicable}.{ "IdEmpresa"}"));
            Relation relationEmpresa = new Relation(TipoTablaBD.ImpuestoAplicable, TipoTablaBD.Empresa, RelationType.LeftJoin, relationConditionsEmpresa);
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
        /// Required and numeric, since it is the Int32 key the Empresa join depends on.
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
        /// Required account code, capped at 8 characters; CuentaContableCompras below has the same
        /// rules.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(8)]
        public Field CuentaContableVentas
        {
            get { return this._CuentaContableVentas; }
            set { this._CuentaContableVentas = value; }
        }

        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(8)]
        public Field CuentaContableCompras
        {
            get { return this._CuentaContableCompras; }
            set { this._CuentaContableCompras = value; }
        }

        /// <summary>
        /// Name is required and limited to 10 characters here, shorter than the 50 allowed for the
        /// group name in EntGrupoImpuestoRequest.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(10)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// Numeric check only, with no RequiredFieldValidator, unlike the NAV fields that follow.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }

        /// <summary>
        /// Required, with no length or format check.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field TipoGravamenNAV
        {
            get { return this._TipoGravamenNAV; }
            set { this._TipoGravamenNAV = value; }
        }

        /// <summary>
        /// Required, with no length or format check.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field GrupoImpuestoNAV
        {
            get { return this._GrupoImpuestoNAV; }
            set { this._GrupoImpuestoNAV = value; }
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
        /// Required; the property is spelled CheckSumNAV while its backing field is _ChecksumNAV,
        /// and DataContract serialises it under the property name.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field CheckSumNAV
        {
            get { return this._ChecksumNAV; }
            set { this._ChecksumNAV = value; }
        }
        #endregion
    }
}
