/*
 * Carries the filter values for the XRT concept control listing, with one Field per column of
 * EntListadoControlConceptosXRTModel. Each Field is built from several arguments: the column name
 * that the model's DataTableColumnAssignation uses, a DbType that follows the model property's
 * type, an empty string as the third argument, a display label and a run of boolean flags. The
 * class derives from GenericModel and is a data contract, so every Field is included when it is
 * serialized. The properties only return or replace the Field instances.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;

namespace Shared.BusinessLogic.Nacional.Contabilidad.XRT
{
    /// <summary>
    /// Clase que encapsula los campos de filtro del listado de control de conceptos XRT.
    /// </summary>
    [DataContract]
    public class EntListadoControlConceptosXRTRequest : GenericModel
    {
        #region Atributos

        /// <summary>
        /// Fields use two argument lists. Delegacion, Concepto, TipoConcepto, SubtipoConcepto,
        /// UsuarioCreacion, FechaCreacion, Estado and Empresa pass four trailing booleans.
        /// CodigoConcepto, Expediente, Importe, UsuarioGeneracionFichero and FechaFichero pass six.
        /// Every flag passed here is false, so changing one column's flags means keeping the
        /// argument count of its list.
        /// </summary>
        private Field _Delegacion = new Field("DELEGACI", DbType.String, "", "Delegación", false, false, false, false);
        private Field _CodigoConcepto = new Field("CODCONCEP", DbType.Int32, "", "Código Concepto", false, false, false, false, false, false);
        private Field _Concepto = new Field("CONCEPTO", DbType.Int32, "", "Concepto", false, false, false, false);
        private Field _TipoConcepto = new Field("TIPCONCEP", DbType.Int32, "", "Tipo Concepto", false, false, false, false);
        /// <summary>
        /// These three Fields are DbType.Int32 although the model holds them as int?, so the
        /// model's property type, not the Field's DbType, is where a missing value shows as null.
        /// </summary>
        private Field _SubtipoConcepto = new Field("SUBTIPCON", DbType.Int32, "", "Subtipo Concepto", false, false, false, false);
        private Field _Expediente = new Field("EXPEDIENT", DbType.String, "", "Expediente", false, false, false, false, false, false);
        /// <summary>
        /// DbType follows the model property's type: String for text columns, Int32 for int
        /// columns, Decimal for Importe, and DateTime for the two dates.
        /// </summary>
        private Field _Importe = new Field("IMPORTE", DbType.Decimal, "", "Importe", false, false, false, false, false, false);
        private Field _UsuarioCreacion = new Field("USUCREACI", DbType.String, "", "Usuario Creación", false, false, false, false);
        private Field _FechaCreacion = new Field("FECHCREA", DbType.DateTime, "", "Fecha Creación", false, false, false, false);
        private Field _UsuarioGeneracionFichero = new Field("USUGENERA", DbType.String, "", "Usuario Generación", false, false, false, false, false, false);
        private Field _FechaFichero = new Field("FECHFICH", DbType.DateTime, "", "Fecha Fichero", false, false, false, false, false, false);
        private Field _Estado = new Field("ESTADO", DbType.Int32, "", "Estado", false, false, false, false);
        private Field _Empresa = new Field("EMPRESA", DbType.Int32, "", "Empresa", false, false, false, false);

        #endregion
        #region Propiedades
        
        /// <summary>
        /// Only Delegacion carries IsBranchProperty, so any code that looks for that attribute on
        /// this class finds this single property.
        /// </summary>
        [DataMember()]
        [IsBranchProperty()]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Each setter stores the given Field as-is, with no null check, so assigning null leaves
        /// that column without a Field object and assigning another Field replaces its column name,
        /// type and label too.
        /// </summary>
        [DataMember()]
        public Field CodigoConcepto
        {
            get { return _CodigoConcepto; }
            set { _CodigoConcepto = value; }
        }
        [DataMember()]
        public Field Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        [DataMember()]
        public Field TipoConcepto
        {
            get { return _TipoConcepto; }
            set { _TipoConcepto = value; }
        }
        [DataMember()]
        public Field SubtipoConcepto
        {
            get { return _SubtipoConcepto; }
            set { _SubtipoConcepto = value; }
        }
        [DataMember()]
        public Field Expediente
        {
            get { return _Expediente; }
            set { _Expediente = value; }
        }
        [DataMember()]
        public Field Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        [DataMember()]
        public Field UsuarioCreacion
        {
            get { return _UsuarioCreacion; }
            set { _UsuarioCreacion = value; }
        }
        [DataMember()]
        public Field FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        [DataMember()]
        public Field UsuarioGeneracionFichero
        {
            get { return _UsuarioGeneracionFichero; }
            set { _UsuarioGeneracionFichero = value; }
        }
        [DataMember()]
        public Field FechaFichero
        {
            get { return _FechaFichero; }
            set { _FechaFichero = value; }
        }
        [DataMember()]
        public Field Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        [DataMember()]
        public Field Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        #endregion
    }
}
