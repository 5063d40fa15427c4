/*
 * Describes one PropuestaSuplido row for the generic data layer. Private Fields hold the qualified
 * column, DbType, table and label, and DataMember properties expose them with validator
 * attributes. The constructor registers two left joins, to TipoSuplido on IdTipoSuplido and to
 * Delegacion on IdDelegacion, which is what gives the aliased TipoSuplido and Delegacion fields
 * their values. Those aliases are the column names EntPropuestaSuplidoModel reads back, so
 * renaming one side means renaming the other. Unlike the tax request classes, the constructor sets
 * no file or audit flags.
 */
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
    public class EntPropuestaSuplidoRequest : GenericModel
    {
        //Campos
        private Field _Id = new Field(column: $"{TipoTablaBD.PropuestaSuplido}.Id", dbType: System.Data.DbType.Int32, table: TipoTablaBD.PropuestaSuplido, label: "Id", isKey: true, isAutoincrement: true);
        /// <summary>
        /// Links the line to its proposal; the IdPropuesta property marks it as required.
        /// </summary>
        private Field _IdPropuesta = new Field(column: $"{TipoTablaBD.PropuestaSuplido}.IdPropuesta", dbType: System.Data.DbType.Int32, table: TipoTablaBD.PropuestaSuplido, label:"Id Propuesta");
        private Field _IdTipoSuplido = new Field(column: $"{TipoTablaBD.PropuestaSuplido}.IdTipoSuplido", dbType: System.Data.DbType.Int32, table: TipoTablaBD.PropuestaSuplido, label:"Id Tipo Suplido");
        /// <summary>
        /// DbType.Decimal, matched by the decimal Importe in EntPropuestaSuplidoModel.
        /// </summary>
        private Field _Importe = new Field(column: $"{TipoTablaBD.PropuestaSuplido}.Importe", dbType: System.Data.DbType.Decimal, table: TipoTablaBD.PropuestaSuplido, label: "Importe");
        private Field _IdExpediente = new Field(column: $"{TipoTablaBD.PropuestaSuplido}.IdExpediente", dbType: System.Data.DbType.String, table: TipoTablaBD.PropuestaSuplido, label:"Id Expediente");
        private Field _IdOperacion = new Field(column: $"{TipoTablaBD.PropuestaSuplido}.IdOperacion", dbType: System.Data.DbType.String, table: TipoTablaBD.PropuestaSuplido, label:"Id Operación");
        private Field _IdReferenciaCliente = new Field(column: $"{TipoTablaBD.PropuestaSuplido}.IdReferenciaCliente", dbType: System.Data.DbType.String, table: TipoTablaBD.PropuestaSuplido, label:"Id Referencia Cliente");
        private Field _IdDelegacion = new Field(column: $"{TipoTablaBD.PropuestaSuplido}.IdDelegacion", dbType: System.Data.DbType.Int32, table: TipoTablaBD.PropuestaSuplido, label:"Id Delegación");
        /// <summary>
        /// Taken from the joined TipoSuplido table and aliased AS TipoSuplido; it is filled only
        /// through the first relation in the constructor.
        /// </summary>
        private Field _TipoSuplido = new Field(column: $"{TipoTablaBD.TipoSuplido}.Nombre AS TipoSuplido", label: "Tipo Suplido", dbType: System.Data.DbType.String, table: TipoTablaBD.TipoSuplido);
        /// <summary>
        /// Aliased AS NombreDelegacion, the column that EntPropuestaSuplidoModel.Delegacion is
        /// assigned from.
        /// </summary>
        private Field _Delegacion = new Field(column: $"{TipoTablaBD.Delegacion}.Nombre AS NombreDelegacion", label: "Nombre Delegación", dbType: System.Data.DbType.String, table: TipoTablaBD.Delegacion);
        public EntPropuestaSuplidoRequest()
        {
        	
            // Left join on PropuestaSuplido.IdTipoSuplido = TipoSuplido.Id, so a line whose type
            // row is missing is still returned, with a null type name.
            List <Condition> relationConditionsTipoSuplido = new List<Condition>();
            relationConditionsTipoSuplido.Add(new Condition($"{TipoTablaBD.PropuestaSuplido}.{"IdTipoSuplido"}", $"{TipoTablaBD.TipoSuplido}.{ "Id"}"));
            Relation relationTipoSuplido = new Relation(TipoTablaBD.PropuestaSuplido, TipoTablaBD.TipoSuplido, RelationType.LeftJoin, relationConditionsTipoSuplido);
            this.RelationList.Add(relationTipoSuplido);

            // Second left join, on PropuestaSuplido.IdDelegacion = Delegacion.Id; both relations
            // start from PropuestaSuplido, not from each other.
            List<Condition> relationConditionsDelegacion = new List<Condition>();
            relationConditionsDelegacion.Add(new Condition($"{TipoTablaBD.PropuestaSuplido}.{"IdDelegacion"}", $"{TipoTablaBD.Delegacion}.{"Id"}"));
            Relation relationDelegacion = new Relation(TipoTablaBD.PropuestaSuplido, TipoTablaBD.Delegacion, RelationType.LeftJoin, relationConditionsDelegacion);
            this.RelationList.Add(relationDelegacion);
        }

        #region Propiedades
        [DataMember]
        public Field Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        /// <summary>
        /// Required, because a line without a proposal id has no parent.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field IdPropuesta
        {
            get { return this._IdPropuesta; }
            set { this._IdPropuesta = value; }
        }

        /// <summary>
        /// Required, since the TipoSuplido join matches on this key.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        public Field IdTipoSuplido
        {
            get { return this._IdTipoSuplido; }
            set { this._IdTipoSuplido = value; }
        }

        [DataMember]
        public Field TipoSuplido
        {
            get { return this._TipoSuplido; }
            set { this._TipoSuplido = value; }
        }

        /// <summary>
        /// The three reference fields are optional text, each capped at 50 characters.
        /// </summary>
        [DataMember]
        [StringLengthValidator(50)]
        public Field IdExpediente
        {
            get { return this._IdExpediente; }
            set { this._IdExpediente = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field IdReferenciaCliente
        {
            get { return this._IdReferenciaCliente; }
            set { this._IdReferenciaCliente = value; }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field IdOperacion
        {
            get { return this._IdOperacion; }
            set { this._IdOperacion = value; }
        }

        /// <summary>
        /// Required and numeric; the column is Decimal, so an amount such as 12.50 fits.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field Importe
        {
            get { return this._Importe; }
            set { this._Importe = value; }
        }

        /// <summary>
        /// Required numeric key, which the Delegacion join uses to find the name.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdDelegacion
        {
            get { return this._IdDelegacion; }
            set { this._IdDelegacion = value; }
        }

        /// <summary>
        /// No validator, because the value comes from the join rather than from input.
        /// </summary>
        [DataMember]
        public Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }
        #endregion
    }
}
