/*
 * Describes four columns, three DateTime and one string, as Fields of a GenericModel that give an
 * empty table name and add no relations. Each property returns or replaces its Field and is marked
 * DataMember for data-contract serialization. [Serializable] covers the private fields themselves.
 */
#region

using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

#endregion

namespace Shared.BusinessLogic.Nacional.Inmuebles.Ixletor
{
    [Serializable]
    [DataContract]
    public class EntPagoIxletorRequest : GenericModel
    {
        private Field _FechaEnvioInformesPagos = new Field("SUPFENVPG", DbType.DateTime, "", "Fecha Envio Informes Pagos", false, false, false, false, false, false);
        
        private Field _FechaEnvioInformePagos2 = new Field("SUPFENVP2", DbType.DateTime, "", "Fecha Envio Informes Pagos 2", false, false, false, false, false, false);

        private Field _FechaPago = new Field("SUPFECPAG", DbType.DateTime, "", "Fecha Pago", false, false, false, false, false, false);

        /// <summary>
        /// Unlike the other three, the column name is written in mixed case as TipoAdjudicacion
        /// rather than as a prefixed upper-case code.
        /// </summary>
        private Field _TipoAdjudicacion = new Field("TipoAdjudicacion", DbType.String, "", "Tipo Adjudicación", false, false, false, false, false, false);
         
        /// <summary>
        /// Empty: with no Relation added, these Fields carry only the empty table string and are
        /// not tied to any joined table in this class.
        /// </summary>
        public EntPagoIxletorRequest()
        {
        }
        
        [DataMember]
        public Field FechaEnvioInformesPagos
        {
            get
            {
                return _FechaEnvioInformesPagos;
            }
            set
            {
                _FechaEnvioInformesPagos = value;
            }
        }
        
        [DataMember]
        public Field FechaEnvioInformePagos2
        {
            get
            {
                return _FechaEnvioInformePagos2;
            }
            set
            {
                _FechaEnvioInformePagos2 = value;
            }
        }

        [DataMember]
        public Field FechaPago
        {
            get
            {
                return _FechaPago;
            }
            set
            {
                _FechaPago = value;
            }
        }

        [DataMember]
        public Field TipoAdjudicacion
        {
            get
            {
                return _TipoAdjudicacion;
            }
            set
            {
                _TipoAdjudicacion = value;
            }
        } 
    }
}
