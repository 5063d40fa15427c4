/*
 * Holds one link between a province and a tax group as plain values for the data contract.
 * Alongside the ids, it carries the province and group names, the group's company id and its
 * CodigoNav. The column names Provincia, GrupoImpuesto, IdEmpresa and CodigoNav match the aliases
 * and columns that EntGrupoImpuestoProvinciaRequest selects from its joined tables.
 */
using Generic;
using System;
using System.Runtime.Serialization;


namespace Shared.BusinessLogic.Gen
{
    [Serializable]
    [DataContract]
    public class EntGrupoImpuestoProvinciaModel : Generic.Interfaces.IDocumentacion
    {


        private int _Id = 0;
        private int _IdProvincia = 0;
        private int _IdGrupoImpuesto = 0;
        /// <summary>
        /// FechaBaja starts at DateTime.MinValue, so an unset date holds that value rather than
        /// null.
        /// </summary>
        private DateTime _FechaBaja = DateTime.MinValue;

        /// <summary>
        /// GrupoImpuestoProvincia is mapped from the column GrupoImpuesto, the alias under which
        /// the request selects the group name.
        /// </summary>
        public string _GrupoImpuestoProvincia = "";
        public string _Provincia = "";
        /// <summary>
        /// IdEmpresa belongs to the tax group, not to the link; it maps from the IdEmpresa alias
        /// the request reads from GrupoImpuesto.
        /// </summary>
        public int _IdEmpresa = 0;

        public string _CodigoNAV = "";
        public EntGrupoImpuestoProvinciaModel() { }

        [Generic.ModeledBusiness.DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id { get { return _Id; } set { _Id = value; } }

        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdProvincia")]
        public int IdProvincia { get { return _IdProvincia; } set { _IdProvincia = value; } }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("Provincia")]
        public string Provincia
        {
            get { return _Provincia; }
            set { _Provincia = value; }
        }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("GrupoImpuesto")]
        public string GrupoImpuestoProvincia
        {
            get { return _GrupoImpuestoProvincia; }
            set { _GrupoImpuestoProvincia = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("FechaBaja")]
        [DataMember]
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdGrupoImpuesto")]
        public int IdGrupoImpuesto { get { return _IdGrupoImpuesto; } set { _IdGrupoImpuesto = value; } }
		[DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa { get { return _IdEmpresa; } set { _IdEmpresa = value; } }
        /// <summary>
        /// The property is spelled CodigoNAV, but the column is CodigoNav, the name the request's
        /// unaliased GrupoImpuesto.CodigoNav expression yields.
        /// </summary>
        [DataMember]
        [Generic.ModeledBusiness.DataTableColumnAssignation("CodigoNav")]
        public string CodigoNAV { get { return _CodigoNAV; } set { _CodigoNAV = value; } }
    }
}
