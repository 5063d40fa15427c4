/*
 * Holds one line of an invoice: invoice and order identifiers, entity, line text, service type,
 * units, several amounts, a period, an ordering number, Suplidos and Provision. Every property is
 * a plain get/set over a private field, so the class computes and checks nothing. It is marked
 * both Serializable and DataContract, and unlike the Contabilidad models it declares no
 * DataTableColumnAssignation, so no column names are bound to its properties here.
 */
using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    /// <summary>
    /// DataContractSerializer writes only the DataMember properties. Formatters that honour
    /// Serializable write the private fields themselves, so renaming a field changes that format
    /// without touching the data contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntFacturaLineaDORNETECModel
    {
        #region Private Properties

       /// <summary>
       /// Strings start as "" and numbers as 0, so a fresh line has no nulls. NumeroFactura and
       /// NumeroPedido are strings while CodigoPedido is int.
       /// </summary>
       private   string _NumeroFactura="";
       private   int _CodigoPedido=0;
       private   string _NumeroPedido="";
       private   string _Entidad="";
       private   string _LineaFactura="";
       private   string _TipoServicio="";
       /// <summary>
       /// Total, SubTotal, IVA and TotalFactura are independent fields that no setter keeps
       /// consistent. For example, setting SubTotal to 100 and IVA to 21 leaves TotalFactura at
       /// whatever was last assigned, 0 by default.
       /// </summary>
       private   decimal _Total=0;
       private   int _Unidades=0;
       private   decimal _SubTotal=0;
       private   decimal _IVA=0;
       private   decimal _TotalFactura=0;
       private   string _Periodo="";
       private   int _Orden=0;
       private   decimal _Suplidos=0;
       private   decimal _Provision=0;
        #endregion Private Properties
    
        #region Public Properties


     
        [DataMember]
        public  string NumeroFactura
        {
            get { return   _NumeroFactura; }
            set { _NumeroFactura = value; }
        }
    
        [DataMember]
        public  int CodigoPedido
        {
            get { return   _CodigoPedido; }
            set { _CodigoPedido = value; }
        }
    
        [DataMember]
        public  string NumeroPedido
        {
            get { return   _NumeroPedido; }
            set { _NumeroPedido = value; }
        }
    
        [DataMember]
        public  string Entidad
        {
            get { return   _Entidad; }
            set { _Entidad = value; }
        }
    
        [DataMember]
        public  string LineaFactura
        {
            get { return   _LineaFactura; }
            set { _LineaFactura = value; }
        }
    
        [DataMember]
        public  string TipoServicio
        {
            get { return   _TipoServicio; }
            set { _TipoServicio = value; }
        }
    
        [DataMember]
        public  decimal Total
        {
            get { return   _Total; }
            set { _Total = value; }
        }
    
        [DataMember]
        public  int Unidades
        {
            get { return   _Unidades; }
            set { _Unidades = value; }
        }
    
        [DataMember]
        public  decimal SubTotal
        {
            get { return   _SubTotal; }
            set { _SubTotal = value; }
        }
    
        [DataMember]
        public  decimal IVA
        {
            get { return   _IVA; }
            set { _IVA = value; }
        }
    
        [DataMember]
        public  decimal TotalFactura
        {
            get { return   _TotalFactura; }
            set { _TotalFactura = value; }
        }
    
        [DataMember]
        public  string Periodo
        {
            get { return   _Periodo; }
            set { _Periodo = value; }
        }
    
        /// <summary>
        /// Orden is only stored; this class does not sort or compare anything by it.
        /// </summary>
        [DataMember]
        public  int Orden
        {
            get { return   _Orden; }
            set { _Orden = value; }
        }
    
        [DataMember]
        public  decimal Suplidos
        {
            get { return   _Suplidos; }
            set { _Suplidos = value; }
        }
    
        [DataMember]
        public  decimal Provision
        {
            get { return   _Provision; }
            set { _Provision = value; }
        }
    
        #endregion 
    
     }
}
