using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo;
using Shared.Tipos;
using Shared.Tipos.Maestros;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros.ItemsCotejo
{
    /// <summary>
    /// Modelado generico de la entidad Item de Cotejo
    /// </summary>
    /// <remarks>
    /// Creada Automáticamente con CVSGenerator
    /// </remarks>
    [DataContract, System.Serializable]
    public class EntItemCotejoRequest : GenericModel
    {

        #region Inicializacion del Modelado
        /// <summary>
        /// Constructor del Modelado Genérico
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        public EntItemCotejoRequest()
        {
            // Joins the item table to its group table on the group code, so the group description
            // can be read from the joined table alongside the item columns.
            var relationItemGrupo = new List<Condition>();
            // Both sides are written as "table.column" so the join condition stays unambiguous if
            // the two tables share a column name.
            relationItemGrupo.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTITECOT, "ITCCODGRU"), string.Format("{0}.{1}", TipoTablaBD.DGTGRUITC, "GICCODIGO")));
            // An INNER join leaves out any item whose group code has no matching group row.
            var newRelationItem = new Relation(TipoTablaBD.DGTITECOT, TipoTablaBD.DGTGRUITC, RelationType.INNER, relationItemGrupo);
            // The relation has to be in RelationList before the model is used, because the Grupo
            // field reads from the joined group table.
            RelationList.Add(newRelationItem);
        }
        #endregion
        #region Definicion de propiedades

        /// <summary>
        ///  Definición de la propiedad Codigo
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Codigo = new Field("ITCCODIGO"
                                               , DbType.Int32
                                               , TipoTablaBD.DGTITECOT
                                               , "Código"
                                               , true, true, true, true, false, false);
        /// <summary>
        ///  Definición de la propiedad CodigoGrupo
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _CodigoGrupo = new Field("ITCCODGRU"
                                               , DbType.Int32
                                               , TipoTablaBD.DGTITECOT
                                               , "Codigo Grupo"
                                               , false, false, false, false, null, TipoBusqueda.GrupoItemCotejo);
        /// <summary>
        ///  Definición de la propiedad Descripcion
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Descripcion = new Field("ITCDESCRI"
                                               , DbType.String
                                               , TipoTablaBD.DGTITECOT
                                               , "Descripción"
                                               , false, false, false, false);
        /// <summary>
        ///  Definición de la propiedad Seccion
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Seccion = new Field("ITCSECCIO"
                                               , DbType.Int32
                                               , TipoTablaBD.DGTITECOT
                                               , "Sección"
                                               , false, false, false, false, typeof(TipoSeccionItemCotejo), null);
        /// <summary>
        ///  Definición de la propiedad Tipo
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Tipo = new Field("ITCTIPITC"
                                               , DbType.Int32
                                               , TipoTablaBD.DGTITECOT
                                               , "Tipo"
                                               , false, false, false, false, typeof(TipoTipoItemCotejo), null);
        /// <summary>
        ///  Definición de la propiedad Orden
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Orden = new Field("ITCNORDEN"
                                               , DbType.String
                                               , TipoTablaBD.DGTITECOT
                                               , "Orden"
                                               , false, false, false, false);
        /// <summary>
        ///  Definición de la propiedad Hipotecarios
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Hipotecarios = new Field("ITCES_HIP"
                                               , DbType.Int16
                                               , TipoTablaBD.DGTITECOT
                                               , "Hipotecarios"
                                               , false, false, false, false, typeof(TipoSiNoDocumento), null);
        /// <summary>
        ///  Definición de la propiedad Previas
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Previas = new Field("ITCES_PRE"
                                               , DbType.Int16
                                               , TipoTablaBD.DGTITECOT
                                               , "Previas"
                                               , false, false, false, false, typeof(TipoSiNoDocumento), null);
        /// <summary>
        ///  Definición de la propiedad Cancelaciones
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Cancelaciones = new Field("ITCES_CAN"
                                               , DbType.Int16
                                               , TipoTablaBD.DGTITECOT
                                               , "Cancelaciones"
                                               , false, false, false, false, typeof(TipoSiNoDocumento), null);
        /// <summary>
        ///  Definición de la propiedad Testamentarias
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Testamentarias = new Field("ITCES_TES"
                                               , DbType.Int16
                                               , TipoTablaBD.DGTITECOT
                                               , "Testamentaría"
                                               , false, false, false, false, typeof(TipoSiNoDocumento), null);
        /// <summary>
        ///  Definición de la propiedad Adjudicaciones
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        private Field _Adjudicaciones = new Field("ITCES_ADJ"
                                               , DbType.Int16
                                               , TipoTablaBD.DGTITECOT
                                               , "Adjudicaciones"
                                               , false, false, false, false, typeof(TipoSiNoDocumento), null);
        /// <summary>
        ///  Definición de la propiedad Grupo
        /// </summary>
        private Field _Grupo = new Field("GICDESCRI"
                                               , DbType.String
                                               , TipoTablaBD.DGTGRUITC
                                               , "Grupo"
                                               , false, false, false, false, false, false);

        #endregion

        #region Definición de Propiedades

        /// <summary>
        /// Definición de Propiedad Codigo
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember]
        public Field Codigo
        {
            // Codigo maps to ITCCODIGO and is the only field here built with the first four flags
            // set to true.
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Definición de Propiedad CodigoGrupo
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember, IsNumericValidator]
        public Field CodigoGrupo
        {
            // CodigoGrupo carries a search type for group lookups, and the numeric validator
            // rejects non-numeric input.
            get { return _CodigoGrupo; }
            set { _CodigoGrupo = value; }
        }
        /// <summary>
        /// Definición de Propiedad Descripcion
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember, StringLengthValidator(512), RequiredFieldValidator]
        public Field Descripcion
        {
            // Descripcion is required and limited to 512 characters, the same limit that
            // EntProcedenciaItemCotejoRequest.ItemCotejo puts on ITCDESCRI.
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// Definición de Propiedad Grupo
        /// </summary>
        [DataMember]
        public Field Grupo
        {
            // Grupo is the group description taken from the joined group table, and its value
            // depends on the join set up in the constructor.
            get { return _Grupo; }
            set { _Grupo = value; }
        }
        /// <summary>
        /// Definición de Propiedad Seccion
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember]
        public Field Seccion
        {
            // Seccion stores an Int32 that is bound to the TipoSeccionItemCotejo type.
            get { return _Seccion; }
            set { _Seccion = value; }
        }
        /// <summary>
        /// Definición de Propiedad Tipo
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember]
        public Field Tipo
        {
            // Tipo stores an Int32 that is bound to the TipoTipoItemCotejo type.
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        /// <summary>
        /// Definición de Propiedad Orden
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember, IsNumericValidator, StringLengthValidator(4)]
        public Field Orden
        {
            // Orden is stored as a string but must be numeric and at most 4 characters long, so
            // "12" and "0012" both pass. Because it is a string, it will sort as text rather than
            // as a number.
            get { return _Orden; }
            set { _Orden = value; }
        }
        /// <summary>
        /// Definición de Propiedad Hipotecarios
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember, IsNumericValidator]
        public Field Hipotecarios
        {
            // The five deed-kind flags are Int16 columns bound to TipoSiNoDocumento, and they must
            // be numeric.
            get { return _Hipotecarios; }
            set { _Hipotecarios = value; }
        }
        /// <summary>
        /// Definición de Propiedad Previas
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember, IsNumericValidator]
        public Field Previas
        {
            get { return _Previas; }
            set { _Previas = value; }
        }
        /// <summary>
        /// Definición de Propiedad Cancelaciones
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember, IsNumericValidator]
        public Field Cancelaciones
        {
            get { return _Cancelaciones; }
            set { _Cancelaciones = value; }
        }
        /// <summary>
        /// Definición de Propiedad Testamentarias
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember, IsNumericValidator]
        public Field Testamentarias
        {
            get { return _Testamentarias; }
            set { _Testamentarias = value; }
        }
        /// <summary>
        /// Definición de Propiedad Adjudicaciones
        /// </summary>
        /// <remarks>
        /// Creada Automáticamente con CVSGenerator
        /// </remarks>
        [DataMember, IsNumericValidator]
        public Field Adjudicaciones
        {
            get { return _Adjudicaciones; }
            set { _Adjudicaciones = value; }
        }
        /// <summary>
        /// Definición de Propiedad ProcedenciasItemsCotejo
        /// </summary>
        /// <remarks>
        /// La hago list porque se muestran en grid 
        /// </remarks>
        [DataMember]
        public List<EntProcedenciaItemCotejoRequest> ProcedenciasItemsCotejo
        {
            // This list is not a mapped Field and no relation is declared for it, so it is filled
            // and read separately from the item's own columns.
            get
            {
                return _ProcedenciasItemsCotejo;
            }
            set
            {
                _ProcedenciasItemsCotejo = value;
            }
        }
        #endregion

        /// <summary>
        /// It starts as an empty list rather than null, so callers can add to it or iterate it
        /// without a null check.
        /// </summary>
        private List<EntProcedenciaItemCotejoRequest> _ProcedenciasItemsCotejo = new List<EntProcedenciaItemCotejoRequest>();

    }
}
