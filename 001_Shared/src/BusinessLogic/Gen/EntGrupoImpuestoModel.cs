/*
 * Carries one tax group row and its list of province links as plain values for the data contract.
 * Each scalar property is tied by DataTableColumnAssignation to a result column.
 */
using Generic;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntGrupoImpuestoModel : Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Starting values are zero ids, empty strings and DateTime.MinValue for FechaBaja, so an
        /// unset date equals MinValue rather than being null.
        /// </summary>
        private int _Id = 0;
        private int _IdEmpresa = 0;
        public string _Nombre = "";
        public string _CodigoNav = "";
        public DateTime _FechaBaja = DateTime.MinValue;
        public string _CheksumNav = "";
        private string _Empresa = "";
        private List<EntGrupoImpuestoProvinciaModel> _Provincias = new List<EntGrupoImpuestoProvinciaModel>();


        public EntGrupoImpuestoModel() { }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        public int Id { get { return _Id; } set { _Id = value; } }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa { get { return _IdEmpresa; } set { _IdEmpresa = value; } }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("Nombre")]
        [DataMember]
        public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CodigoNav")]
        public string CodigoNav { get { return _CodigoNav; } set { _CodigoNav = value; } }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        /// <summary>
        /// The column ChecksumNav is spelled differently from the property CheksumNav; the
        /// attribute text, not the property name, names the column.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("ChecksumNav")]
        public string CheksumNav { get { return _CheksumNav; } set { _CheksumNav = value; } }
        /// <summary>
        /// Provincias carries no column attribute. It starts as an empty list and becomes null only
        /// if a caller assigns null.
        /// </summary>
        [DataMember]
        public List<EntGrupoImpuestoProvinciaModel> Provincias { get { return _Provincias; } set { _Provincias = value; } }
    }
}
