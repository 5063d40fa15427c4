using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    /// <summary>
    /// Request model for an expense line of a proposal, joined to its expense type and its
    /// delegation for display names; unlike the tax models it sets no audit or file flags.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntPropuestaSuplidoRequest : GenericModel
    {
        //Campos
        private Field _Id = new Field(campo: $"{TipoTablaBD.PropuestaSuplido}.Id", tipoDato: System.Data.DbType.Int32, tabla: TipoTablaBD.PropuestaSuplido, nombre: "Id", mostrarEnBusqueda: true, key: true, identity: true, autoincremental: true);
        private Field _IdPropuesta = new Field(campo: $"{TipoTablaBD.PropuestaSuplido}.IdPropuesta", tipoDato: System.Data.DbType.Int32, tabla: TipoTablaBD.PropuestaSuplido, nombre:"Id Propuesta", mostrarEnBusqueda: true);
        private Field _IdTipoSuplido = new Field(campo: $"{TipoTablaBD.PropuestaSuplido}.IdTipoSuplido", tipoDato: System.Data.DbType.Int32, tabla: TipoTablaBD.PropuestaSuplido, nombre:"Id Tipo Suplido", mostrarEnBusqueda: true);
        private Field _Importe = new Field(campo: $"{TipoTablaBD.PropuestaSuplido}.Importe", tipoDato: System.Data.DbType.Decimal, tabla: TipoTablaBD.PropuestaSuplido, nombre: "Importe", mostrarEnBusqueda: true);
        /// <summary>
        /// IdExpediente, IdOperacion and IdReferenciaCliente are free-text references up to 50
        /// characters and optional, not numeric keys.
        /// </summary>
        private Field _IdExpediente = new Field(campo: $"{TipoTablaBD.PropuestaSuplido}.IdExpediente", tipoDato: System.Data.DbType.String, tabla: TipoTablaBD.PropuestaSuplido, nombre:"Id Expediente");
        private Field _IdOperacion = new Field(campo: $"{TipoTablaBD.PropuestaSuplido}.IdOperacion", tipoDato: System.Data.DbType.String, tabla: TipoTablaBD.PropuestaSuplido, nombre:"Id Operación");
        private Field _IdReferenciaCliente = new Field(campo: $"{TipoTablaBD.PropuestaSuplido}.IdReferenciaCliente", tipoDato: System.Data.DbType.String, tabla: TipoTablaBD.PropuestaSuplido, nombre:"Id Referencia Cliente");
        private Field _IdDelegacion = new Field(campo: $"{TipoTablaBD.PropuestaSuplido}.IdDelegacion", tipoDato: System.Data.DbType.Int32, tabla: TipoTablaBD.PropuestaSuplido, nombre:"Id Delegación", mostrarEnBusqueda: true);
        /// <summary>
        /// TipoSuplido and Delegacion are read-only display columns from joined tables; the alias
        /// NombreDelegacion must match the column mapped by EntPropuestaSuplidoModel.Delegacion.
        /// </summary>
        private Field _TipoSuplido = new Field(campo: $"{TipoTablaBD.TipoSuplido}.Nombre AS TipoSuplido", nombre: "Tipo Suplido", tipoDato: System.Data.DbType.String, tabla: TipoTablaBD.TipoSuplido);
        private Field _Delegacion = new Field(campo: $"{TipoTablaBD.Delegacion}.Nombre AS NombreDelegacion", nombre: "Nombre Delegación", tipoDato: System.Data.DbType.String, tabla: TipoTablaBD.Delegacion);
        public EntPropuestaSuplidoRequest()
        {
        	
            // Both joins are left joins, so a line whose type or delegation has no matching row is
            // still returned with an empty name.
            List <Condition> relationConditionsTipoSuplido = new List<Condition>();
            relationConditionsTipoSuplido.Add(new Condition($"{TipoTablaBD.PropuestaSuplido}.{"IdTipoSuplido"}", $"{TipoTablaBD.TipoSuplido}.{ "Id"}"));
            Relation relationTipoSuplido = new Relation(TipoTablaBD.PropuestaSuplido, TipoTablaBD.TipoSuplido, RelationType.LeftJoin, relationConditionsTipoSuplido);
            this.RelationList.Add(relationTipoSuplido);

            // The delegation join is added after the expense type join; both start from
            // PropuestaSuplido, so neither depends on the other.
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

        [DataMember]
        [RequiredFieldValidator()]
        public Field IdPropuesta
        {
            get { return this._IdPropuesta; }
            set { this._IdPropuesta = value; }
        }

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
        /// Importe is required and must be numeric; it maps to a Decimal column to keep exact money
        /// amounts.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field Importe
        {
            get { return this._Importe; }
            set { this._Importe = value; }
        }

        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdDelegacion
        {
            get { return this._IdDelegacion; }
            set { this._IdDelegacion = value; }
        }

        [DataMember]
        public Field Delegacion
        {
            get { return this._Delegacion; }
            set { this._Delegacion = value; }
        }
        #endregion
    }
}
