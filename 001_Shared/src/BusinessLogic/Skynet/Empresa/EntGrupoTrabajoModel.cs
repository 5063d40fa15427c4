/*
 * Model of a work group as filled from data-table columns, with plain properties over defaulted
 * backing fields; its column names Empresa and CIFEmpresa are the aliases EntGrupoTrabajoRequest
 * selects from the Empresa table.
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
    #region EntGrupoTrabajoModel

    [Serializable]
    [DataContract(Namespace = GlobalNamespaces.BusinessLogic_Skynet_Empresa)]
    public class EntGrupoTrabajoModel : IDocumentacion
    {
        /// <summary>
        /// All fields start at non-null defaults, including _IdEmpresa at 0, so an unfilled model
        /// reads as zero, empty strings and DateTime.MinValue.
        /// </summary>
        private int _Id = 0;
        private string _Nombre = "";
        private int _IdEmpresa = 0;
        private string _Empresa = "";
        private string _Descripcion = "";
        private string _IdGrupoTrabajoA3="";
        private DateTime _FechaBaja = DateTime.MinValue;
        private string _CIFEmpresa = "";


        #region PROPIEDADES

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
        /// <summary>
        /// DataMember orders run 0, 1, 3 and up with no 2; the contract writes members by Order
        /// value, so Descripcion and IdGrupoTrabajoA3 come before IdEmpresa even though _IdEmpresa
        /// is declared earlier.
        /// </summary>
        [DataMember(Order = 3)]
        [DataTableColumnAssignation("Descripcion")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember(Order = 4)]
        [DataTableColumnAssignation("IdGrupoTrabajoA3")]
        public string IdGrupoTrabajoA3
        {
            get { return _IdGrupoTrabajoA3; }
            set { _IdGrupoTrabajoA3 = value; }
        }
        [DataMember(Order = 5)]
        [DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }
        [DataMember(Order = 6)]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }
        /// <summary>
        /// FechaBaja is a non-nullable DateTime, so an unset date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        [DataMember(Order = 7)]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        [DataMember(Order = 8)]
        [DataTableColumnAssignation("CIFEmpresa")]
        public string CIFEmpresa
        {
            get { return _CIFEmpresa; }
            set { _CIFEmpresa = value; }
        }

        #endregion
    }

    #endregion
}
