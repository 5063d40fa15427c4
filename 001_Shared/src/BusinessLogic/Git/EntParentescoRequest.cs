/*
 * Describes the kinship record as a GenericModel whose Field objects bind columns of the
 * Parentesco table, plus a list of region requests. Tipo and Relacion are each linked to an enum
 * type from Tipos.GIT, while Grado, Tipo and Relacion carry numeric validators and Nombre carries
 * required and length rules. The constructor flags the record, Nombre and FechaBaja for auditing,
 * and leaves the other fields at their defaults.
 */
using Generic.ModeledBusiness;
using System;
using System.Collections.Generic;
using Tipos = Shared.Tipos;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Parentescos.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class EntParentescoRequest : GenericModel, Generic.Interfaces.IDocumentacion
    {
        private Field _Id = new Field("Parentesco.Id", System.Data.DbType.Int32, Tipos.TipoTablaBD.Parentesco,
            "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("Parentesco.Nombre", System.Data.DbType.String, Tipos.TipoTablaBD.Parentesco,
            "Nombre", false, false, false, true);
        /// <summary>
        /// Uses the six-flag overload with the last flag true, matching Abreviatura in the kinship
        /// group request.
        /// </summary>
        private Field _Grado = new Field("Parentesco.Grado", System.Data.DbType.Int32, Tipos.TipoTablaBD.Parentesco,
            "Grado", false, false, false, false, false, true);
        private Field _FechaBaja = new Field("Parentesco.FechaBaja", System.Data.DbType.DateTime, Tipos.TipoTablaBD.Parentesco,
            "FechaBaja", false, false, false, false, false, false);
        /// <summary>
        /// Passes typeof(Tipos.GIT.TipoParentesco) and null in place of the last two flags, tying
        /// the column to that enum type, while the model side keeps it as an int?.
        /// </summary>
        private Field _Tipo = new Field("Parentesco.Tipo", System.Data.DbType.Int32, Tipos.TipoTablaBD.Parentesco,
            "Tipo", false, false, false, false, typeof(Tipos.GIT.TipoParentesco), null);
        /// <summary>
        /// The label reads "Relación" with an accent, while the column in the qualified name stays
        /// "Relacion".
        /// </summary>
        private Field _Relacion = new Field("Parentesco.Relacion", System.Data.DbType.Int32, Tipos.TipoTablaBD.Parentesco,
            "Relación", false, false, false, false, typeof(Tipos.GIT.TipoRelacionParentesco), null);

        /// <summary>
        /// The backing field is spelled _ParetescoRegiones; the serialized name comes from the
        /// ParentescoRegiones property.
        /// </summary>
        private List<EntParentescoRegionRequest> _ParetescoRegiones = new List<EntParentescoRegionRequest>();

        public EntParentescoRequest()
        {
            this.HasFiles = true;

            // Grado, Tipo and Relacion are not flagged for auditing here, so only changes to
            // Nombre and FechaBaja are marked.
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
        [System.Runtime.Serialization.DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        /// <summary>
        /// The numeric check applies to the value held by the Field, since the property itself is a
        /// Field and not an int.
        /// </summary>
        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMember()]
        public Field Grado { get { return _Grado; } set { _Grado = value; } }
        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMember()]
        public Field Tipo { get { return _Tipo; } set { _Tipo = value; } }
        [Generic.Validation.IsNumericValidator()]
        [System.Runtime.Serialization.DataMember()]
        public Field Relacion { get { return _Relacion; } set { _Relacion = value; } }
        [System.Runtime.Serialization.DataMember()]
        public List<EntParentescoRegionRequest> ParentescoRegiones { get { return _ParetescoRegiones; } set { _ParetescoRegiones = value; } }
    }
}
