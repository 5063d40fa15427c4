/*
 * Describes the kinship group record as a GenericModel made of Field objects, each binding a
 * column of the GrupoParentesco table, qualified as "GrupoParentesco.Column", to a DbType, a table
 * constant and a label, plus a list of region requests. The constructor marks the record and two
 * of its fields for auditing. Validator attributes on Nombre and Abreviatura declare required and
 * length rules, which this class declares but does not run itself.
 */
using Generic.ModeledBusiness;
using Generic.SkyNetFormularios;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using Tipos = Shared.Tipos;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Grupos de Parentesco.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntGrupoParentescoRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        /// <summary>
        /// Id is the only field here built with its first four flags true; the flag meanings belong
        /// to Field.
        /// </summary>
        private Field _Id = new Field("GrupoParentesco.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.GrupoParentesco,
            "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("GrupoParentesco.Nombre", System.Data.DbType.String, Tipos.TipoTablaBD.GrupoParentesco,
            "Nombre", false, false, false, true);
        /// <summary>
        /// Uses the six-flag overload with the last flag true, unlike Nombre, which uses the
        /// four-flag overload.
        /// </summary>
        private Field _Abreviatura = new Field("GrupoParentesco.Abreviatura", System.Data.DbType.String, Tipos.TipoTablaBD.GrupoParentesco,
            "Abreviatura", false, false, false, false, false, true);
        private Field _FechaBaja = new Field("GrupoParentesco.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.GrupoParentesco,
            "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// The backing field is spelled _GrupoParetescoRegiones, but the DataMember sits on the
        /// property, so the serialized name comes from GrupoParentescoRegiones.
        /// </summary>
        private List<EntGrupoParentescoRegionRequest> _GrupoParetescoRegiones = new List<EntGrupoParentescoRegionRequest>();

        public EntGrupoParentescoRequest()
        {
            this.HasFiles = true;

            // Only Nombre and FechaBaja join the record in being flagged for auditing; Id and
            // Abreviatura keep whatever default Field gives them.
            this.Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        [System.Runtime.Serialization.DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }
        /// <summary>
        /// Required and capped at 200 characters.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.Validation.StringLengthValidator(200)]
        [Generic.Validation.RequiredFieldValidator()]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }
        /// <summary>
        /// Required and capped at 25 characters, so a 26-character abbreviation fails the length
        /// rule.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        [Generic.Validation.RequiredFieldValidator()]
        [Generic.Validation.StringLengthValidator(25)]
        public Field Abreviatura { get { return _Abreviatura; } set { _Abreviatura = value; } }
        [System.Runtime.Serialization.DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        [System.Runtime.Serialization.DataMember()]
        public List<EntGrupoParentescoRegionRequest> GrupoParentescoRegiones { get { return _GrupoParetescoRegiones; } set { _GrupoParetescoRegiones = value; } }
    }
}
