/*
 * Describes the four columns of the orders-by-issuer report for the GenericModel base. Each
 * property holds a Field built from a column code, a DbType, an empty string, a display label and
 * a run of false flags. The DbTypes (String, Int32, Decimal, DateTime) match the CLR types of the
 * same-named members of EntInformeOperacionesEmisorModel.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Clientes.Alvolio
{
    [Serializable]
    [DataContract]
    public class EntInformeOperacionesEmisorRequest : Generic.ModeledBusiness.GenericModel
    {
        public EntInformeOperacionesEmisorRequest()
        {

        }

        Field _Emisor = new Field("OEMEMISOR", DbType.String, "", "Estado", false, false, false, false, false, false);
        [DataMember]
        public Field Emisor
        {
            get
            {
                return _Emisor;
            }
            set
            {
                _Emisor = value;
            }
        }

        Field _Pedidos = new Field("OEMPEDIDO", DbType.Int32, "", "Pedidos", false, false, false, false, false, false);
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

        Field _Porcentaje = new Field("OEMPORCEN", DbType.Decimal, "", "Porcentaje", false, false, false, false, false, false);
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
        /// Fecha passes four flags instead of six. The C# compiler therefore binds a different
        /// Field constructor overload from the one the other three properties use.
        /// </summary>
        Field _Fecha = new Field("OEM_FECHA", DbType.DateTime, "", "Fecha", false, false, false, false);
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
