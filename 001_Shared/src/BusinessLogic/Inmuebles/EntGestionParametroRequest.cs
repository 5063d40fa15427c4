using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data;

using Generic.ModeledBusiness;
using Generic.Validation;

using Shared.Tipos;
using Shared.BusinessLogic.Nacional.Inmuebles;

namespace Shared.BusinessLogic.Inmuebles
{
    #region Clase EntGestionParametroRequest
    /// <summary>
    /// Clase que contiene la estructura de entidad Gestión Parámetro
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class EntGestionParametroRequest : GenericModel
    {
        #region Variables

        // Variables Tabla Principal
        private EntTipoParametroRequest _TipoParametro = null;
        /// <summary>
        /// The six flags differ from the other fields only in that the first four are true, so this
        /// is the one field of the table set up as its key; the meaning of each flag belongs to
        /// Field.
        /// </summary>
        private Field _Codigo = new Field("GPACODIGO", DbType.Int32, TipoTablaBD.DGTINMGPA, "Código", true, true, true, true, false, false);
        private Field _CodigoGestion = new Field("GPACODGIN", DbType.Int32, TipoTablaBD.DGTINMGPA, "Código Gestión", false, false, false, false, false, false);
        /// <summary>
        /// The last two arguments are null and a search type instead of two booleans, so this
        /// column is tied to the TipoParametro lookup rather than to plain flags.
        /// </summary>
        private Field _CodigoServicioTipoParametro = new Field("GPACODSPA", DbType.Int32, TipoTablaBD.DGTINMGPA, "Código Tipo Parámetro", false, false, false, false, null, TipoBusqueda.TipoParametro);
        private Field _CodigoOrigen = new Field("GPACODORI", DbType.Int32, TipoTablaBD.DGTINMGPA, "Código Origen", false, false, false, false);
        private Field _TipoOrigenParametro = new Field("GPATIPORI", DbType.Int32, TipoTablaBD.DGTINMGPA, "Tipo Origen Parámetro", false, false, false, false, false, false);
        private Field _Valor = new Field("GPAVALPAR", DbType.String, TipoTablaBD.DGTINMGPA, "Valor", false, false, false, false, false, false);
        private Field _ValorWhere = new Field("GPAVALWHE", DbType.String, TipoTablaBD.DGTINMGPA, "Valor Where", false, false, false, false, false, false);
        private Field _ValorMostrado = new Field("GPAVALMOS", DbType.String, TipoTablaBD.DGTINMGPA, "Valor a mostrar", false, false, false, false, false, false);

        // Variables Tabla TinmTipoParametro
        private Field _NombreTipoParametro = new Field("TPANOMBRE", DbType.String, TipoTablaBD.DGTINMTPA, "Nombre Tipo Parametro", false, false, false, false) { FilterOrder = 1 };
        /// <summary>
        /// This column is read through the join chain built in the constructor, from the parameter
        /// table to DGTINMSTP and on to DGTINMTPA, so it has a value only when both joins find a
        /// row.
        /// </summary>
        private Field _CodigoTipoParametro = new Field("TPACODIGO", DbType.Int32, TipoTablaBD.DGTINMTPA, "Id Tipo Parametro", false, false, false, false);
        /// <summary>
        /// The reference comes from DGTINMSTP, the table between the parameter row and its type;
        /// with the left join it stays empty when no DGTINMSTP row matches.
        /// </summary>
        private Field _ReferenciaServicio = new Field("STPREFERE", DbType.String, TipoTablaBD.DGTINMSTP, "Referencia", false, false, false, false);
        
        // Campo que maneja si el campo es editable o no
        private Field _Editable = new Field("STPEDITAB", DbType.Int32, TipoTablaBD.DGTINMSTP, "Editable", false, false, false, false);
        // Campo que maneja si el campo es requerido o no
        private Field _Requerido = new Field("STPOBLIGA", DbType.Int32, TipoTablaBD.DGTINMSTP, "Requerido", false, false, false, false);

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor de la entidad EntGestionParametroRequest
        /// </summary>
        public EntGestionParametroRequest() : base()
        {

            // Armar Relación Tabla DGTINMGPA con la Tabla DGTINMSTP
            List<Condition> conditions = new List<Condition>();
            // Each side of the join is written as table.column, so renaming a column or a table
            // constant here has to match the column names used in the fields above.
            conditions.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMGPA, "GPACODSPA"), string.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODIGO")));
            // A left join keeps every parameter row even when its GPACODSPA points to no DGTINMSTP
            // row; the columns joined in from that table then come back empty.
            Relation relation = new Relation(TipoTablaBD.DGTINMGPA, TipoTablaBD.DGTINMSTP, RelationType.Left, conditions);

            // Agregar Relación a la lista de relaciones
            RelationList.Add(relation);

            // Armar Relación Tabla DGTINMTPA con la Tabla DGTINMSTP
            List<Condition> conditions2 = new List<Condition>();
            // This join starts from DGTINMSTP, so it needs the first relation to be in
            // RelationList already; that is why the two are added in this order.
            conditions2.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTINMSTP, "STPCODTPA"), string.Format("{0}.{1}", TipoTablaBD.DGTINMTPA, "TPACODIGO")));
            // This is also a left join, so a missing type row leaves the type name and code empty
            // without dropping the parameter.
            Relation relation2 = new Relation(TipoTablaBD.DGTINMSTP, TipoTablaBD.DGTINMTPA, RelationType.Left, conditions2);

            // Agregar Relación a la lista de relaciones
            RelationList.Add(relation2);
        }

        #endregion



        #region Propiedades



        // Esta propiedad hace referencia al campo Código de la Tabla DGTINMGPA
        [DataMember()]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código Gestión de la Tabla DGTINMGPA
        /// </summary>        
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoGestion
        {
            get { return _CodigoGestion; }
            set { _CodigoGestion = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código Servicio Tipo Parámetro de la Tabla DGTINMGPA
        /// </summary>        
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoServicioTipoParametro
        {
            get { return _CodigoServicioTipoParametro; }
            set { _CodigoServicioTipoParametro = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Código de Origen de la Tabla DGTINMGPA
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field CodigoOrigen
        {
            get { return _CodigoOrigen; }
            set { _CodigoOrigen = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Tipo Origen Parámetro de la Tabla DGTINMGPA
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator()]
        [IsNumericValidator()]
        public Field TipoOrigenParametro
        {
            get { return _TipoOrigenParametro; }
            set { _TipoOrigenParametro = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Nombre Tipo Parámetro de la Tabla DGTINMTPA
        /// </summary>        
        [DataMember()]
        public Field NombreTipoParametro
        {
            get { return _NombreTipoParametro; }
            set { _NombreTipoParametro = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Id Tipo Parámetro de la Tabla DGTINMTPA
        /// </summary>
        [DataMember()]
        public Field CodigoTipoParametro
        {
            get { return _CodigoTipoParametro; }
            set { _CodigoTipoParametro = value; }
        }

        // Esta propiedad hace referencia al campo Valor de la Tabla DGTINMGPA
        [DataMember()]
        [Anonymize()]
        [StringLengthValidator(3000)]
        public Field Valor
        {
            // Valor and ValorMostrado share the same 3000 limit and the Anonymize mark, so a
            // change to one of them should be made to the other as well.
            get { return _Valor; }
            set { _Valor = value; }
        }

        ///Esta propiedad hace referencia al campo ValorWhere de la Tabla DGTINMGPA
        [DataMember()]
        public Field ValorWhere
        {
            get { return _ValorWhere; }
            set { _ValorWhere = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Valor Mostrado de la Tabla DGTINMGPA
        /// </summary>
        [DataMember()]
        [Anonymize()]
        [StringLengthValidator(3000)]
        public Field ValorMostrado
        {
            get { return _ValorMostrado; }
            set { _ValorMostrado = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Referencia Servicio de la Tabla DGTINMSTP
        /// </summary>
        [DataMember()]
        public Field ReferenciaServicio
        {
            get { return _ReferenciaServicio; }
            set { _ReferenciaServicio = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo TipoParametro
        /// </summary>
        [DataMember()]
        public EntTipoParametroRequest TipoParametro
        {
            get 
            {
                // The type object is kept apart from the Field-based columns and starts as null;
                // readers have to allow for null until something sets it.
                return _TipoParametro;
            }
            set
            {
                _TipoParametro = value;
            }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Indicador sobre si el campo es editable o no
        /// </summary>
        [DataMember()]
        public Field Editable
        {
            get { return _Editable; }
            set { _Editable = value; }
        }

        /// <summary>
        /// Esta propiedad hace referencia al campo Indicador sobre si el campo es Requerido o no
        /// </summary>
        [DataMember()]
        public Field Requerido
        {
            get { return _Requerido; }
            set { _Requerido = value; }
        }

        

        #endregion
    }

    #endregion
}
