/*
 * Carries one link between a procedencia and a situación comercial as plain values, with the codes
 * and their descriptive names. DataTableColumnAssignation gives each property its column name,
 * except MultiSeleccion. Properties that are never set read as 0 or an empty string, not null.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [DataContract]
    [Serializable]
    public class EntProcedenciaSituacionComercialModel
    {
        /// <summary>
        /// Integer codes start at 0 and texts start at "", so a property that was never set reads
        /// as 0 or an empty string rather than null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoSituacionComercial = 0;
        private string _Procedencia = "";
        private string _SituacionComercial = "";
        private bool _Multiseleccion = false;
        public EntProcedenciaSituacionComercialModel()
        {
        }
        /// <summary>
        /// The PSC columns are the same names that EntProcedenciaSituacionComercialRequest declares
        /// for table DGTPROSIC.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSCCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PSCCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PSCCODSIC")]
        public int CodigoSituacionComercial
        {
            get { return _CodigoSituacionComercial; }
            set { _CodigoSituacionComercial = value; }
        }
        /// <summary>
        /// PRONOMBRE and SICDESCRI match the joined columns that the request class obtains from
        /// DGTPROCED and DGTSITCOM.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("SICDESCRI")]
        public string SituacionComercial
        {
            get { return _SituacionComercial; }
            set { _SituacionComercial = value; }
        }

        /// <summary>
        /// No column is assigned to this property. It defaults to false and only changes when it is
        /// set directly.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }

    }
}
