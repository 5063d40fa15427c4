/*
 * Describes the editable SubtipoPagoTercero record as a GenericModel. Each property wraps a Field
 * that binds a column expression, a DbType, a TipoTablaBD table and a display label, and
 * validation attributes sit on top of the Field. The record's own columns come from
 * SubtipoPagoTercero. The parent type's name and prefix are read from TipoPagoTerceros, and those
 * two Fields only line up with a joined table because the constructor adds a left join to
 * RelationList.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    [Serializable, DataContract]
    public class EntSubtipoPagoTerceroRequest : GenericModel
    {
        private Field _Id = new Field("SubtipoPagoTercero.Id", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTercero, "Id", true, true, true, true);
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Foreign key to the parent type and the left-hand column of the constructor's join
        /// condition. It is required, and its trailing TipoBusqueda attaches a lookup kind, which
        /// the read-only joined Fields lack.
        /// </summary>
        private Field _IdTipoPagoTercero = new Field("SubtipoPagoTercero.IdTipoPagoTercero", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTercero, "Tipo Pago Tercero", false, false, false, true, null, TipoBusqueda.SkyNetTipoPagoTerceros);
        [DataMember, RequiredFieldValidator]
        public Field IdTipoPagoTercero
        {
            get { return _IdTipoPagoTercero; }
            set { _IdTipoPagoTercero = value; }
        }

        /// <summary>
        /// Display value read from the joined table under the alias NombreTipoPagoTercero. Because
        /// the join is a LEFT JOIN, a subtipo whose IdTipoPagoTercero matches no row still comes
        /// back, with this value NULL.
        /// </summary>
        private Field _TipoPagoTercero = new Field("TipoPagoTercero.Nombre AS NombreTipoPagoTercero", System.Data.DbType.String, TipoTablaBD.TipoPagoTerceros, "Nombre Tipo Pago Tercero");
        [DataMember]
        public Field TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }

        private Field _Nombre = new Field("SubtipoPagoTercero.Nombre", System.Data.DbType.String, TipoTablaBD.SubtipoPagoTercero, "Nombre", false, false, false, true);
        /// <summary>
        /// Required, with a length validator of 100. It is one of the two Fields the constructor
        /// flags for auditing.
        /// </summary>
        [DataMember, StringLengthValidator(100), RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private Field _FechaBaja = new Field("SubtipoPagoTercero.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.SubtipoPagoTercero, "FechaBaja");
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
        private Field _Abreviatura = new Field("SubtipoPagoTercero.Abreviatura", System.Data.DbType.String, TipoTablaBD.SubtipoPagoTercero, "Abreviatura", false, false, false, true);
        /// <summary>
        /// Unlike Nombre, Abreviatura carries no RequiredFieldValidator, only a length validator of
        /// 10, even though its Field passes the same flags as Nombre.
        /// </summary>
        [DataMember, StringLengthValidator(10)]
        public Field Abreviatura
        {
            get { return _Abreviatura; }
            set { _Abreviatura = value; }
        }

        private Field _Prefijo = new Field("SubtipoPagoTercero.Prefijo", System.Data.DbType.String, TipoTablaBD.SubtipoPagoTercero, "Prefijo");
        [DataMember, StringLengthValidator(20)]
        public Field Prefijo
        {
            get { return _Prefijo; }
            set { _Prefijo = value; }
        }

        /// <summary>
        /// The parent type's Prefijo, aliased as PrefijoTipoPagoTercero so it does not collide with
        /// this record's own Prefijo column in the same result row.
        /// </summary>
        private Field _TipoPagoTerceroPrefijo = new Field("TipoPagoTercero.Prefijo AS PrefijoTipoPagoTercero", System.Data.DbType.String, TipoTablaBD.TipoPagoTerceros, "Prefijo Tipo Pago Tercero");
        [DataMember]
        public Field TipoPagoTerceroPrefijo
        {
            get { return _TipoPagoTerceroPrefijo; }
            set { _TipoPagoTerceroPrefijo = value; }
        }

        private Field _Categoria = new Field("SubtipoPagoTercero.Categoria", System.Data.DbType.Int32, TipoTablaBD.SubtipoPagoTercero, "Categoria");
        [DataMember, IsNumericValidator]
        public Field Categoria
        {
            get { return _Categoria; }
            set { _Categoria = value; }
        }

        /// <summary>
        /// Typed DbType.Decimal so an amount keeps its fraction, whereas Categoria is Int32; both
        /// share the same IsNumericValidator.
        /// </summary>
        private Field _ImporteMaximoFirmaAutomatica = new Field("SubtipoPagoTercero.ImporteMaximoFirmaAutomatica", System.Data.DbType.Decimal, TipoTablaBD.SubtipoPagoTercero, "Importe Máximo Firma Automatica");
        [DataMember, IsNumericValidator]
        public Field ImporteMaximoFirmaAutomatica
        {
            get { return _ImporteMaximoFirmaAutomatica; }
            set { _ImporteMaximoFirmaAutomatica = value; }
        }
        
        /// <summary>
        /// Turns on auditing for the record and for Nombre and FechaBaja only. The other Fields
        /// keep whatever Auditar value they start with.
        /// </summary>
        public EntSubtipoPagoTerceroRequest()
        {
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;

            // The condition pairs two Table.Column strings in the same shape as the Field
            // expressions, matching the subtipo's IdTipoPagoTercero against TipoPagoTerceros.Id.
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "IdTipoPagoTercero"),
                string.Format("{0}.{1}", TipoTablaBD.TipoPagoTerceros, "Id")));

            // LeftJoin keeps subtipos with no matching parent type. Without this relation,
            // TipoPagoTercero and TipoPagoTerceroPrefijo would refer to a table the query never
            // joins.
            Relation rel = new Relation(TipoTablaBD.SubtipoPagoTercero, TipoTablaBD.TipoPagoTerceros, RelationType.LeftJoin, conditions);
            this.RelationList.Add(rel);
        }

    }
}
