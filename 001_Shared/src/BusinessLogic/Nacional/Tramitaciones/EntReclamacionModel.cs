/*
 * Holds one record read from REC-prefixed columns: its own code, the CodigoExpediente it belongs
 * to, its dates, concept, key, type and observation, plus the user code from USUCODINT. Each
 * property stores into one private field and returns it unchanged, with DataMember for the data
 * contract and DataTableColumnAssignation for the column name. Nothing is validated or computed,
 * so calls can come in any order.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntReclamacionModel
    {
        /// <summary>
        /// Numbers start at zero, strings empty and dates at DateTime.MinValue. Those initializers
        /// do not run under data-contract deserialization, so absent members stay null or zero.
        /// </summary>
        private decimal    _Codigo          =0;
        private decimal    _CodigoExpediente=0;
        private String     _Delegacion      ="";
        private DateTime  _Fecha           =DateTime.MinValue;
        private String     _Concepto        ="";
        private DateTime  _FechaSolucion   =DateTime.MinValue;
        private String     _Clave           ="";
        private String     _Tipo            ="";
        private String     _Observacion     ="";
        private decimal    _Usuario         =0;

        public EntReclamacionModel()
        { }

        #region Get/Set

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECCODINT")]
        public decimal Codigo 
        {
            get { return _Codigo; }
            set { _Codigo = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECCODEXP")]
        public decimal CodigoExpediente 
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECDELEGA")]
        public String Delegacion 
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECFECHA")]
        public DateTime Fecha 
        {
            get { return _Fecha; }
            set { _Fecha = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECCONCEP")]
        public String Concepto 
        {
            get { return _Concepto; }
            set { _Concepto = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECFECSOL")]
        public DateTime FechaSolucion 
        {
            // Remains DateTime.MinValue until assigned, which is the only unset marker a
            // non-nullable DateTime offers. Nothing here checks that it falls after Fecha.
            get { return _FechaSolucion; }
            set { _FechaSolucion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECCLAVE")]
        public String Clave 
        {
            // Clave and Tipo are free strings with no set of allowed values enforced here.
            get { return _Clave; }
            set { _Clave = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECTIPO")]
        public String Tipo 
        {
            get { return _Tipo; }
            set { _Tipo = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "RECOBSERV")]
        public String Observacion 
        {
            get { return _Observacion; }
            set { _Observacion = value; }        
        }

        [DataMember]
        [DataTableColumnAssignation(columnName: "USUCODINT")]
        public decimal Usuario 
        {
            // Holds only the numeric user code from USUCODINT, not any user details.
            get { return _Usuario; }
            set { _Usuario = value; }        
        }
        #endregion
    }
}
