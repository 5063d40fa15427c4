/*
 * Declares, for the GenericModel base, the columns that make up a DGTINMOBS record and the tables
 * those columns come from. Each private Field pairs a column or expression with a DbType, a
 * TipoTablaBD table, a display label and flags whose meaning is defined by Field. The constructor
 * adds three relations to the inherited RelationList. They link DGTINMOBS to INTEMPLEA and
 * DGTINMGES, and DGTINMGES on to DGTINMPED, so the Usuario and CodigoProcedencia values from other
 * tables can be read with the record. Validator attributes on the public properties state the
 * input rules checked for each Field.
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
    public class EntSeguimientoGestionInmuebleRequest : GenericModel
    {
        
        /// <summary>
        /// Codigo is the only field here built with its first three flags true; every other field
        /// passes false for them.
        /// </summary>
        private Field _Codigo = new Field("INOCODIGO", DbType.Int32, TipoTablaBD.DGTINMOBS, "Código", true, true, true, true, false, false);
        
        private Field _Descripcion = new Field("INODESCRI", DbType.String, TipoTablaBD.DGTINMOBS, "Descripción", false, false, false, true);
        
        private Field _TipoVisibilidadSeguimientoGestion = new Field("INOTIPVIS", DbType.Int32, TipoTablaBD.DGTINMOBS, "Tipo Visibilidad Seguimiento Gestión", false, false, false, false);
        
        private Field _CodigoGestionInmueble = new Field("INOCODGIN", DbType.Int32, TipoTablaBD.DGTINMOBS, "Código Gestión Inmueble", false, false, false, true);
        
        private Field _Fecha = new Field("INO_FECHA", DbType.DateTime, TipoTablaBD.DGTINMOBS, "Fecha", false, false, false, false);
        
        private Field _CodigoUsuario = new Field("INOCODUSU", DbType.Int32, TipoTablaBD.DGTINMOBS, "Código Usuario", false, false, false, false);
        
        /// <summary>
        /// The column is declared as DbType.Int16, while EntSeguimientoGestionInmuebleModel keeps
        /// EsIncidencia in an int.
        /// </summary>
        private Field _EsIncidencia = new Field("INOESINCI", DbType.Int16, TipoTablaBD.DGTINMOBS, "Es Incidencia", false, false, false, false);
        
        /// <summary>
        /// The three literals concatenate to EMLNOMBRE + ' ' + EMLAPELLI AS EMLNOMAPE: the two
        /// INTEMPLEA columns with a space between, named EMLNOMAPE, which is the column name the
        /// model's Usuario property is tied to.
        /// </summary>
        private Field _Usuario = new Field("EMLNOMBRE" + " + ' ' + " + "EMLAPELLI AS EMLNOMAPE", DbType.String, TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false, false, false);

        /// <summary>
        /// Belongs to DGTINMPED, which links back to DGTINMOBS only through R2 and R3 below;
        /// without both relations this column has no link to the record.
        /// </summary>
        private Field _CodigoProcedencia = new Field("IPECODPRO", DbType.Int32, TipoTablaBD.DGTINMPED, "Código Procedencia", false, false, false, false, false, false);

        public EntSeguimientoGestionInmuebleRequest()
        {
            // Each relation pairs a table-qualified column of one table with one of another,
            // written as text through string.Format("{0}.{1}"). R1 links INOCODUSU to
            // INTEMPLEA.EMLCODUSU, which is what ties the Usuario expression to the record.
            List<Condition> CL1 = new List<Condition>();
            CL1.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMOBS, "INOCODUSU"), string.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
            Relation R1 = new Relation(TipoTablaBD.DGTINMOBS, TipoTablaBD.INTEMPLEA, RelationType.OpcionWhere, CL1);
            RelationList.Add(R1);
            // R2 links INOCODGIN to DGTINMGES.INGCODIGO; DGTINMGES supplies no field here but is
            // the bridge that R3 needs.
            List<Condition> CL2 = new List<Condition>();
            CL2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMOBS, "INOCODGIN"), string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODIGO")));
            Relation R2 = new Relation(TipoTablaBD.DGTINMOBS, TipoTablaBD.DGTINMGES, RelationType.OpcionWhere, CL2);
            RelationList.Add(R2);
            // R3 starts from DGTINMGES, not DGTINMOBS, linking INGCODPED to DGTINMPED.IPECODIGO,
            // so it reaches the record only in combination with R2.
            List<Condition> CL3 = new List<Condition>();
            CL3.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGES, "INGCODPED"), string.Format("{0}.{1}", TipoTablaBD.DGTINMPED, "IPECODIGO")));
            Relation R3 = new Relation(TipoTablaBD.DGTINMGES, TipoTablaBD.DGTINMPED, RelationType.OpcionWhere, CL3);
            RelationList.Add(R3);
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
        
        /// <summary>
        /// Descripcion is required and capped at a length of 5000;
        /// TipoVisibilidadSeguimientoGestion is required but carries no numeric check, unlike
        /// CodigoGestionInmueble.
        /// </summary>
        [DataMember, RequiredFieldValidator, StringLengthValidator(5000)]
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
        
        [DataMember, RequiredFieldValidator]
        public Field TipoVisibilidadSeguimientoGestion
        {
            get
            {
                return this._TipoVisibilidadSeguimientoGestion;
            }
            set
            {
                this._TipoVisibilidadSeguimientoGestion = value;
            }
        }
        
        [DataMember, RequiredFieldValidator, IsNumericValidator]
        public Field CodigoGestionInmueble
        {
            get
            {
                return this._CodigoGestionInmueble;
            }
            set
            {
                this._CodigoGestionInmueble = value;
            }
        }
        
        [DataMember]
        public Field Fecha
        {
            get
            {
                return this._Fecha;
            }
            set
            {
                this._Fecha = value;
            }
        }
        
        [DataMember, IsNumericValidator]
        public Field CodigoUsuario
        {
            get
            {
                return this._CodigoUsuario;
            }
            set
            {
                this._CodigoUsuario = value;
            }
        }
        
        /// <summary>
        /// Usuario is read from INTEMPLEA through the aliased expression and its validator caps it
        /// at a length of 101.
        /// </summary>
        [DataMember, StringLengthValidator(101)]
        public Field Usuario
        {
            get
            {
                return this._Usuario;
            }
            set
            {
                this._Usuario = value;
            }
        }
        
        [DataMember, IsNumericValidator]
        public Field EsIncidencia
        {
            get
            {
                return this._EsIncidencia;
            }
            set
            {
                this._EsIncidencia = value;
            }
        }

        [DataMember, IsNumericValidator]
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


    }
}
#pragma warning restore 1591
