/*
 * Model of a work centre row: plain properties over defaulted backing fields, each property tagged
 * with the data-table column it is filled from and its position in the data contract. It also
 * carries text for the full address, delegation, company name and CIF, plus one selection flag
 * that is neither a column nor part of the contract.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.Interfaces;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Skynet.Persona;
using Shared.BusinessLogic.Skynet.Global;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Empresa
{
    #region EntCentroTrabajoModel

    [Serializable]
    [DataContract(Namespace = GlobalNamespaces.BusinessLogic_Skynet_Empresa)]
    public class EntCentroTrabajoModel : IDocumentacion
    {
        /// <summary>
        /// Backing fields start at non-null defaults (0, empty string, DateTime.MinValue), so a
        /// model that is never filled reads as empty values rather than null; only _IdEmpresa is
        /// nullable and starts at null.
        /// </summary>
        private int _Id = 0;
        private string _Nombre = "";
        private string _Descripcion = "";
        private int _IdDireccion = 0;
        private int _IdDelegacion = 0;
        private int? _IdEmpresa = null;
        private string _Email = "";
        private string _Telefono = "";
        private string _Fax = "";
        private decimal _Latitud = 0;
        private decimal _Longitud = 0;
        private string _VisibleWeb = "";
        private string _IdCentroTrabajoA3 = "";
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _DireccionCompleta = "";
        private string _Delegacion = "";
        private string _Empresa = "";
        private string _CIFEmpresa = "";
        /// <summary>
        /// Being a private field of a [Serializable] type, _Multiseleccion is still written by
        /// field-based serializers even though the data contract leaves MultiSeleccion out.
        /// </summary>
        private bool _Multiseleccion = false;


        #region PROPIEDADES

        /// <summary>
        /// Each property pairs DataTableColumnAssignation, the column name it maps to, with a
        /// DataMember Order that fixes its position in the serialized contract.
        /// </summary>
        [DataMember(Order = 0)]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataTableColumnAssignation("Nombre")]
        [DataMember(Order = 1)]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember(Order = 2)]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataTableColumnAssignation("IdDireccion")]
        [DataMember(Order = 3)]
        public int IdDireccion
        {
            get { return _IdDireccion; }
            set { _IdDireccion = value; }
        }
        [DataTableColumnAssignation("IdDelegacion")]
        [DataMember(Order = 4)]
        public int IdDelegacion
        {
            get { return _IdDelegacion; }
            set { _IdDelegacion = value; }
        }
        /// <summary>
        /// IdEmpresa is int? here, so a centre with no company stays null, while
        /// EntGrupoTrabajoModel.IdEmpresa is a plain int that defaults to 0.
        /// </summary>
        [DataMember(Order = 5)]
        [DataTableColumnAssignation("IdEmpresa")]
        public int? IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }
        [DataMember(Order = 6)]
        [DataTableColumnAssignation("Email")]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        [DataMember(Order = 7)]
        [DataTableColumnAssignation("Telefono")]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        [DataTableColumnAssignation("Fax")]
        [DataMember(Order = 8)]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        /// <summary>
        /// Latitud and Longitud are decimals defaulting to 0, so a centre without coordinates
        /// cannot be told apart from one at 0, 0.
        /// </summary>
        [DataTableColumnAssignation("Latitud")]
        [DataMember(Order = 9)]
        public decimal Latitud
        {
            get { return _Latitud; }
            set { _Latitud = value; }
        }
        [DataTableColumnAssignation("Longitud")]
        [DataMember(Order = 10)]
        public decimal Longitud
        {
            get { return _Longitud; }
            set { _Longitud = value; }
        }
        [DataMember(Order = 11)]
        [DataTableColumnAssignation("VisibleWeb")]
        public string VisibleWeb
        {
            get { return _VisibleWeb; }
            set { _VisibleWeb = value; }
        }
        [DataTableColumnAssignation("IdCentroTrabajoA3")]
        [DataMember(Order = 12)]
        public string IdCentroTrabajoA3
        {
            get { return _IdCentroTrabajoA3; }
            set { _IdCentroTrabajoA3 = value; }
        }
        /// <summary>
        /// FechaBaja is a non-nullable DateTime, so an unset date reads as DateTime.MinValue; it
        /// shares Order 13 with DireccionCompleta, and DataContractSerializer sorts equal orders
        /// alphabetically, so DireccionCompleta is written first.
        /// </summary>
        [DataMember(Order = 13)]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataTableColumnAssignation("DireccionCompleta")]
        [DataMember(Order = 13)]
        public string DireccionCompleta
        {
            get { return _DireccionCompleta; }
            set { _DireccionCompleta = value; }
        }
        [DataMember(Order = 14)]
        [DataTableColumnAssignation("Delegacion")]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        [DataMember(Order = 15)]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        [DataMember(Order = 16)]
        [DataTableColumnAssignation("CIFEmpresa")]
        public string CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }
        /// <summary>
        /// MultiSeleccion has neither DataMember nor DataTableColumnAssignation, so
        /// DataContractSerializer leaves it out and a deserialized instance holds false until code
        /// sets it.
        /// </summary>
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }

        #endregion
    }

    #endregion
}
