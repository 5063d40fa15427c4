/*
 * Declares the column layout of the orders-by-state report for the GenericModel base, one Field
 * per value. Each Field is built from a column code, a DbType, an empty string, a display label
 * and trailing false flags. Its codes use the OES prefix where the issuer layout uses OEM. The
 * DbTypes of Estado, Pedidos and Porcentaje match the CLR types of
 * EntInformeOperacionesEstadoModel.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Alvolio
{
    [Serializable]
    [DataContract]
    public class EntInformeOperacionesEstadoRequest : Generic.ModeledBusiness.GenericModel
    {
        public EntInformeOperacionesEstadoRequest()
        {

        }

        Field _Estado = new Field("OESESTADO", DbType.String, "", "Estado", false, false, false, false, false, false);
        [DataMember]
        public Field Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                _Estado = value;
            }
        }

        Field _Pedidos = new Field("OESPEDIDO", DbType.Int32, "", "Pedidos", false, false, false, false, false, false);
        [DataMember]
        public Field Pedidos
        {
            get
            {
                return _Pedidos;
            }
            set
            {
                _Pedidos = value;
            }
        }

        Field _Porcentaje = new Field("OESPORCEN", DbType.Decimal, "", "Porcentaje", false, false, false, false, false, false);
        [DataMember]
        public Field Porcentaje
        {
            get
            {
                return _Porcentaje;
            }
            set
            {
                _Porcentaje = value;
            }
        }

        /// <summary>
        /// As in the issuer layout, Fecha gets four flags rather than six, which selects a
        /// different Field constructor overload.
        /// </summary>
        Field _Fecha = new Field("OES_FECHA", DbType.DateTime, "", "Fecha", false, false, false, false);
        [DataMember]
        public Field Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                _Fecha = value;
            }
        }
    }
}
