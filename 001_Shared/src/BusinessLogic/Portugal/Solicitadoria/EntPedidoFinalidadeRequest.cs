/*
 * Defines the Field set for PDGBPIFPE rows together with two columns read from PDGBPIFIN, and
 * joins the two tables in its constructor. Three fields sit on PDGBPIFPE: the row code, the pedido
 * code and the finalidade code. FINNOMBRE and FINESCRCM are declared against PDGBPIFIN, which is
 * reached through an inner join on FPECODFIN = FINCODIGO. The pedido and finalidade codes are
 * required and numeric, while the joined columns carry no validators.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable]
    [DataContract]
    public class EntPedidoFinalidadeRequest : GenericModel
    {
        Field _Codigo = 
            new Field("FPECODIGO", System.Data.DbType.Int32, "PDGBPIFPE", "Código", true, true, true, true);
        Field _CodigoPedido = 
            new Field("FPECODPED", System.Data.DbType.Int32, "PDGBPIFPE", "Código Pedido", false, false, false, true);
        Field _CodigoFinalidade = 
            new Field("FPECODFIN", System.Data.DbType.Int32, "PDGBPIFPE", "Código Finalidade", false, false, false, true);
        /// <summary>
        /// Repeats the FINNOMBRE column and display label used by the name Field in
        /// EntFinalidadeRequest, declared here against PDGBPIFIN rather than PDGBPIFPE.
        /// </summary>
        Field _FinalidadeNombre = 
            new Field("FINNOMBRE", System.Data.DbType.String, "PDGBPIFIN", "Código Fase", false, false, false, true);
        Field _FinalidadeEsCreditoComercial = new Field("FINESCRCM", System.Data.DbType.String, "PDGBPIFIN", "Es Credito Comercial", false, false, false, false, typeof(TipoSiNo), null);

        public EntPedidoFinalidadeRequest()
        {
            // Both sides are built from literal strings, so the condition reads
            // "PDGBPIFPE.FPECODFIN" against "PDGBPIFIN.FINCODIGO". Under inner-join semantics, a
            // PDGBPIFPE row whose FPECODFIN has no matching FINCODIGO would be left out of a
            // joined result.
            List<Condition> ListaCondiciones = new List<Condition>();
            ListaCondiciones.Add(new Condition(String.Format("{0}.{1}", "PDGBPIFPE", "FPECODFIN"), String.Format("{0}.{1}", "PDGBPIFIN", "FINCODIGO")));
            Relation Rel = new Relation("PDGBPIFPE", "PDGBPIFIN", RelationType.JOIN_INNER, ListaCondiciones);
            RelationList.Add(Rel);

        }

        #region Properties

        [DataMember]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// Código del pedido
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoPedido
        {
            get { return this._CodigoPedido; }
            set { this._CodigoPedido = value; }
        }

        /// <summary>
        /// Código de la finalidad (Tabla PDGBPIFIN)
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoFinalidade
        {
            get { return this._CodigoFinalidade; }
            set { this._CodigoFinalidade = value; }
        }


        /// <summary>
        /// Nombre de la finalidad (Tabla PDGBPIFIN)
        /// </summary>
        [DataMember]
        public Field FinalidadeNombre
        {
            get { return this._FinalidadeNombre; }
            set { this._FinalidadeNombre = value; }
        }

        [DataMember]
        public Field FinalidadeEsCreditoComercial
        {
            get { return this._FinalidadeEsCreditoComercial; }
            set { this._FinalidadeEsCreditoComercial = value; }
        }

           
        #endregion




    }
}
