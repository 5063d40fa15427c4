/*
 * Holds the follow-up entries of a posesión recovery in two shapes that share column names
 * (RESCODIGO, RESDESCRI, RES_FECHA, RESCODREP, RESCODUSU, RESVISBAN).
 * EntRecuperacionSeguimientoModel is a plain serializable object whose properties are tagged with
 * those column names. EntRecuperacionSeguimientoRequest is a GenericModel whose Field members
 * describe the same columns of table DGTRECSEG, plus a combined user name from INTEMPLEA. The
 * request's constructor registers the only relation here that reaches INTEMPLEA, the table the
 * Usuario field reads from.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
#region Model

    /// <summary>
    /// Modelo para el seguimiento de las recuperaciones de posesion del banco
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntRecuperacionSeguimientoModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";
        /// <summary>
        /// A model whose date is never set reports DateTime.MinValue, not the current date.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;    
        private int _CodigoRecuperacionPosesion = 0;
        private int _CodigoUsuario = 0;
        /// <summary>
        /// Held as int, although the request describes RESVISBAN as DbType.Int16.
        /// </summary>
        private int _VisibleBanco = 0;  
        /// <summary>
        /// Holds the combined name that the request produces under the alias USUARIO; it is not a
        /// column of DGTRECSEG.
        /// </summary>
        private string _Usuario = "";
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntRecuperacionSeguimientoModel()
        {
        }
        [DataTableColumnAssignation("RESCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("RESDESCRI")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("RES_FECHA")]
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [DataTableColumnAssignation("RESCODREP")]
        [DataMember]
        public int CodigoRecuperacionPosesion
        {
            get { return _CodigoRecuperacionPosesion; }
            set { _CodigoRecuperacionPosesion = value; }
        }
        [DataTableColumnAssignation("RESCODUSU")]
        [DataMember]
        public int CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }
        [DataTableColumnAssignation("RESVISBAN")]
        [DataMember]
        public int VisibleBanco
        {
            get { return _VisibleBanco; }
            set { _VisibleBanco = value; }
        }
        /// <summary>
        /// USUARIO matches the alias at the end of the request's Usuario expression, "EMLNOMBRE + '
        /// ' + EMLAPELLI AS USUARIO".
        /// </summary>
        [DataTableColumnAssignation("USUARIO")]
        [DataMember]
        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
    }
    #endregion

    [Serializable]
    [DataContract]
    public class EntRecuperacionSeguimientoRequest: GenericModel
    {
        /// <summary>
        /// Codigo is the only field in this request whose four boolean arguments are all true; the
        /// other fields pass false for the first three.
        /// </summary>
        private Field _Codigo = new Field("RESCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTRECSEG, "Código", true, true, true, true);
        private Field _Descripcion = new Field("RESDESCRI", System.Data.DbType.String, TipoTablaBD.DGTRECSEG, "Descripción", false, false, false, true);
        private Field _Fecha = new Field("RES_FECHA", System.Data.DbType.DateTime, TipoTablaBD.DGTRECSEG, "Fecha", false, false, false, false);
        private Field _CodigoRecuperacionPosesion = new Field("RESCODREP", System.Data.DbType.Int32, TipoTablaBD.DGTRECSEG, "Código Recuperación Posesión", false, false, false, true);
        private Field _CodigoUsuario = new Field("RESCODUSU", System.Data.DbType.Int32, TipoTablaBD.DGTRECSEG, "Código Usuario", false, false, false, false);
        private Field _VisibleBanco = new Field("RESVISBAN", System.Data.DbType.Int16, TipoTablaBD.DGTRECSEG, "Visible Banco", false, false, false, true);
        /// <summary>
        /// String.Format fills {0} and {1} to give "EMLNOMBRE + ' ' + EMLAPELLI AS USUARIO", which
        /// joins EMLNOMBRE, a space and EMLAPELLI under the alias USUARIO. The field is assigned to
        /// INTEMPLEA rather than DGTRECSEG and passes two extra false arguments.
        /// </summary>
        private Field _Usuario = new Field(String.Format("{0} + ' ' + {1}", "EMLNOMBRE", "EMLAPELLI AS USUARIO"), System.Data.DbType.String, TipoTablaBD.INTEMPLEA, "Usuario", false, false, false, false,false,false);

   
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntRecuperacionSeguimientoRequest()
        {
            
            // Relaciones
            List<Condition> listCondUsuario = new List<Condition>();
            // Pairs DGTRECSEG.RESCODUSU with INTEMPLEA.EMLCODUSU, each side qualified as
            // table.column through String.Format.
            listCondUsuario.Add(new Condition(String.Format("{0}.{1}", TipoTablaBD.DGTRECSEG, "RESCODUSU"), String.Format("{0}.{1}", TipoTablaBD.INTEMPLEA, "EMLCODUSU")));
            // DGTRECSEG is the left side and INTEMPLEA the right side, with
            // RelationType.LeftOuter.
            Relation relUsuario = new Relation(TipoTablaBD.DGTRECSEG, TipoTablaBD.INTEMPLEA, RelationType.LeftOuter, listCondUsuario);
            // Added to the inherited RelationList. Without it, nothing here connects INTEMPLEA,
            // the table behind the Usuario field, to DGTRECSEG.
            RelationList.Add(relUsuario);
        }

        #region Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        
        /// <summary>
        /// Descripcion is required and has the largest length limit here, 5000 characters.
        /// </summary>
        [DataMember]
        [Generic.Validation.StringLengthValidator(5000)]
        [Generic.Validation.RequiredFieldValidator]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        [DataMember]
        public Field Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoRecuperacionPosesion
        {
            get { return _CodigoRecuperacionPosesion; }
            set { _CodigoRecuperacionPosesion = value; }
        }
        [DataMember]
        [Generic.Validation.IsNumericValidator]
        public Field CodigoUsuario
        {
            get { return _CodigoUsuario; }
            set { _CodigoUsuario = value; }
        }    
        /// <summary>
        /// Limited to 101 characters, although its value comes from the joined name expression and
        /// not from a single column.
        /// </summary>
        [DataMember]
        [Generic.Validation.StringLengthValidator(101)]
        public Field Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        /// <summary>
        /// VisibleBanco is both required and numeric, whereas Codigo and Fecha carry no validators.
        /// </summary>
        [DataMember]
        [Generic.Validation.IsNumericValidator]
        [Generic.Validation.RequiredFieldValidator]
        public Field VisibleBanco
        {
            get { return _VisibleBanco; }
            set { _VisibleBanco = value; }
        }
      
        #endregion
    }

} 
