/*
 * Combines one register charge with the keys of the protocol, register entry and payment line it
 * relates to, flattened into a single object. Its columns come from several prefixes: FAC for the
 * charge's own code, date, concept, amount and number; REG and PRO for the register and protocol
 * keys; and PAG for the payment and its line. Each property is a plain wrapper over one private
 * field, with DataMember for the data contract and DataTableColumnAssignation for the column name.
 * EntProtocoloRegistroModel keeps a list of these in ProtocoloPagoRegistro, the only one of its
 * lists that is part of its data contract.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntProtocoloPagoRegistroModel
    {
        /// <summary>
        /// Numeric fields start at zero, strings empty and the date at DateTime.MinValue. These
        /// defaults apply only after the constructor runs, since data-contract deserialization
        /// bypasses field initializers.
        /// </summary>
        private decimal   _Codigo                    = 0;
        private decimal   _CodigoProtocoloRegistro   = 0;
        private String   _Delegacion                = "";
        private DateTime _Fecha                     = DateTime.MinValue;
        private String   _Concepto                  = "";
        private decimal   _Importe                   = 0;
        /// <summary>
        /// A decimal here, while the notary and other-charge models keep their NumeroPago as a
        /// string.
        /// </summary>
        private decimal   _NumeroPago                = 0;
        private String   _ProtocoloNumero           = "";
        private String   _ProtocoloDelegacion       = "";
        private decimal   _CodigoExpediente          = 0;
        private String   _RegistroDelegacion        = "";
        private decimal  _CodigoRegistro            = 0;
        private decimal   _CodigoProtocolo           = 0;
        private String   _RegistroNumero            = "";
        private String   _PagoDelegacion            = "";
        private decimal   _CodigoPago                = 0;
        private decimal   _CodigoPagoLinea            = 0;
        private String   _PagoLineaDescripcion      = "";
        private decimal   _PagoLineaTotal            = 0;
        private Int32     _ACargoELDEREL               = 0;

        /// <summary>
        /// Empty, so every default comes from the initializers above.
        /// </summary>
        public EntProtocoloPagoRegistroModel()
            { }

        #region Get/Set

        [DataMember]
        [DataTableColumnAssignation(columnName: "FACREGID")]
        public decimal Codigo 
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Reads REGCODINT, the column that EntProtocoloRegistroModel exposes as its own Codigo.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation(columnName: "REGCODINT")]
        public decimal CodigoProtocoloRegistro 
        {
            get { return _CodigoProtocoloRegistro; }
            set { _CodigoProtocoloRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "FACDELEGA")]
        public String Delegacion 
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "FACFECHA")]
        public DateTime Fecha 
        {
            get { return _Fecha; }
            set { _Fecha = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "FACCONCEP")]
        public String Concepto 
        {
            get { return _Concepto; }
            set { _Concepto = value; }        
        }

        [DataMember]                                               
        [DataTableColumnAssignation(columnName: "FACIMPORT")]
        public decimal Importe 
        {
            // Importe (FACIMPORT) and PagoLineaTotal (PAGLINTOT) come from separate columns, and
            // nothing here derives one from the other or keeps them equal.
            get { return _Importe; }
            set { _Importe = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "FACNUMERO")]
        public decimal NumeroPago 
        {
            get { return _NumeroPago; }
            set { _NumeroPago = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONUMPRO")]
        public String ProtocoloNumero 
        {
            // ProtocoloNumero and ProtocoloDelegacion read PRONUMPRO and PRODELEGA, the columns
            // the notary model maps to NumeroProtocolo and DelegacionProtocolo.
            get { return _ProtocoloNumero; }
            set { _ProtocoloNumero = value; }        
        }

        [DataMember]                                                
        [DataTableColumnAssignation(columnName: "PRODELEGA")]
        public String ProtocoloDelegacion 
        {
            get { return _ProtocoloDelegacion; }
            set { _ProtocoloDelegacion = value; }         
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROEXPCOD")]
        public decimal CodigoExpediente 
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }        
        }

        /// <summary>
        /// The property name RegistroDelegaion differs from its backing field _RegistroDelegacion.
        /// With no Name given to DataMember, the property name is the serialized member name, so
        /// renaming it changes the data contract that existing payloads use.
        /// </summary>
        [DataMember]                                                
        [DataTableColumnAssignation(columnName: "REGDELEGA")]
        public String RegistroDelegaion 
        {
            get { return _RegistroDelegacion; }
            set { _RegistroDelegacion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "REGCODREG")]
        public decimal CodigoRegistro 
        {
            // Reads REGCODREG, the same column as CodigoRegistro on EntProtocoloRegistroModel.
            get { return _CodigoRegistro; }
            set { _CodigoRegistro = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PROCODINT")]
        public decimal CodigoProtocolo 
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }         
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PRONUMASI")]
        public String RegistroNumero 
        {
            // Reads PRONUMASI, which EntProtocoloRegistroModel maps to NumeroAsiento, and keeps it
            // as text.
            get { return _RegistroNumero; }
            set { _RegistroNumero = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PAGDELEGA")]
        public String PagoDelegacion 
        {
            get { return _PagoDelegacion; }
            set { _PagoDelegacion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PAGID")]
        public decimal CodigoPago 
        {
            // CodigoPago (PAGID) and CodigoPagoLinea (PAGLINID) are decimal keys that stay at zero
            // when no payment line was assigned.
            get { return _CodigoPago; }
            set { _CodigoPago = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PAGLINID")]
        public decimal CodigoPagoLinea     
        {
            get { return _CodigoPagoLinea; }
            set { _CodigoPagoLinea = value; }
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PAGLINDES")]
        public String PagoLineaDescripcion 
        {
            get { return _PagoLineaDescripcion; }
            set { _PagoLineaDescripcion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PAGLINTOT")]
        public decimal PagoLineaTotal      
        {
            get { return _PagoLineaTotal; }
            set { _PagoLineaTotal = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "PAGCARGDG")]
        public Int32 ACargoELDEREL 
        {
            // Any Int32 from PAGCARGDG is stored without a range check.
            get { return _ACargoELDEREL; }
            set { _ACargoELDEREL = value; }        
        }

        #endregion
    }
}
