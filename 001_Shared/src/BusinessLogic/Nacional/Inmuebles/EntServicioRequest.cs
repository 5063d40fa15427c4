/*
 * Declares, for the GenericModel base, the DGTINMSER columns of a record and how its type
 * description is reached. Each private Field pairs a column with a DbType, a TipoTablaBD table, a
 * display label and flags whose meaning is defined by Field. The constructor adds a single
 * relation to the inherited RelationList that links SERTIPSER to DGTINMTSE.TSECODIGO. That
 * relation is the only path by which TipoServicio, a DGTINMTSE column, is tied to the record.
 * Validator attributes on the public properties state the input rules checked for each Field.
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
    public class EntServicioRequest : GenericModel
    {
        
        private Field _Codigo = new Field("SERCODIGO", DbType.Int32, TipoTablaBD.DGTINMSER, "Código", true, true, true, true, false, false);
        
        private Field _Descripcion = new Field("SERDESCRI", DbType.String, TipoTablaBD.DGTINMSER, "Descripción", false, false, false, true);
        
        /// <summary>
        /// Unlike its neighbours, this Field passes null and TipoBusqueda.TipoServicio in place of
        /// the two trailing booleans.
        /// </summary>
        private Field _CodigoTipoServicio = new Field("SERTIPSER", DbType.Int32, TipoTablaBD.DGTINMSER, "Código Tipo Servicio", false, false, false, true, null, TipoBusqueda.TipoServicio);
        
        private Field _CodigoSkynet = new Field("SERCODSKY", DbType.Int32, TipoTablaBD.DGTINMSER, "Código Skynet", false, false, false, false, false, false);
        
        private Field _CodigoTipoMovimiento = new Field("SERTIPPAG", DbType.Int32, TipoTablaBD.DGTINMSER, "Código Tipo Movimiento", false, false, false, false, false, false);
        
        private Field _CodigoSubTipoMovimiento = new Field("SERSBTIPA", DbType.Int32, TipoTablaBD.DGTINMSER, "Código Subtipo Movimiento", false, false, false, false, false, false);
        
        /// <summary>
        /// TSEDESCRI is taken from DGTINMTSE, not DGTINMSER; it depends on the relation built in
        /// the constructor.
        /// </summary>
        private Field _TipoServicio = new Field("TSEDESCRI", DbType.String, TipoTablaBD.DGTINMTSE, "Tipo Servicio", false, false, false, false, false, false);
        
        public EntServicioRequest()
        {
            // The condition is written as two table-qualified texts through
            // string.Format("{0}.{1}"), pairing DGTINMSER.SERTIPSER with DGTINMTSE.TSECODIGO.
            List<Condition> CL1 = new List<Condition>();
            CL1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSER, "SERTIPSER"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTSE, "TSECODIGO")));
            Relation R1 = new Relation(TipoTablaBD.DGTINMSER, TipoTablaBD.DGTINMTSE, RelationType.OpcionWhere, CL1);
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
        
        /// <summary>
        /// CodigoTipoServicio is required and numeric, while the description it leads to,
        /// TipoServicio, is only capped at a length of 500.
        /// </summary>
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field CodigoTipoServicio
        {
            get
            {
                return this._CodigoTipoServicio;
            }
            set
            {
                this._CodigoTipoServicio = value;
            }
        }
        
        [DataMember, StringLengthValidator(500)]
        public Field TipoServicio
        {
            get
            {
                return this._TipoServicio;
            }
            set
            {
                this._TipoServicio = value;
            }
        }
        
        /// <summary>
        /// CodigoSkynet carries no validator, unlike the other numeric codes, so no numeric or
        /// required check is declared for it.
        /// </summary>
        [DataMember]
        public Field CodigoSkynet
        {
            get
            {
                return this._CodigoSkynet;
            }
            set
            {
                this._CodigoSkynet = value;
            }
        }
        
        [DataMember, IsNumericValidator]
        public Field CodigoTipoMovimiento
        {
            get
            {
                return this._CodigoTipoMovimiento;
            }
            set
            {
                this._CodigoTipoMovimiento = value;
            }
        }
        
        [DataMember, IsNumericValidator]
        public Field CodigoSubTipoMovimiento
        {
            get
            {
                return this._CodigoSubTipoMovimiento;
            }
            set
            {
                this._CodigoSubTipoMovimiento = value;
            }
        }
    }
}
#pragma warning restore 1591
