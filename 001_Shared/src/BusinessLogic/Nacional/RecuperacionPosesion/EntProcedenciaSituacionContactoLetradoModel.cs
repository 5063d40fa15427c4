/*
 * Carries one link between a procedencia and a situación de contacto con letrado as plain values,
 * with both codes and their descriptive names. DataTableColumnAssignation names the column for
 * every property except MultiSeleccion. Integer properties start at 0 and strings start empty.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [DataContract]
    [Serializable]
    public class EntProcedenciaSituacionContactoLetradoModel
    {
        /// <summary>
        /// The codes start at 0 and the texts start at "", so a property that was never assigned
        /// reads as 0 or an empty string instead of null.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoProcedencia = 0;
        private int _CodigoSituacionContactoLetrado = 0;
        private string _Procedencia = "";
        private string _SituacionContactoLetrado = "";
        private bool _Multiseleccion = false;
        public EntProcedenciaSituacionContactoLetradoModel()
        {
        }
        /// <summary>
        /// The PSL column names match those declared for table DGTPROSLE by
        /// EntProcedenciaSituacionContactoLetradoRequest.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSLCODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PSLCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("PSLCODSLE")]
        public int CodigoSituacionContactoLetrado
        {
            get { return _CodigoSituacionContactoLetrado; }
            set { _CodigoSituacionContactoLetrado = value; }
        }
        /// <summary>
        /// PRONOMBRE and SLEDESCRI are the names that the request class joins in from DGTPROCED and
        /// DGTSITLET.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("SLEDESCRI")]
        public string SituacionContactoLetrado
        {
            get { return _SituacionContactoLetrado; }
            set { _SituacionContactoLetrado = value; }
        }

        /// <summary>
        /// This property has no column attribute, unlike all the others, so no column is named for
        /// it. It defaults to false until it is set.
        /// </summary>
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }

    }
}
