/*
 * Holds one invoice-register row as a plain data object. Each property wraps a private field and
 * uses DataTableColumnAssignation to name its source column, with the same column names that
 * EntFacturaRegistroRequest passes to its Field objects. The DataMember attributes expose every
 * property to data-contract serialization.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Nacional.Contabilidad
{
    /// <summary>
    /// Fields start as 0, empty string or DateTime.MinValue, so a new instance has no nulls until a
    /// caller assigns one, and an unset Fecha reads as DateTime.MinValue.
    /// </summary>
    [DataContract]
    public class EntFacturaRegistroModel
    {
        #region Private Properties

       /// <summary>
       /// Codigo, CodigoRegistroProtocolo, Importe and Numero are decimal, matching the
       /// DbType.Decimal given to the same columns in EntFacturaRegistroRequest.
       /// </summary>
       private   decimal _Codigo=0;
       private   string _Delegacion="";
       private   decimal _CodigoRegistroProtocolo=0;
       private   DateTime _Fecha=DateTime.MinValue;
       private   string _Concepto="";
       private   decimal _Importe=0;
       private   decimal _Numero=0;
        #endregion Private Properties
    
        #region Public Properties


        [DataTableColumnAssignation("FACREGID")]
        [DataMember]
        public  decimal Codigo
        {
            get { return   _Codigo; }
            set { _Codigo = value; }
        }
    
        [DataTableColumnAssignation("FACDELEGA")]
        [DataMember]
        public  string Delegacion
        {
            get { return   _Delegacion; }
            set { _Delegacion = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("REGCODINT")]
        public  decimal CodigoRegistroProtocolo
        {
            get { return   _CodigoRegistroProtocolo; }
            set { _CodigoRegistroProtocolo = value; }
        }
    
        [DataTableColumnAssignation("FACFECHA")]
        [DataMember]
        public  DateTime Fecha
        {
            get { return   _Fecha; }
            set { _Fecha = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("FACCONCEP")]
        public  string Concepto
        {
            get { return   _Concepto; }
            set { _Concepto = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("FACIMPORT")]
        public  decimal Importe
        {
            get { return   _Importe; }
            set { _Importe = value; }
        }
    
        [DataMember]
        [DataTableColumnAssignation("FACNUMERO")]
        public  decimal Numero
        {
            get { return   _Numero; }
            set { _Numero = value; }
        }
    
        #endregion 
    
    }
}
