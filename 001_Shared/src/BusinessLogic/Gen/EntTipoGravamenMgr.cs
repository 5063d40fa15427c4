/*
 * Describes TipoGravamen rows in two forms. One is a model mapped from result columns by
 * DataTableColumnAssignation. The other is a GenericModel request whose Fields name the same
 * columns, add the company name through an inner join on Empresa, and carry validation attributes.
 * Both classes implement Generic.Interfaces.IDocumentacion. The request constructor also turns on
 * the request-level HasFiles and Auditar flags and marks Nombre and FechaBaja for auditing.
 */
#pragma warning disable 1591

namespace Shared.BusinessLogic.Gen
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Imaging;

    using Generic.ModeledBusiness;
    using Generic;
    using Generic.WebServices.Base;

    using System.Runtime.Serialization;

    /// <summary>
    /// FechaBaja starts at DateTime.MinValue, the string fields start empty and the ids start at
    /// zero.
    /// </summary>
    [DataContract]
    [Serializable]
    public class EntTipoGravamenModel : Generic.Interfaces.IDocumentacion
    {
        // ATRIBUTOS
        private int _Id = 0;
        private int _IdEmpresa = 0;
        public string _Nombre = "";
        public string _CodigoNav = "";
        public DateTime _FechaBaja = DateTime.MinValue;
        public string _CheksumNav = "";
        string _Empresa = "";

        // PROPIEDADES
        [DataMember]
        [DataTableColumnAssignation("Id")]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("IdEmpresa")]
        public int IdEmpresa
        {
            get { return this._IdEmpresa; }
            set { this._IdEmpresa = value; }
        }

        /// <summary>
        /// Empresa is filled from the Empresa column that the request exposes through its join and
        /// its "AS Empresa" alias.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("Empresa")]
        public string Empresa
        {
            get { return this._Empresa; }
            set { this._Empresa = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("Nombre")]
        public string Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// The column name in the attribute decides the mapping, not the property name: CodigoNav
        /// reads "CodigoNAV" and CheksumNav reads "ChecksumNav".
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CodigoNAV")]
        public string CodigoNav
        {
            get { return this._CodigoNav; }
            set { this._CodigoNav = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("FechaBaja")]
        public DateTime FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("ChecksumNav")]
        public string CheksumNav
        {
            get { return this._CheksumNav; }
            set { this._CheksumNav = value; }
        }
    }

    [DataContract]
    [Serializable]
    public class EntTipoGravamenRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// This is the only field here that sets the first boolean argument, as the Id fields of
        /// the other requests do.
        /// </summary>
        private Field _Id = new Field("TipoGravamen.Id", DbType.Int32, Shared.Tipos.TipoTablaBD.TipoGravamen, "Id", true, true, true, true, false, false);
        /// <summary>
        /// IdEmpresa carries the SkyNetEmpresa search type.
        /// </summary>
        private Field _IdEmpresa = new Field("TipoGravamen.IdEmpresa", DbType.Int32, Shared.Tipos.TipoTablaBD.TipoGravamen, "Código Empresa", false, false, false, true, null, Shared.Tipos.TipoBusqueda.SkyNetEmpresa);
        private Field _Nombre = new Field("TipoGravamen.Nombre", DbType.String, Shared.Tipos.TipoTablaBD.TipoGravamen, "Nombre", false, false, false, true);
        private Field _CodigoNav = new Field("TipoGravamen.CodigoNAV", DbType.String, Shared.Tipos.TipoTablaBD.TipoGravamen, "Codigo Nav", false, false, false, true);
        private Field _ChecksumNav = new Field("TipoGravamen.ChecksumNAV", DbType.String, Shared.Tipos.TipoTablaBD.TipoGravamen, "Check Sum Nav", false, false, false, false, false, false);
        private Field _FechaBaja = new Field("TipoGravamen.FechaBaja", DbType.DateTime, Shared.Tipos.TipoTablaBD.TipoGravamen, "FechaBaja", false, false, false, true, false, false);
        /// <summary>
        /// Aliased to Empresa so the joined company name sits beside the TipoGravamen columns in
        /// the result.
        /// </summary>
        private Field _Empresa = new Field("Empresa.Nombre AS Empresa", DbType.String, Shared.Tipos.TipoTablaBD.Empresa, "Empresa", false, false, false, false, false, false);

        public EntTipoGravamenRequest()
        {
            // Field initializers run before this body, so Nombre and FechaBaja already hold their
            // Field objects when their Auditar flags are set. A Field later assigned through a
            // public setter carries whatever flag it was built with.
            this.HasFiles = true;
            this.Auditar = true;
            this.FechaBaja.Auditar = true;
            this.Nombre.Auditar = true;
            List<Condition> _ListaEmpresa = new List<Condition>();
            // The condition lists Empresa.Id first and TipoGravamen.IdEmpresa second, the reverse
            // of the table order given to the Relation.
            _ListaEmpresa.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.Empresa, "Id"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.TipoGravamen, "IdEmpresa")));
            Relation RelEmpresa = new Relation(Shared.Tipos.TipoTablaBD.TipoGravamen, Shared.Tipos.TipoTablaBD.Empresa, RelationType.INNER_JOIN, _ListaEmpresa);
            this.RelationList.Add(RelEmpresa);
        }

        [DataMember]
        public Field Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        [DataMember]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        public Field IdEmpresa
        {
            get { return this._IdEmpresa; }
            set { this._IdEmpresa = value; }
        }

        [DataMember]
        public Field Empresa
        {
            get { return this._Empresa; }
            set { this._Empresa = value; }
        }

        [DataMember]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(50)]
        public Field Nombre
        {
            get { return this._Nombre; }
            set { this._Nombre = value; }
        }

        /// <summary>
        /// CodigoNav is required and at most 10 characters long; Nombre, above it, allows 50.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(10)]
        public Field CodigoNav
        {
            get { return this._CodigoNav; }
            set { this._CodigoNav = value; }
        }

        /// <summary>
        /// Validated as required and numeric, although the column is declared DbType.String.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.IsNumericValidator()]
        public Field ChecksumNav
        {
            get { return this._ChecksumNav; }
            set { this._ChecksumNav = value; }
        }

        /// <summary>
        /// FechaBaja is not required by any validator, but it is still marked for auditing in the
        /// constructor.
        /// </summary>
        [DataMember]
        public Field FechaBaja
        {
            get { return this._FechaBaja; }
            set { this._FechaBaja = value; }
        }

    }

}
