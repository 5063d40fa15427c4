/*
 * Describes a MunicipioOrdenanza record as a set of Field descriptors for the GenericModel
 * machinery, where each Field pairs a column expression with a DbType and a TipoTablaBD table. The
 * validator attributes on the properties mark which values must be present, numeric or dates. The
 * constructor turns on auditing and file support, then registers two joins so query results carry
 * the payment type and subtype names next to the ordinance row: an inner join to TipoPagoTerceros
 * and a left join to SubtipoPagoTercero. The validity dates are also exposed through
 * IVigenciaRequest, and those members return the same Field objects as the public properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Interfaces;
using Generic.Security;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntMunicipioOrdenanzaRequest : GenericModel, IVigenciaRequest, IDocumentacion
    {
        
        private Field _Id = new Field("MunicipioOrdenanza.Id", DbType.Int32, TipoTablaBD.MunicipioOrdenanza,
            "Id", true, true, true, true, false, false);
        
        
        private Field _IdMunicipio = new Field("MunicipioOrdenanza.IdMunicipio", DbType.Int32,
            TipoTablaBD.MunicipioOrdenanza, "Código Municipio", false, false, false, true, false, false);
        
        
        private Field _VigenciaDesde = new Field("MunicipioOrdenanza.VigenciaDesde", DbType.DateTime,
            TipoTablaBD.MunicipioOrdenanza, "Vigencia Desde", false, false, false, true, false, false);
        
        
        private Field _VigenciaHasta = new Field("MunicipioOrdenanza.VigenciaHasta", DbType.DateTime,
            TipoTablaBD.MunicipioOrdenanza, "Vigencia Hasta", false, false, false, false, false, false);
        
        
        private Field _IdTipoPago = new Field("MunicipioOrdenanza.IdTipoPago", DbType.Int32, TipoTablaBD.MunicipioOrdenanza,
            "Código Tipo Pago", false, false, false, true, false, false);
        
        
        private Field _IdSubtipoPago = new Field("MunicipioOrdenanza.IdSubtipoPago", DbType.Int32,
            TipoTablaBD.MunicipioOrdenanza, "Código Subtipo Pago", false, false, false, false, false, false);
        
        
        /// <summary>
        /// Not a column of MunicipioOrdenanza: the expression reads Nombre from the payment-type
        /// table under the alias TipoPagoTercero. It can only be filled when the inner join added
        /// in the constructor is part of the query.
        /// </summary>
        private Field _TipoPagoTercero = new Field("TipoPagoTercero.Nombre  AS TipoPagoTercero", DbType.String, TipoTablaBD.TipoPagoTerceros,
            "Nombre Tipo Pago Tercero", false, false, false, false, false, false);
        
        
        /// <summary>
        /// Same pattern for the subtype name, but it comes through the left join, so it is null for
        /// ordinances whose IdSubtipoPago is empty or has no matching row.
        /// </summary>
        private Field _SubtipoPagoTercero = new Field("SubtipoPagoTercero.Nombre  AS SubtipoPagoTercero", DbType.String, TipoTablaBD.SubtipoPagoTercero,
            "Nombre Subtipo Pago Tercero", false, false, false, false, false, false);
        
        
        /// <summary>
        /// Built with a different Field overload than the others: the column has no table prefix,
        /// no TipoTablaBD table is given, and typeof(TipoSiNo) is passed where the other fields
        /// pass two false flags.
        /// </summary>
        private Field _Vigente = new Field("Vigente", DbType.Int16, "", "Vigente", false, false, false, true, typeof(TipoSiNo), null);
        
        /// <summary>
        /// Field initializers run before this body, so the Auditar flags below land on the Field
        /// instances already created. A Field assigned later through a property setter does not
        /// inherit the flag and needs its own.
        /// </summary>
        public EntMunicipioOrdenanzaRequest()
        {
            HasFiles = true;
            Auditar = true;
            VigenciaDesde.Auditar = true;
            VigenciaHasta.Auditar = true;

            List<Condition> conditionTipoPago = new List<Condition>();
            conditionTipoPago.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.MunicipioOrdenanza, "IdTipoPago"), string.Format("{0}.{1}",TipoTablaBD.TipoPagoTerceros, "Id")));

            // An inner join, so an ordinance whose IdTipoPago has no row in TipoPagoTerceros is
            // left out of the results; this matches the RequiredFieldValidator on IdTipoPago.
            Relation relTipoPago = new Relation(TipoTablaBD.MunicipioOrdenanza,
                TipoTablaBD.TipoPagoTerceros,
                RelationType.InnerJoin,
                conditionTipoPago
                );


            RelationList.Add(relTipoPago);

            // IdSubtipoPago is optional, so this is a left join and rows with no subtype
            // match are still returned by this query.
            List<Condition> conditionSubTipoPago = new List<Condition>();
            conditionSubTipoPago.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.MunicipioOrdenanza, "IdSubtipoPago"), string.Format("{0}.{1}", TipoTablaBD.SubtipoPagoTercero, "Id")));

            Relation relSubtipoPago = new Relation(TipoTablaBD.MunicipioOrdenanza,
                TipoTablaBD.SubtipoPagoTercero,
                RelationType.LeftJoin,
                conditionSubTipoPago
                );


            RelationList.Add(relSubtipoPago);
        }
        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        [RequiredFieldValidator()]
        [DataMember]
        [IsNumericValidator()]
        public Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        
        [DataMember]
        public Field TipoPagoTercero
        {
            get { return _TipoPagoTercero; }
            set { _TipoPagoTercero = value; }
        }
        
        [DataMember]
        public Field SubtipoPagoTercero
        {
            get { return _SubtipoPagoTercero; }
            set { _SubtipoPagoTercero = value; }
        }
        
        [RequiredFieldValidator()]
        [DataMember]
        [DateFormatValidator()]
        public Field VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }
        
        [DateFormatValidator()]
        [DataMember]
        public Field VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }
        
        [DataMember]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field IdTipoPago
        {
            get { return _IdTipoPago; }
            set { _IdTipoPago = value; }
        }
        
        [IsNumericValidator()]
        [DataMember]
        public Field IdSubtipoPago
        {
            get { return _IdSubtipoPago; }
            set { _IdSubtipoPago = value; }
        }
       
        #region "Interfaces"
        
        /// <summary>
        /// These members return the public properties, not the backing fields, so code working
        /// through IVigenciaRequest sees whatever Field was last assigned to VigenciaDesde or
        /// VigenciaHasta.
        /// </summary>
        Field IVigenciaRequest.FechaVigenciaDesde { get { return VigenciaDesde; } }
        Field IVigenciaRequest.FechaVigenciaHasta { get { return VigenciaHasta; } }
        
        [DataMember]
        public Field Vigente
        {
            get { return _Vigente; }
            set { _Vigente = value; }
        }
        #endregion
    }
}
