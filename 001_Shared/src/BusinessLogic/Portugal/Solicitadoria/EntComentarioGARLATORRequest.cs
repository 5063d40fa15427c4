/*
 * Describes the PDGBPICOM comment table to the generic query layer, listing each column's DbType,
 * table and label, with validator attributes on the properties. The constructor adds a left join
 * from PDGBPICOM to PDGBPISOL, so queries built from this model can return the collaborator's
 * SOLNOMBRE beside each comment. NombreColaborador is the only Field owned by PDGBPISOL.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Query;
using Generic.Exceptions;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable()]
    [DataContract]
    public class EntComentarioGARLATORRequest : GenericModel
    {
        /// <summary>
        /// Codigo passes true for all four flags, unlike every other Field here. It also carries no
        /// RequiredFieldValidator, only the numeric check.
        /// </summary>
        private Field _Codigo = new Field("COMCODIGO", DbType.Int32, "PDGBPICOM", "Código", true, true, true, true);
        private Field _CodigoPedido = new Field("COMPEDIDO", DbType.Int32, "PDGBPICOM", "Código Pedido GARLATOR", false, false, false, true);
        private Field _CodigoColaborador = new Field("COMCOLABO", DbType.Int32, "PDGBPICOM", "Código Colaborador GARLATOR", false, false, false, true);
        /// <summary>
        /// Fecha is required and must pass DateFormatValidator, the only date check in this file.
        /// </summary>
        private Field _Fecha = new Field("COMFECCRE", DbType.DateTime, "PDGBPICOM", "Fecha Comentario", false, false, false, false);
        private Field _Comentario = new Field("COMCOMENT", DbType.String, "PDGBPICOM", "Comentario", false, false, false, false);
        private Field _NombreColaborador = new Field("SOLNOMBRE", DbType.String, "PDGBPISOL", "Nombre Colaborador", false, false, false, false);

        [DataMember]
        [IsNumericValidator()]
        public Field Codigo { get { return this._Codigo; } set { this._Codigo = value; } }

        [DataMember]
        [IsNumericValidator()]
        [RequiredFieldValidator()]
        public Field CodigoPedido { get { return this._CodigoPedido; } set { this._CodigoPedido = value; } }

        [IsNumericValidator()]
        [DataMember]
        [RequiredFieldValidator()]
        public Field CodigoColaborador { get { return this._CodigoColaborador; } set { this._CodigoColaborador = value; } }

        [DataMember]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field Fecha { get { return this._Fecha; } set { this._Fecha = value; } }

        /// <summary>
        /// Comentario allows up to 5000 characters, far above the 256 allowed for
        /// NombreColaborador.
        /// </summary>
        [StringLengthValidator(5000)]
        [DataMember]
        public Field Comentario { get { return this._Comentario; } set { this._Comentario = value; } }

        [DataMember]
        [StringLengthValidator(256)]
        public Field NombreColaborador { get { return this._NombreColaborador; } set { this._NombreColaborador = value; } }

        public EntComentarioGARLATORRequest()
        {
            List<Condition> join = new List<Condition>();
            // The join key is SOLCODBPI, the column behind CodigoGARLATOR, not SOLCODUSU. For the
            // name to resolve, COMCOLABO must hold that code.
            join.Add(new Condition("PDGBPICOM.COMCOLABO", "PDGBPISOL.SOLCODBPI"));
            // Because this is a LEFTJOIN, comments whose COMCOLABO matches no PDGBPISOL row are
            // still returned, and their NombreColaborador comes back without a value instead of
            // the whole row being dropped.
            Relation r1 = new Relation("PDGBPICOM", "PDGBPISOL", RelationType.LEFTJOIN, join);
            this.RelationList.Add(r1);
        }
    }
}
