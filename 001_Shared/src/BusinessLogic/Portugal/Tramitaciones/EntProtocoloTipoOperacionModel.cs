/*
 * Holds one row of the joined operation-type query as plain values. Each property names its source
 * column through DataTableColumnAssignation, and those names match the Field columns in
 * EntProtocoloTipoOperacionRequest, including TOPNOMBRE and PRONOMBRE from the joined PDGTIPOPE
 * and PDGPROCED tables. On instances made with new, strings start as empty and numbers as zero
 * rather than null.
 */
using Generic;
using Generic.ModeledBusiness;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Portugal.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloTipoOperacionModel
    {
        #region Atributos

        private string _Delegacion = "";

        /// <summary>
        /// The three codes are decimal here, while the request declares the same columns as
        /// DbType.Int32. Code that moves values between this model and a request Field crosses that
        /// type difference.
        /// </summary>
        private decimal _Codigo = 0;

        private decimal _CodigoProcedencia = 0;

        private decimal _CodigoTipoOperacion = 0;

        private string _TipoOperacion = "";

        private string _Procedencia = "";

        #endregion

        #region Constructores

        public EntProtocoloTipoOperacionModel() { }

        #endregion

        #region Propiedades

        [DataTableColumnAssignation("OPRDELEGA")]
        [DataMember]
        public String Delegacion
        {
            set { this._Delegacion = value; }
            get { return this._Delegacion; }
        }

        [DataTableColumnAssignation("OPRCODIGO")]
        [DataMember]
        public decimal Codigo
        {
            set { this._Codigo = value; }
            get { return this._Codigo; }
        }

        [DataTableColumnAssignation("OPRCODPRO")]
        [DataMember]
        public decimal CodigoProcedencia
        {
            set { this._CodigoProcedencia = value; }
            get { return this._CodigoProcedencia; }
        }

        [DataTableColumnAssignation("OPRCODTOP")]
        [DataMember]
        public decimal CodigoTipoOperacion
        {
            set { this._CodigoTipoOperacion = value; }
            get { return this._CodigoTipoOperacion; }
        }

        [DataTableColumnAssignation("TOPNOMBRE")]
        [DataMember]
        public String TipoOperacion
        {
            set { this._TipoOperacion = value; }
            get { return this._TipoOperacion; }
        }

        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public String Procedencia
        {
            set { this._Procedencia = value; }
            get { return this._Procedencia; }
        }

        #endregion
    }
}
