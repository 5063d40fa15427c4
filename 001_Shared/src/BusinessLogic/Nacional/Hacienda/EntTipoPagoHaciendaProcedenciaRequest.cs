/*
 * Describes table DGTPAHPRO as GenericModel Field objects. In its constructor it adds one left
 * join to DGTPROCED, because the Procedencia Field's column PRONOMBRE belongs to DGTPROCED. The
 * join condition compares DGTPAHPRO.PAPCODPRO with DGTPROCED.PROCODIGO, each side built with
 * string.Format as table, dot, column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Data;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Hacienda
{
    [Serializable]
    [DataContract()]
    public class EntTipoPagoHaciendaProcedenciaRequest : GenericModel
    {
        #region "Fields"
        /// <summary>
        /// Field initializers run before the constructor body, so all four Fields exist by the time
        /// the relation is added; only Codigo passes the six boolean flags.
        /// </summary>
        private Field _Codigo = new Field("PAPCODIGO", DbType.Int32, TipoTablaBD.DGTPAHPRO, "Código", true, true, true, true, false, false);
        private Field _CodigoTipoPagoHacienda = new Field("PAPCODPAH", DbType.Int32, TipoTablaBD.DGTPAHPRO, "Código Tipo Pago Hacienda");
        private Field _CodigoProcedencia = new Field("PAPCODPRO", DbType.Int32, TipoTablaBD.DGTPAHPRO, "Código Procedencia");
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia");
		#endregion "Fields" 

        #region "Constructors"
        public EntTipoPagoHaciendaProcedenciaRequest()
        {
            {
                List<Condition> _Condiciones = new List<Condition>();

                _Condiciones.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTPAHPRO, "PAPCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));

                // DGTPAHPRO is given first and DGTPROCED second, matching the order of the two
                // sides in the condition above.
                Relation _Relacion = new Relation(TipoTablaBD.DGTPAHPRO, TipoTablaBD.DGTPROCED, RelationType.LeftJoin, _Condiciones);

                this.RelationList.Add(_Relacion);
            }
        }
        #endregion "Constructors"

        #region "Properties"
        [DataMember]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// Both codes are required and must be numeric per their validators; Codigo and Procedencia
        /// carry no validator attributes.
        /// </summary>
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field CodigoTipoPagoHacienda
        {
            get
            {
                return _CodigoTipoPagoHacienda;
            }
            set
            {
                _CodigoTipoPagoHacienda = value;
            }
        }

        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }

        [DataMember]
        public Field Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }
        #endregion "Properties"
    }
}
