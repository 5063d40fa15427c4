/*
 * Declares, for the GenericModel base, the DGTINMCAP columns of a record and how its procedencia
 * name is reached. Each private Field pairs a column with a DbType, a TipoTablaBD table, a display
 * label and flags whose meaning is defined by Field. The constructor adds one relation to the
 * inherited RelationList, linking INACODPRO to DGTPROCED.PROCODIGO, which ties the PRONOMBRE
 * column to the record. Validator attributes on the public properties state the input rules for
 * each Field.
 */
#pragma warning disable 1591


namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using System.Data;
    using Generic;
    using System.Collections.Generic;
    using Shared;
    using System.Runtime.Serialization;
    using Shared.Tipos;
    using Generic.ModeledBusiness;
    using Generic.Validation;
    
    [Serializable, DataContract()]
    public class EntTipoCaptacionRequest : GenericModel
    {
        
        private Field _Codigo = new Field("INACODIGO", DbType.Int32, TipoTablaBD.DGTINMCAP, "Código", true, true, true, true, false, false);
        
        private Field _Descripcion = new Field("INADESCRI", DbType.String, TipoTablaBD.DGTINMCAP, "Descripción", false, false, false, true);
        
        /// <summary>
        /// This Field passes null and TipoBusqueda.ProcedenciaInmueble in place of the two trailing
        /// booleans, as the lookup fields of the other requests do.
        /// </summary>
        private Field _CodigoProcedencia = new Field("INACODPRO", DbType.Int32, TipoTablaBD.DGTINMCAP, "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble);
        
        private Field _ReferenciaExterna = new Field("INAREFEXT", DbType.String, TipoTablaBD.DGTINMCAP, "Referencia Externa", false, false, false, false);
        
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        
        public EntTipoCaptacionRequest()
        {
            // The condition pairs DGTINMCAP.INACODPRO with DGTPROCED.PROCODIGO, each side built as
            // table-qualified text through string.Format("{0}.{1}").
            List<Condition> CL1 = new List<Condition>();
            CL1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMCAP, "INACODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation R1 = new Relation(TipoTablaBD.DGTINMCAP, TipoTablaBD.DGTPROCED, RelationType.OpcionWhere, CL1);
            RelationList.Add(R1);
        }
        
        [DataMember]
        public Field Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }
        
        [DataMember, RequiredFieldValidator, StringLengthValidator(500)]
        public Field Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this._Descripcion = value;
            }
        }
        
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field CodigoProcedencia
        {
            get
            {
                return this._CodigoProcedencia;
            }
            set
            {
                this._CodigoProcedencia = value;
            }
        }
        
        [DataMember, StringLengthValidator(100)]
        public Field Procedencia
        {
            get
            {
                return this._Procedencia;
            }
            set
            {
                this._Procedencia = value;
            }
        }
        
        /// <summary>
        /// ReferenciaExterna carries only a length cap of 20 and no required check.
        /// </summary>
        [DataMember, StringLengthValidator(20)]
        public Field ReferenciaExterna
        {
            get
            {
                return this._ReferenciaExterna;
            }
            set
            {
                this._ReferenciaExterna = value;
            }
        }
    }
}
#pragma warning restore 1591
