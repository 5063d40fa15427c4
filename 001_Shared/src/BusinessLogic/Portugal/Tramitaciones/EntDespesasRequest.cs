/*
 * Describes the expense table PDGDESPRO to the GenericModel framework. Each private Field pairs a
 * column name, DbType, table and display label, and a public property wraps it with validator
 * attributes. The parameterless constructor adds a LEFT relation to the code table so that
 * CODDES_02 can sit alongside the expense columns. The deserialization constructor restores values
 * through SetSerializedValues instead. The column names match the tags on EntDespesasModel, which
 * carries the same data as plain typed values.
 */
using Generic.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Generic.General;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
    [Serializable]
    [DataContractAttribute]
    public class EntDespesasRequest : GenericModel
    {
        #region Variables de Entidad PdgDespesô

        /// <summary>
        /// Codigo alone sets all three of its last boolean arguments to true. Delegacion and
        /// CodigoExpediente set the second and fourth.
        /// </summary>
        private Field _Codigo = new Field("DPRCODIGO", DbType.Int32, "PDGDESPRO", "Código", false, true, true, true);

        /// <summary>
        /// The Delegacion property adds IsBranchProperty, a 3-character StringLengthValidator and a
        /// RequiredFieldValidator to this Field.
        /// </summary>
        private Field _Delegacion = new Field("DPRDELEGA", DbType.String, "PDGDESPRO", "Delegación", false, true, false, true);

        /// <summary>
        /// CodigoExpediente is the only other required field, and its property also applies
        /// IsNumericValidator.
        /// </summary>
        private Field _CodigoExpediente = new Field("DPRCODEXP", DbType.Int32, "PDGDESPRO", "Código Expediente", false, true, false, true);

        /// <summary>
        /// From here on the fields use the shorter constructor with two booleans, both false.
        /// </summary>
        private Field _Importe = new Field("DPRIMPORT", DbType.Decimal, "PDGDESPRO", "Importe", false, false);

        private Field _ImporteDivergencia = new Field("DPRIMPDEV", DbType.Decimal, "PDGDESPRO", "Importe Divergencia", false, false);

        private Field _ImportePagadoPorBanco = new Field("DPRVALPPB", DbType.Decimal, "PDGDESPRO", "Importe pagado por Banco", false, false);

        /// <summary>
        /// The three date fields are DbType.DateTime. Their properties use DateFormatValidator
        /// where the amount fields use IsNumericValidator.
        /// </summary>
        private Field _FechaCobro = new Field("DPRDATCOB", DbType.DateTime, "PDGDESPRO", "Fecha Cobro", false, false);

        private Field _FechaReembolsoAbogadoExterno = new Field("DPRDRAEXT", DbType.DateTime, "PDGDESPRO", "Fecha Reembolso Abogado Externo", false, false);

        private Field _FechaReembolsoAbogadoResponsable = new Field("DPRDRARES", DbType.DateTime, "PDGDESPRO", "Fecha Reembolso Abogado Responsable", false, false);

        /// <summary>
        /// Join key. The constructor matches PDGDESPRO.DPRCODDES to CODCODIGO in the code table.
        /// </summary>
        private Field _CodigoDescripcion = new Field("DPRCODDES", DbType.Int32, "PDGDESPRO", "Código Descripción", false, false);

        /// <summary>
        /// The only field whose table is DGTCODIFI, taken from Tipos.TipoTablaBD rather than a
        /// literal. Its values come through the relation added in the constructor, and its property
        /// caps the length at 60.
        /// </summary>
        private Field _DescripcionProceso = new Field("CODDES_02", DbType.String, Tipos.TipoTablaBD.DGTCODIFI, "Descripción proceso",false,false);
      

        /// <summary>
        /// Obtiene o establece la Delegacion
        /// </summary>        
        [IsBranchProperty()]
        [Generic.Validation.StringLengthValidator(3)]
        [Generic.Validation.RequiredFieldValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el Código
        /// </summary>
        [IsNumericValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }       
        
        /// <summary>
        /// Obtiene o establece el CodigoExpediente
        /// </summary>
        [IsNumericValidator()]
        [Generic.Validation.RequiredFieldValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }       
        
        /// <summary>
        /// Obtiene o establece el Importe
        /// </summary>
        [IsNumericValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }               
        
         /// <summary>
        /// Obtiene o establece el ImporteDivergencia
        /// </summary>
        [IsNumericValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field ImporteDivergencia
        {
            get { return _ImporteDivergencia; }
            set { _ImporteDivergencia = value; }
        }       
        
        /// <summary>
        /// Obtiene o establece el ImportePagadoPorBanco
        /// </summary>
        [IsNumericValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field ImportePagadoPorBanco
        {
            get { return _ImportePagadoPorBanco; }
            set { _ImportePagadoPorBanco = value; }
        }               
        
        /// <summary>
        /// Obtiene o establece el FechaCobro
        /// </summary>
        [DateFormatValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaCobro
        {
            get { return _FechaCobro; }
            set { _FechaCobro = value; }
        }               
        
        /// <summary>
        /// Obtiene o establece el FechaReembolsoAbogadoExterno
        /// </summary>
        [DateFormatValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaReembolsoAbogadoExterno
        {
            get { return _FechaReembolsoAbogadoExterno; }
            set { _FechaReembolsoAbogadoExterno = value; }
        }               
        
        /// <summary>
        /// Obtiene o establece el FechaReembolsoAbogadoResponsable
        /// </summary>
        [DateFormatValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field FechaReembolsoAbogadoResponsable
        {
            get { return _FechaReembolsoAbogadoResponsable; }
            set { _FechaReembolsoAbogadoResponsable = value; }
        }              
        
        /// <summary>
        /// Obtiene o establece el CodigoDescripcion
        /// </summary>
        [IsNumericValidator()]
        [DataMemberAttribute()]
        public Generic.ModeledBusiness.Field CodigoDescripcion
        {
            get { return _CodigoDescripcion; }
            set { _CodigoDescripcion = value; }
        }              
        
        /// <summary>
        /// Obtiene o establece la DescripcionProceso
        /// </summary>
        [StringLengthValidator(60)]
        [DataMemberAttribute()]
        public Field  DescripcionProceso
        {
            get { return _DescripcionProceso; }
            set { _DescripcionProceso = value; }
        }
       
        #endregion

        #region Constructors
        /// <summary>
        /// Registers the relation that puts the DGTCODIFI columns beside PDGDESPRO, which
        /// DescripcionProceso depends on.
        /// </summary>
        public EntDespesasRequest()
        {
            List<Condition> l = new List<Condition>();
            // The first condition pairs the expense's description code with the code-table key.
            // Its left side is qualified with the literal table name PDGDESPRO.
            l.Add(new Condition("PDGDESPRO.DPRCODDES", Tipos.TipoTablaBD.DGTCODIFI + ".CODCODIGO"));
            // The second condition limits the match to code-table rows whose CODCODFAM is the
            // TipoDespesaProceso family.
            l.Add(new Condition("CODCODFAM", Tipos.TipoFamiliaCodificador.TipoDespesaProceso));
            // Declared with RelationType.LEFT from PDGDESPRO to the code table, using both
            // conditions.
            Relation relacionTipoDespesa = new Relation("PDGDESPRO", Tipos.TipoTablaBD.DGTCODIFI, RelationType.LEFT, l);
            // Adds one relation to the inherited RelationList each time this constructor runs.
            RelationList.Add(relacionTipoDespesa);
        }
        /// <summary>
        /// Deserialization constructor. It does not chain to the parameterless constructor, so the
        /// code-table relation is not added on this path.
        /// </summary>
        protected EntDespesasRequest(SerializationInfo info, StreamingContext context)
        {
            // Copies the serialized values back into this instance through the base-class helper.
            base.SetSerializedValues(info, this);
        }
        #endregion

    }

}
