/*
 * Describes the marital regime record as a GenericModel with Id, Nombre and FechaBaja bound to
 * columns of the RegimenMatrimonial table, plus a list of region requests. The constructor flags
 * the record, Nombre and FechaBaja for auditing and sets HasFiles. Nombre is required and limited
 * to 100 characters.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using Tipos = Shared.Tipos;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Regímenes matrimoniales.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntRegimenMatrimonialRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        private Field _Id = new Field("RegimenMatrimonial.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.RegimenMatrimonial,
            "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("RegimenMatrimonial.Nombre", System.Data.DbType.String, Tipos.TipoTablaBD.RegimenMatrimonial,
            "Nombre", false, false, false, true);
        private Field _FechaBaja = new Field("RegimenMatrimonial.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.RegimenMatrimonial,
            "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// Created empty so region requests can be added right away; the DataMember on
        /// RegimenMatrimonialRegiones gives the serialized name.
        /// </summary>
        private List<EntRegimenMatrimonialRegionRequest> _RegimenMatrimonialRegiones = new List<EntRegimenMatrimonialRegionRequest>();

        public EntRegimenMatrimonialRequest()
        {
            this.HasFiles = true;

            // The record and two of its fields are flagged; Id keeps the default Field gives it.
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        [System.Runtime.Serialization.DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Capped at 100 characters, half the 200 allowed for names in the kinship requests.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.Validation.StringLengthValidator(100)]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }
        [System.Runtime.Serialization.DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        [System.Runtime.Serialization.DataMember()]
        public List<EntRegimenMatrimonialRegionRequest> RegimenMatrimonialRegiones { get { return _RegimenMatrimonialRegiones; } set { _RegimenMatrimonialRegiones = value; } }
    }
}
