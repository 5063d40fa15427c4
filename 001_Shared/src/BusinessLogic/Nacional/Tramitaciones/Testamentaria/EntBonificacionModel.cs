/*
 * Carries one record read through EntBonificacionRequest: its own codes, the validity dates
 * VigenciaDesde and VigenciaHasta, a decimal Porcentaje, and the names CCAA, Provincia,
 * GrupoParentesco and Parentesco that come from joined tables. Each scalar property names its
 * source column, and these match the Field column names in the request. Escalados is the one
 * member with no column assignment; it holds a list of EntBonificacionEscaladoModel.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntBonificacionModel
    {
        #region Miembros
        private Int32 _Codigo = 0;
        private Int32 _CodigoCCAA = 0;
        private string _CodigoProvincia = "";
        /// <summary>
        /// Unset dates read as DateTime.MinValue, not null, so a missing VigenciaHasta cannot be
        /// told apart from a stored minimum date and callers must compare against
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        private decimal _Porcentaje = 0;
        private Int32 _CodigoGrupoParentescoCCAA = 0;
        private Int32 _CodigoParentescoCCAA = 0;
        string _CCAA = "";
        string _Provincia = "";
        string _GrupoParentesco = "";
        string _Parentesco = "";

        /// <summary>
        /// The list starts empty for new instances. DataContractSerializer skips field initializers
        /// and Escalados is not marked required, so a deserialized object whose message omits it
        /// gets null here.
        /// </summary>
        private List<EntBonificacionEscaladoModel> _Escalados = new List<EntBonificacionEscaladoModel>();
        #endregion

        #region Propiedades

        [Generic.ModeledBusiness.DataTableColumnAssignation("BONCODIGO")]
        [DataMember]
        public Int32 Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("BONCODCAU")]
        [DataMember]
        public Int32 CodigoCCAA
        {
            get { return _CodigoCCAA; }
            set { _CodigoCCAA = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("BONCODPRV")]
        [DataMember]
        public string CodigoProvincia
        {
            get { return _CodigoProvincia; }
            set { _CodigoProvincia = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("BONVIGDES")]
        [DataMember]
        public DateTime VigenciaDesde
        {
            get { return _VigenciaDesde; }
            set { _VigenciaDesde = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("BONVIGHAS")]
        [DataMember]
        public DateTime VigenciaHasta
        {
            get { return _VigenciaHasta; }
            set { _VigenciaHasta = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("BONPORCEN")]
        [DataMember]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        #region JOINS

        [Generic.ModeledBusiness.DataTableColumnAssignation("CAUNOMBRE")]
        [DataMember]
        public string CCAA
        {
            get { return _CCAA; }
            set { _CCAA = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }

        /// <summary>
        /// Although they sit in the JOINS region, CodigoGrupoParentescoCCAA and
        /// CodigoParentescoCCAA map to BONCODGRP and BONCODPAC, which the request declares on
        /// TESBONIFI. Only the four name properties come from joined tables.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("BONCODGRP")]
        [DataMember]
        public Int32 CodigoGrupoParentescoCCAA
        {
            get { return _CodigoGrupoParentescoCCAA; }
            set { _CodigoGrupoParentescoCCAA = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("BONCODPAC")]
        [DataMember]
        public Int32 CodigoParentescoCCAA
        {
            get { return _CodigoParentescoCCAA; }
            set { _CodigoParentescoCCAA = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("GRPDESCRI")]
        [DataMember]
        public string GrupoParentesco
        {
            get { return _GrupoParentesco; }
            set { _GrupoParentesco = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("PARDESCRI")]
        [DataMember]
        public string Parentesco
        {
            get { return _Parentesco; }
            set { _Parentesco = value; }
        }
        #endregion

        [DataMember]
        public List<EntBonificacionEscaladoModel> Escalados
        {
            get { return _Escalados; }
            set { _Escalados = value; }
        }
        #endregion

        #region Constructores

        public EntBonificacionModel() { }

        #endregion
    }
}
