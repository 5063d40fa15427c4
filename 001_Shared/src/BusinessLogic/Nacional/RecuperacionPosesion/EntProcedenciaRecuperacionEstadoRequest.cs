/*
 * Describes the links stored in DGTPRORES between a procedencia code and a recovery estado code,
 * together with the procedencia's PRONOMBRE and the estado's RESDESCRI. The constructor registers
 * two LeftOuter relations from DGTPRORES, one to DGTPROCED and one to DGTRECEST. The Procedencia
 * and Estado fields read from those two joined tables. The two code fields pass TipoBusqueda
 * values as their last argument.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    /// <summary>
    /// Clase que realiza una busqueda de las procedencias y sus estados de recuperacion de posesion
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntProcedenciaRecuperacionEstadoRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field here whose four boolean arguments are all true.
        /// </summary>
        private Field _Codigo = new Field("PRECODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTPRORES, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Passes TipoBusqueda.Procedencia. PRECODPRO is the column the constructor pairs with
        /// DGTPROCED.PROCODIGO.
        /// </summary>
        private Field _CodigoProcedencia = new Field("PRECODPRO", System.Data.DbType.Int32, TipoTablaBD.DGTPRORES, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        /// <summary>
        /// Passes TipoBusqueda.EstadoRecuperacionPosesion. PRECODRES is the column the constructor
        /// pairs with DGTRECEST.RESCODIGO.
        /// </summary>
        private Field _CodigoEstado = new Field("PRECODRES", System.Data.DbType.Int32, TipoTablaBD.DGTPRORES, "Código Estado", false, false, false, true, null, TipoBusqueda.EstadoRecuperacionPosesion);
        /// <summary>
        /// Belongs to DGTPROCED, which only the first relation connects to DGTPRORES.
        /// </summary>
        private Field _Procedencia = new Field("PRONOMBRE", System.Data.DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        /// <summary>
        /// Qualified by table DGTRECEST; the follow-up request uses the same column name RESDESCRI
        /// on DGTRECSEG.
        /// </summary>
        private Field _Estado = new Field("RESDESCRI", System.Data.DbType.String, TipoTablaBD.DGTRECEST, "Estado", false, false, false, false, false, false);
        
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntProcedenciaRecuperacionEstadoRequest()
        {
        
            // Relacionar Procedencias por su codigo
            List<Condition> listCodigoPro = new List<Condition>();
            // Pairs DGTPRORES.PRECODPRO with DGTPROCED.PROCODIGO, each written as table.column.
            listCodigoPro.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTPRORES, "PRECODPRO"), String.Format("{0}.{1}", TipoTablaBD.DGTPROCED, "PROCODIGO")));
            Relation relCodigoPro = new Relation(TipoTablaBD.DGTPRORES, TipoTablaBD.DGTPROCED, RelationType.LeftOuter, listCodigoPro);
            // Registered first; it is the relation the Procedencia field's table depends on.
            RelationList.Add(relCodigoPro);
            
            // Relaciones Estado
            List<Condition> listCodigoEstado = new List<Condition>();
            // Pairs DGTPRORES.PRECODRES with DGTRECEST.RESCODIGO.
            listCodigoEstado.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTPRORES, "PRECODRES"), String.Format("{0}.{1}", TipoTablaBD.DGTRECEST, "RESCODIGO")));
            Relation relCodigoSitNeg = new Relation(TipoTablaBD.DGTPRORES, TipoTablaBD.DGTRECEST, RelationType.LeftOuter, listCodigoEstado);
            // Without this relation, DGTRECEST, the table of the Estado field, would not be
            // connected to DGTPRORES.
            RelationList.Add(relCodigoSitNeg);
            
        }
        #region Propiedades

        
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Both code fields are required and numeric, while the two joined text fields carry only
        /// length limits.
        /// </summary>
        [DataMember]
        [Generic.Validation.IsNumericValidator]
        [Generic.Validation.RequiredFieldValidator]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoEstado
        {
            get { return _CodigoEstado; }
            set { _CodigoEstado = value; }
        }
        [DataMember]
        [Generic.Validation.StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [Generic.Validation.StringLengthValidator(20)]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        #endregion
    }

} 
