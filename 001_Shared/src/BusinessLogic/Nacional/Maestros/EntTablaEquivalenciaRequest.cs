/*
 * Models an equivalence row as a GenericModel whose five Field members all map to DGTEQUIVA
 * columns, with validation attributes on each property. Because no constructor adds relations,
 * nothing here joins another table. The two type fields pass a type to Field alongside the column,
 * while the two value fields carry length limits of 10 and 150.
 */
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Equivalencias;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntTablaEquivalenciaRequest : GenericModel
    {
        private Field _Codigo = new Field("EQUCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTEQUIVA, "Código Equivalencia", true, true, true, true, false, false);
        /// <summary>
        /// Código
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Passes typeof(TipoEquivalencia) where the string fields pass nothing. The property has
        /// the same name as that type, but inside typeof the name resolves to the type imported
        /// from Shared.Tipos.Equivalencias.
        /// </summary>
        private Field _TipoEquivalencia = new Field("EQUTIPEQU", System.Data.DbType.Int32, TipoTablaBD.DGTEQUIVA, "Tipo Equivalencia", false, false, false, true, typeof(TipoEquivalencia), null);
        /// <summary>
        /// Tipo de Equivalencia
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field TipoEquivalencia
        {
            get { return _TipoEquivalencia; }
            set { _TipoEquivalencia = value; }
        }

        /// <summary>
        /// Follows the same pattern, bound to TipoPlataforma. Both type fields are required and
        /// numeric, and both pass true as the fourth Field flag, unlike the two value fields.
        /// </summary>
        private Field _TipoPlataforma = new Field("EQUTIPPLA", System.Data.DbType.Int32, TipoTablaBD.DGTEQUIVA, "Tipo Plataforma", false, false, false, true, typeof(TipoPlataforma), null);
        /// <summary>
        /// Tipo de Plataforma
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        [RequiredFieldValidator]
        public Field TipoPlataforma
        {
            get { return _TipoPlataforma; }
            set { _TipoPlataforma = value; }
        }

         private Field _ValorDiagonal = new Field("EQUVALDIA", System.Data.DbType.String, TipoTablaBD.DGTEQUIVA, "Valor Diagonal", false, false, false, false);
        /// <summary>
        /// Valor Diagonal
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(10)]
        [DataMember]
        public Field ValorDiagonal
        {
            get { return _ValorDiagonal; }
            set { _ValorDiagonal = value; }
        }

        private Field _ValorPlataforma = new Field("EQUVALPLA", System.Data.DbType.String, TipoTablaBD.DGTEQUIVA, "Valor Plataforma", false, false, false, false);
        /// <summary>
        /// Valor Plataforma
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(150)]
        [DataMember]
        public Field ValorPlataforma
        {
            get { return _ValorPlataforma; }
            set { _ValorPlataforma = value; }
        }
    }
}
