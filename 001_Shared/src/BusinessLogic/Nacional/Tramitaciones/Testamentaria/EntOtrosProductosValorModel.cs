/*
 * Holds one row of the table described by EntOtrosProductosValorRequest. It has ten properties,
 * each mapped through DataTableColumnAssignation to the TVA column of the same name used there,
 * and all of them pass values straight to and from private fields. No column from another table
 * appears, so nothing here depends on a join.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable()]
    [DataContract()]
    public class EntOtrosProductosValorModel
    {
        #region PROPIEDADES PRIVADAS
       
        private Int32 _Codigo = 0;
        /// <summary>
        /// Delegacion is a string, matching the String Field of the request, whose
        /// StringLengthValidator is 3.
        /// </summary>
        private String _Delegacion = String.Empty;
        private Int32 _CodigoExpediente = 0;
        private Int32 _CodigoProtocolo = 0;
        private Int32 _CodigoOtrosProductos = 0;
        /// <summary>
        /// Valor maps to the String column TVA_VALOR. The numeric quantities of the row are Titulo,
        /// Cotizacion and Valoracion, all of them decimal.
        /// </summary>
        private String _Valor = String.Empty;
        private decimal _Titulo = 0;
        /// <summary>
        /// Fecha defaults to DateTime.MinValue and holds that value until one is assigned. It maps
        /// to TVAFECVAL, which the request labels Fecha Recepción.
        /// </summary>
        private DateTime _Fecha = DateTime.MinValue;
        private decimal _Cotizacion = 0;
        private decimal _Valoracion = 0;

        #endregion PROPIEDADES PRIVADAS

        #region CONSTRUCTORES
        public EntOtrosProductosValorModel()
        {

        }
        #endregion CONSTRUCTORES

        #region GETTERS Y SETTERS
        [DataMember()]
        [DataTableColumnAssignation("TVACODIGO")]
        public Int32 Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TVADELEGA")]
        public String Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TVACODEXP")]
        public Int32 CodigoExpediente
        {
            get
            {
                return _CodigoExpediente;
            }
            set
            {
                _CodigoExpediente = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TVACODPRO")]
        public Int32 CodigoProtocolo
        {
            get
            {
                return _CodigoProtocolo;
            }
            set
            {
                _CodigoProtocolo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TVACODOTP")]
        public Int32 CodigoOtrosProductos
        {
            get
            {
                return _CodigoOtrosProductos;
            }
            set
            {
                _CodigoOtrosProductos = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TVA_VALOR")]
        public String Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                _Valor = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TVATITULO")]
        public decimal Titulo
        {
            get
            {
                return _Titulo;
            }
            set
            {
                _Titulo = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TVAFECVAL")]
        public DateTime Fecha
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

        [DataMember()]
        [DataTableColumnAssignation("TVACOTIZA")]
        public decimal Cotizacion
        {
            get
            {
                return _Cotizacion;
            }
            set
            {
                _Cotizacion = value;
            }
        }

        [DataMember()]
        [DataTableColumnAssignation("TVAVALORA")]
        public decimal Valoracion
        {
            get
            {
                return _Valoracion;
            }
            set
            {
                _Valoracion = value;
            }
        }
        #endregion GETTERS Y SETTERS
    }
}
