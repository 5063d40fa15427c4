/*
 * Holds one client-file line in flat values: identifiers, contact data, a selection flag, a
 * movement date, codes, accounts, an amount and a payment method. The properties are plain get/set
 * with DataMember, so an instance travels whole through DataContractSerializer. CodigoGestoria,
 * Delegacion, CodigoProcedencia, CuentaBanco and CuentaAuxiliar have the same names and types as
 * on EntConfiguracionGestoriaModel, which lets values be matched by name between the two. Unlike
 * the configuration models, no property here has a DataTableColumnAssignation.
 */
using System;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.DormeLor
{
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class EntDormeLorFicheroClienteModel
    {
        /// <summary>
        /// Strings start as "" only for objects made with new. DataContractSerializer skips field
        /// initialisers, so a member absent from the incoming data deserialises as null.
        /// </summary>
        private string _ExpedienteBanco = "";
        private string _DNICliente = "";
        private string _Gestoria = "";
        private string _Telefono = "";
        private string _Email = "";
        private bool _Seleccionado = false;
        /// <summary>
        /// FechaMovimiento starts at DateTime.MinValue, which is what a reader sees when no date
        /// was assigned.
        /// </summary>
        private DateTime _FechaMovimiento = DateTime.MinValue;
        /// <summary>
        /// Codes and MetodoPago default to 0, so an unset value reads the same as an assigned 0.
        /// </summary>
        private int _CodigoGestoria = 0;
        private string _Delegacion = "";
        private int _CodigoProcedencia = 0;
        private string _Concepto = "";
        private string _CuentaBanco = "";
        private string _CuentaAuxiliar = "";
        /// <summary>
        /// CuentaCliente has no counterpart on the gestoria configuration, unlike CuentaBanco and
        /// CuentaAuxiliar just above it.
        /// </summary>
        private string _CuentaCliente = "";
        /// <summary>
        /// Total is a decimal, so an amount such as 99.95 is stored exactly.
        /// </summary>
        private decimal _Total = 0;
        private string _Descripcion = "";
        private int _MetodoPago = 0;

        [System.Runtime.Serialization.DataMemberAttribute]
        public string ExpedienteBanco
        {
            get { return _ExpedienteBanco; }
            set { _ExpedienteBanco = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string DNICliente
        {
            get { return _DNICliente; }
            set { _DNICliente = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Gestoria
        {
            get { return _Gestoria; }
            set { _Gestoria = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public DateTime FechaMovimiento
        {
            get { return _FechaMovimiento; }
            set { _FechaMovimiento = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int CodigoGestoria
        {
            get { return _CodigoGestoria; }
            set { _CodigoGestoria = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CuentaBanco
        {
            get { return _CuentaBanco; }
            set { _CuentaBanco = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CuentaAuxiliar
        {
            get { return _CuentaAuxiliar; }
            set { _CuentaAuxiliar = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string CuentaCliente
        {
            get { return _CuentaCliente; }
            set { _CuentaCliente = value; }
        }

        /// <summary>
        /// MetodoPago is a bare int, and nothing in the class limits which values it may take.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int MetodoPago
        {
            get { return _MetodoPago; }
            set { _MetodoPago = value; }
        }

        /// <summary>
        /// DataMember sets no Order, so the serialised order is alphabetical: Total is written
        /// after MetodoPago and Descripcion regardless of where it is declared.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        /// <summary>
        /// Descripcion is a free string stored unchanged, and a null assignment is kept as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
          
    }
}
