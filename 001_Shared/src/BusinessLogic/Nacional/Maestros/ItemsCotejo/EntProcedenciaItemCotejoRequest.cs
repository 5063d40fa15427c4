/*
 * Describes one row of the DGTPROITC table, which links a procedencia to an item de cotejo, as a
 * set of Field descriptors plus two join definitions. The constructor adds INNER relations from
 * DGTPROITC to DGTPROCED and to DGTITECOT to RelationList, so the name columns PRONOMBRE and
 * ITCDESCRI, which belong to those joined tables, can sit beside the two key codes. Validation
 * attributes on the properties require both codes to be present and numeric, and cap the lengths
 * of the two texts.
 */
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo;
using Shared.Tipos;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo
{
    /// <summary>
    /// Modelado generico de la entidad Procedencia de Item de Cotejo
    /// </summary>
    /// <remarks>
    /// Creada Automáticamente con CVSGenerator
    /// </remarks>
    [DataContract, System.Serializable]
    public class EntProcedenciaItemCotejoRequest : GenericModel
    {

        #region Inicializacion del Modelado
        /// <summary>
        /// Constructor del Modelado Genérico
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        public EntProcedenciaItemCotejoRequest()
        {
            // The left side of this condition is read from _CodigoProcedencia.DbFieldName, which
            // works because C# runs field initializers before the constructor body, so the Field
            // already exists here; it is matched against DGTPROCED.PROCODIGO.
            var relationProcedencia = new List<Condition>();
            relationProcedencia.Add(new Condition(_CodigoProcedencia.DbFieldName, string.Format("{0}.PROCODIGO", TipoTablaBD.DGTPROCED)));
            var newRelationPresupuesto = new Relation(TipoTablaBD.DGTPROITC, TipoTablaBD.DGTPROCED, RelationType.INNER, relationProcedencia);
            RelationList.Add(newRelationPresupuesto);

            // The second join matches the item code field of DGTPROITC against
            // DGTITECOT.ITCCODIGO, and like the first it is INNER.
            var relationItemsCotejo = new List<Condition>();
            relationItemsCotejo.Add(new Condition(_CodigoItemCotejo.DbFieldName, string.Format("{0}.ITCCODIGO", TipoTablaBD.DGTITECOT)));
            var newRelationTipoCobro = new Relation(TipoTablaBD.DGTPROITC, TipoTablaBD.DGTITECOT, RelationType.INNER, relationItemsCotejo);
            RelationList.Add(newRelationTipoCobro);
        }
        #endregion
        #region Definicion de propiedades

        /// <summary>
        /// Procedencia key, stored on DGTPROITC as ITCCODPRO and used as the left side of the first
        /// join.
        /// </summary>
        Field _CodigoProcedencia
            = new Field("ITCCODPRO"
                     , DbType.Int32
                     , TipoTablaBD.DGTPROITC
                     , "Código Procedencia"
                     , false
                     , true
                     , false
                     , true
                     , null
                     , TipoBusqueda.Procedencia);

        Field _CodigoItemCotejo
            = new Field("ITCCODITC"
                     , DbType.Int32
                     , TipoTablaBD.DGTPROITC
                     , "Código Item Cotejo"
                     , false
                     , true
                     , false
                     , true
                     , null
                     , TipoBusqueda.ItemsCotejo);

        /// <summary>
        /// _Procedencia and _ItemCotejo are declared against DGTPROCED and DGTITECOT rather than
        /// DGTPROITC, so their values come through the joins set up in the constructor.
        /// </summary>
        Field _Procedencia
            = new Field("PRONOMBRE"
                     , DbType.String
                     , TipoTablaBD.DGTPROCED
                     , "Procedencia"
                     , false, false, false, false, false, false);

        Field _ItemCotejo
            = new Field("ITCDESCRI"
                     , DbType.String
                     , TipoTablaBD.DGTITECOT
                     , "Item Cotejo"
                     , false, false, false, false, false, false);
        #endregion

        #region Definición de Propiedades

        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field CodigoItemCotejo
        {
            get { return _CodigoItemCotejo; }
            set { _CodigoItemCotejo = value; }
        }

        /// <summary>
        /// The procedencia name is limited to 100 characters.
        /// </summary>
        [DataMember, StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// ITCDESCRI is capped at 512 characters here, the same limit EntItemCotejoRequest puts on
        /// Descripcion, which maps that column.
        /// </summary>
        [DataMember, StringLengthValidator(512)]
        public Field ItemCotejo
        {
            get { return _ItemCotejo; }
            set { _ItemCotejo = value; }
        }
        #endregion
    }
}
