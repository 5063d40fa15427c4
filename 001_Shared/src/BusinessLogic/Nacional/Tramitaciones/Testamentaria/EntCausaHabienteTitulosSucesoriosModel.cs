/*
 * Holds one succession title assigned to a causahabiente as plain values rather than Field
 * objects. Five of its six properties carry a DataTableColumnAssignation attribute naming their
 * source column. CodigoProvinciaCausante has none.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Shared.Tipos;
using Shared.BusinessLogic;
using Generic.Validation;
using Generic;
using Generic.ModeledBusiness;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Description: Entidad de títulos sucesorios del causahabiente
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntCausaHabienteTitulosSucesoriosModel
    {
       /// <summary>
       /// The defaults make a new instance read as code 0, a percentage of 0 and an empty title,
       /// never null.
       /// </summary>
       private long _Codigo = 0;
        private long _CodigoCausaHabiente = 0;
        private long _CodigoTituloSucesorio = 0;
        private decimal _Porcentaje = 0;
        private string _TituloSucesorio = "";
        private int _CodigoProvinciaCausante = 0;
        #region Propiedades


        [DataMember]
        [DataTableColumnAssignation("CHTCODIGO")]
        public long Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CHTCODCAH")]
        public long CodigoCausaHabiente
        {
            get { return _CodigoCausaHabiente; }
            set { _CodigoCausaHabiente = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("CHTCODTIS")]
        public long CodigoTituloSucesorio
        {
            get { return _CodigoTituloSucesorio; }
            set { _CodigoTituloSucesorio = value; }
        }
        /// <summary>
        /// Porcentaje is decimal, so fractional shares keep exact decimal digits.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("CHTPORCEN")]
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }

        /// <summary>
        /// TISDESCRI uses a different column prefix from the CHT columns above.
        /// </summary>
        [DataTableColumnAssignation("TISDESCRI")]
        [DataMember]
        public string TituloSucesorio
        {
            get { return _TituloSucesorio; }
            set { _TituloSucesorio = value; }
        }

        /// <summary>
        /// Without a column attribute, this int stays 0 unless it is set in code.
        /// </summary>
        [DataMember]
        public int CodigoProvinciaCausante
        {
            get { return _CodigoProvinciaCausante; }
            set { _CodigoProvinciaCausante = value; }
        }
        #endregion
    }
}
