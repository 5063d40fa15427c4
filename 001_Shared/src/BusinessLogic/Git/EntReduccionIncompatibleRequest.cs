/*
 * Builds the query description for the reduction-incompatibility entity: Field descriptors name
 * the ReduccionIncompatible columns and the display columns pulled from joined tables, and
 * attributes on the public properties attach required, numeric and length validators. The
 * constructor sets the audit and file flags and adds three inner joins to the inherited
 * RelationList. One join goes to TipoIncompatibilidad, and two go to the Reduccion table under the
 * aliases REDUCCION and REDUAFECTADA. The select expressions of _Reduccion and _ReduccionAfectada
 * name those aliases, so the Field strings and the join aliases must stay in step.
 */
namespace Shared.BusinessLogic.Git
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Generic.Interfaces;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    using Shared.Tipos;

    /// <summary>
    /// Clase que contiene los datos de la incompatibilidad de la reducción
    /// </summary>
	[Serializable]
    [DataContract]
	public class EntReduccionIncompatibleRequest : GenericModel, IDocumentacion
    {
		/// <summary>
		/// Identificador del registro
		/// </summary>
        private Field _Id = new Field(TipoTablaBD.ReduccionIncompatible + ".Id", 
                                      DbType.Int32, 
                                      TipoTablaBD.ReduccionIncompatible,
                                      "Id",
                                      true,
                                      true,
                                      true,
                                      true,
                                      false,
                                      false);

		/// <summary>
		/// Reducción
		/// </summary>
        private Field _IdReduccion = new Field(TipoTablaBD.ReduccionIncompatible + ".IdReduccion", 
                                               DbType.Int32, 
                                               TipoTablaBD.ReduccionIncompatible,
                                               "Reducción",
                                               isKey: false,
                                               isRequired: true,
                                               tipoBusqueda: TipoBusqueda.GitReduccion);

		/// <summary>
		/// Reducción con la que es incompatible
		/// </summary>
        private Field _IdReduccionAfectada = new Field(TipoTablaBD.ReduccionIncompatible + ".IdReduccionAfectada", 
                                                       DbType.Int32, 
                                                       TipoTablaBD.ReduccionIncompatible,
                                                       "Reducción Afectada",
                                                       isKey: false,
                                                       isRequired: true,
                                                       tipoBusqueda: TipoBusqueda.GitReduccion);

		/// <summary>
		/// Tipo de Incompatibilidad
		/// </summary>
        private Field _IdTipoIncompatibilidad = new Field(TipoTablaBD.ReduccionIncompatible +".IdTipoIncompatibilidad", 
                                                          DbType.Int32, 
                                                          TipoTablaBD.ReduccionIncompatible,
                                                          "Tipo Incompatibilidad",
                                                          isKey: false,
                                                          tipoBusqueda: TipoBusqueda.GitTipoIncompatibilidad);

		/// <summary>
		/// porcentaje
		/// </summary>
        private Field _Porcentaje = new Field(TipoTablaBD.ReduccionIncompatible + ".Porcentaje", 
                                              DbType.Decimal, 
                                              TipoTablaBD.ReduccionIncompatible,
                                              "Porcentaje",
                                              isKey: false,
                                              isRequired: false);

		/// <summary>
		/// Fecha baja
		/// </summary>
        private Field _FechaBaja = new Field(TipoTablaBD.ReduccionIncompatible + ".FechaBaja", 
                                             DbType.DateTime, 
                                             TipoTablaBD.ReduccionIncompatible,
                                             "FechaBaja",
                                             isKey: false,
                                             isRequired: false);

        /// <summary>
        /// Nombre de la reduccion
        /// </summary>
        private Field _Reduccion =
            new Field(
                "REDUCCION.Nombre AS Reduccion",
                DbType.String,
                TipoTablaBD.Reduccion,
                "Nombre Reduccion");

        /// <summary>
        /// Nombre de la reduccion afectada
        /// </summary>
        private Field _ReduccionAfectada =
            new Field(
                "REDUAFECTADA.Nombre AS ReduccionAfectada",
                DbType.String,
                TipoTablaBD.Reduccion,
                "Nombre Reduccion Afectada");

        /// <summary>
        /// Nombre del tipo incompatibilidad
        /// </summary>
        private Field _TipoIncompatibilidad =
            new Field(
                TipoTablaBD.TipoIncompatibilidad + ".Nombre",
                DbType.String,
                TipoTablaBD.Reduccion,
                "Nombre Tipo Incompatibilidad");

        /// <summary>
        /// Initializes a new instance of the <see cref="EntReduccionIncompatibleRequest" /> class.
        /// </summary>
        public EntReduccionIncompatibleRequest()
        {
            // Besides the entity-level flags, only Porcentaje and FechaBaja get their own Auditar
            // flag here; the other fields keep whatever default Field gives them.
            HasFiles = true;
            Auditar = true;
            Porcentaje.Auditar = true;
            FechaBaja.Auditar = true;

            // Joins on ReduccionIncompatible.IdTipoIncompatibilidad = TipoIncompatibilidad.Id,
            // which supplies the TipoIncompatibilidad.Nombre column read by _TipoIncompatibilidad;
            // as an inner join, a row whose type id has no match is not returned.
            List<Condition> Condiciones1 = new List<Condition>();
            Condiciones1.Add(new Condition(
                string.Format("{0}.{1}", TipoTablaBD.ReduccionIncompatible, "IdTipoIncompatibilidad"),
                string.Format("{0}.{1}", TipoTablaBD.TipoIncompatibilidad, "Id")));

            Relation Relacion1 = new Relation(
                TipoTablaBD.ReduccionIncompatible,
                TipoTablaBD.TipoIncompatibilidad,
                RelationType.InnerJoin,
                Condiciones1);
            RelationList.Add(Relacion1);

            // Reduccion is joined twice, so each join needs its own alias; this one, REDUCCION, is
            // the prefix in "REDUCCION.Nombre AS Reduccion". The left side is taken from
            // _IdReduccion.DbFieldName instead of a rebuilt string, so it follows that field's
            // column name.
            List<Condition> Condiciones2 = new List<Condition>();
            Condiciones2.Add(new Condition(
                this._IdReduccion.DbFieldName,
                "REDUCCION.Id"));

            // The alias is appended to the table name with a space, giving "<Reduccion table>
            // REDUCCION"; renaming it means changing both the condition's "REDUCCION.Id" and the
            // _Reduccion expression.
            Relation Relacion2 = new Relation(
                TipoTablaBD.ReduccionIncompatible,
                TipoTablaBD.Reduccion + " REDUCCION",
                RelationType.InnerJoin,
                Condiciones2);
            RelationList.Add(Relacion2);

            // Second join to the same table under the alias REDUAFECTADA, matched on
            // IdReduccionAfectada, so the two reduction names of one row come from different
            // Reduccion rows; with a single alias the two joins would clash.
            List<Condition> Condiciones3 = new List<Condition>();
            Condiciones3.Add(new Condition(
                this._IdReduccionAfectada.DbFieldName,
                "REDUAFECTADA.Id"));

            Relation Relacion3 = new Relation(
                TipoTablaBD.ReduccionIncompatible,
                TipoTablaBD.Reduccion + " REDUAFECTADA",
                RelationType.InnerJoin,
                Condiciones3);
            // All three joins are inner, so a row appears only when its type, its reduction and
            // its affected reduction all exist.
            RelationList.Add(Relacion3);
        }
		
		///<summary>
        /// Obtiene o establece el atributo Id
		/// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
		
		///<summary>
        /// Obtiene o establece el atributo IdReduccion
		/// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdReduccion
        {
            // RequiredFieldValidator here matches isRequired: true on the backing Field;
            // IdReduccion has no numeric validator, unlike the Id fields in the region request.
            get { return _IdReduccion; }
            set { _IdReduccion = value; }
        }
		
		///<summary>
        /// Obtiene o establece el atributo IdReduccionAfectada
		/// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdReduccionAfectada
        {
            get { return _IdReduccionAfectada; }
            set { _IdReduccionAfectada = value; }
        }
		
		///<summary>
        /// Obtiene o establece el atributo IdTipoIncompatibilidad
		/// </summary>
        [DataMember]
        [RequiredFieldValidator]
        public Field IdTipoIncompatibilidad
        {
            // The property carries RequiredFieldValidator, while its backing Field is built
            // without an isRequired argument.
            get { return _IdTipoIncompatibilidad; }
            set { _IdTipoIncompatibilidad = value; }
        }
		
		///<summary>
        /// Obtiene o establece el atributo FechaBaja
		/// </summary>
        [DataMember]
        public Field FechaBaja
        {
            // FechaBaja carries no DateFormatValidator, so no date format is checked through
            // attributes on this property.
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
		
		///<summary>
        /// Obtiene o establece el atributo Porcentaje
		/// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Porcentaje
        {
            // Porcentaje is optional (isRequired: false) but, when given, must pass
            // IsNumericValidator; its column is DbType.Decimal.
            get { return _Porcentaje; }
            // Assigning a new Field replaces the instance whose Auditar flag the constructor set,
            // so the new value is audited only if it carries that flag itself.
            set { _Porcentaje = value; }
        }

        /// <summary>
        ///  Obtiene o establece el atributo Reducción
        /// </summary>
        [DataMember]
        public Field Reduccion
        {
            // Reduccion, ReduccionAfectada and TipoIncompatibilidad have no validators; their
            // values are projections of columns from the joined tables, not columns of
            // ReduccionIncompatible.
            get { return _Reduccion; }
            set { _Reduccion = value; }
        }

        /// <summary>
        ///  Obtiene o establece el atributo Reducción con la que es Incompatible
        /// </summary>
        [DataMember]
        public Field ReduccionAfectada
        {
            // Its expression "REDUAFECTADA.Nombre AS ReduccionAfectada" resolves only because the
            // constructor adds the REDUAFECTADA join.
            get { return _ReduccionAfectada; }
            set { _ReduccionAfectada = value; }
        }

        /// <summary>
        ///  Obtiene o establece el atributo Tipo de Incompatibilidad
        /// </summary>
        [DataMember]
        public Field TipoIncompatibilidad
        {
            get { return _TipoIncompatibilidad; }
            set { _TipoIncompatibilidad = value; }
        }
    }
}
