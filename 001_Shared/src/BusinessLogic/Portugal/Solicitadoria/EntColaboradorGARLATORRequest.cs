/*
 * Describes the PDGBPISOL table to the generic query layer. Each Field gives its column, DbType,
 * owning table and display label, and the validator attributes on the properties set the checks
 * that apply to each value. The constructor registers an inner join to the TipoTablaBD.INTDESPAC
 * table, so DescripcionDespacho, whose Field belongs to that table, can be selected together with
 * the PDGBPISOL columns.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Generic.Query;
using Generic.Exceptions;
using Shared.Tipos;

namespace Shared.BusinessLogic.Portugal.Solicitadoria
{
    [Serializable()]
    [DataContract]
    public class EntColaboradorGARLATORRequest : GenericModel
    {
        /// <summary>
        /// Only CodigoUsuario passes true for the second and third Field flags. CodigoGARLATOR
        /// passes false for both, even though both properties are required and numeric.
        /// </summary>
        private Field _CodigoUsuario = new Field("SOLCODUSU", DbType.Int32, "PDGBPISOL", "Código Usuario", false, true, true, true);
        private Field _CodigoGARLATOR = new Field("SOLCODBPI", DbType.Int32, "PDGBPISOL", "Código GARLATOR", false, false, false, true);
        private Field _NombreUsuario = new Field("SOLNOMBRE", DbType.String, "PDGBPISOL", "Nombre Usuario", false, false, false, false);
        private Field _CodigoDespacho = new Field("SOLCODDES", DbType.Int32, "PDGBPISOL", "Código Despacho", false, false, false, false);
        /// <summary>
        /// The table name comes from the TipoTablaBD.INTDESPAC constant instead of a literal. It
        /// matches the join target the constructor adds, so the two must change together.
        /// </summary>
        private Field _DescripcionDespacho = new Field("DESNOMBRE", DbType.String, TipoTablaBD.INTDESPAC, "Descripción Despacho", false, false, false, false);

        [IsNumericValidator()]
        [DataMember]
        [RequiredFieldValidator()]
        public Field CodigoUsuario { get { return this._CodigoUsuario; } set { this._CodigoUsuario = value; } }

        [RequiredFieldValidator()]
        [DataMember]
        [IsNumericValidator()]
        public Field CodigoGARLATOR { get { return this._CodigoGARLATOR; } set { this._CodigoGARLATOR = value; } }

        /// <summary>
        /// NombreUsuario allows up to 256 characters, against 50 for DescripcionDespacho.
        /// </summary>
        [DataMember]
        [StringLengthValidator(256)]
        public Field NombreUsuario { get { return this._NombreUsuario; } set { this._NombreUsuario = value; } }

        [IsNumericValidator()]
        [DataMember]
        public Field CodigoDespacho { get { return this._CodigoDespacho; } set { this._CodigoDespacho = value; } }

        [StringLengthValidator(50)]
        [DataMember]
        public Field DescripcionDespacho { get { return this._DescripcionDespacho; } set { this._DescripcionDespacho = value; } }

        public EntColaboradorGARLATORRequest()
        {
            List<Condition> join = new List<Condition>();
            // The condition pairs PDGBPISOL.SOLCODDES with DESCODIGO of the INTDESPAC table.
            // Concatenation builds the qualified name, so a constant value X yields "X.DESCODIGO".
            join.Add(new Condition("PDGBPISOL.SOLCODDES", TipoTablaBD.INTDESPAC + ".DESCODIGO"));
            // This is an INNERJOIN, so a PDGBPISOL row whose SOLCODDES has no match in INTDESPAC
            // is left out of the results rather than returned with an empty DescripcionDespacho.
            Relation r1 = new Relation("PDGBPISOL", TipoTablaBD.INTDESPAC, RelationType.INNERJOIN, join);
            this.RelationList.Add(r1);
        }
    }
}
