/*
 * Declares, for the GenericModel base, the DGTINMROP columns that pair a role code with a
 * procedencia code, together with the names read from the two related tables. Each private Field
 * pairs a column with a DbType, a TipoTablaBD table, a display label and flags whose meaning is
 * defined by Field. The constructor adds two relations to the inherited RelationList. They link
 * ROPCODROL to ADMGRUPO.GRUID and ROPCODPRO to DGTPROCED.PROCODIGO, so Rol and Procedencia can be
 * read with each pairing. Validator attributes on the public properties state the input rules for
 * each Field.
 */
#pragma warning disable 1591


namespace Shared.BusinessLogic.Nacional.Maestros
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
    public class EntRolProcedenciaRequest : GenericModel
    {
        
        private Field _Codigo = new Field("ROPCODIGO", DbType.Int32, TipoTablaBD.DGTINMROP, "Código", true, true, true, true, false, false);
        
        /// <summary>
        /// Both code fields pass null and a TipoBusqueda value (Grupo, Procedencia) in place of the
        /// trailing booleans, and both are required and numeric through the attributes on their
        /// properties.
        /// </summary>
        private Field _CodigoRol = new Field("ROPCODROL", DbType.Int32, TipoTablaBD.DGTINMROP, "Código Rol", false, false, false, true, null, TipoBusqueda.Grupo);
        
        private Field _CodigoProcedencia = new Field("ROPCODPRO", DbType.Int32, TipoTablaBD.DGTINMROP, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        
        private Field _Rol = new Field("GRUNOMBRE", DbType.String, TipoTablaBD.ADMGRUPO, "Rol", false, false, false, false, false, false);
        
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        
        public EntRolProcedenciaRequest()
        {
            // R1 ties the role code to ADMGRUPO through GRUID, and R2 ties the procedencia code to
            // DGTPROCED through PROCODIGO; each name field depends on its own relation.
            List<Condition> CL1 = new List<Condition>();
            CL1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMROP, "ROPCODROL"), string.Format("{0}.{1}", TipoTablaBD.ADMGRUPO, "GRUID")));
            Relation R1 = new Relation(Shared.Tipos.TipoTablaBD.DGTINMROP, Shared.Tipos.TipoTablaBD.ADMGRUPO, RelationType.OpcionWhere, CL1);
            RelationList.Add(R1);
            List<Condition> CL2 = new List<Condition>();
            CL2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMROP, "ROPCODPRO"), string.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation R2 = new Relation(Shared.Tipos.TipoTablaBD.DGTINMROP, Shared.Tipos.TipoTablaBD.DGTPROCED, RelationType.OpcionWhere, CL2);
            RelationList.Add(R2);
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
        
        [DataMember, IsNumericValidator, RequiredFieldValidator]
        public Field CodigoRol
        {
            get
            {
                return this._CodigoRol;
            }
            set
            {
                this._CodigoRol = value;
            }
        }
        
        [DataMember, IsNumericValidator, RequiredFieldValidator]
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
        
        /// <summary>
        /// Rol and Procedencia are names read from the related tables and are only capped in
        /// length, at 50 and 100.
        /// </summary>
        [DataMember, StringLengthValidator(50)]
        public Field Rol
        {
            get
            {
                return this._Rol;
            }
            set
            {
                this._Rol = value;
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
    }
}
#pragma warning restore 1591
