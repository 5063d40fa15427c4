/*
 * Data-contract row for a report type assigned to a service group. It combines the assignment's
 * own columns with the report type's name, report kind, format and template. Its parameter rows
 * sit in a child list of EntServicioTipoInformeParametrosModel. The column tags match the Fields
 * of EntServicioTipoInformeRequest, where the TIN-prefixed columns come from the joined
 * report-type table DGTINMTIN. The child list is the only property without a column tag.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using System.ServiceModel;

using Generic.Validation;
using Generic.ModeledBusiness;

using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntServicioTipoInformeModel
    {
        #region Variables
        private int _Codigo = 0;
        private int _CodigoGrupoServicioProcedencia = 0;
        private int _CodigoTipoInforme = 0;
        /// <summary>
        /// Obligatorio is held as an int, while the matching request Field is declared Int16.
        /// Formato follows the same pattern.
        /// </summary>
        private int _Obligatorio = 0;
        private string _TipoInforme = "";
        private string _TipoReport = "";
        private int _Formato = 0;
        private string _Plantilla = "";
        /// <summary>
        /// Starts as an empty list, so items can be added to a new instance straight away. The
        /// DataContract serializer skips this initializer, and the setter accepts any list,
        /// including null, so a deserialized or reassigned instance may hold null here.
        /// </summary>
        private List<EntServicioTipoInformeParametrosModel> _ServicioTipoInformeParametros = new List<EntServicioTipoInformeParametrosModel>();
        #endregion
        /// <summary>
        /// All defaults come from the field initializers, and the constructor adds nothing to them.
        /// </summary>
        public EntServicioTipoInformeModel()
        {
           
        }

        #region Properties

   
        [DataMember]
        [DataTableColumnAssignation("STICODIGO")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("STICODGSP")]
        public int CodigoGrupoServicioProcedencia
        {
            get { return _CodigoGrupoServicioProcedencia; }
            set { _CodigoGrupoServicioProcedencia = value; }
        }
        [DataTableColumnAssignation("STICODTIN")]
        [DataMember]
        public int CodigoTipoInforme
        {
            get { return _CodigoTipoInforme; }
            set { _CodigoTipoInforme = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("STIOBLIGA")]
        public int Obligatorio
        {
            get { return _Obligatorio; }
            set { _Obligatorio = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("TINNOMBRE")]
        public string TipoInforme
        {
            get { return _TipoInforme; }
            set { _TipoInforme = value; }
        }
        /// <summary>
        /// Has no column tag, unlike every other property, so it is not tied to a column of the
        /// report-type row.
        /// </summary>
        [DataMember]
        public List<EntServicioTipoInformeParametrosModel> ServicioTipoInformeParametros
        {
            get { return _ServicioTipoInformeParametros; }
            set { _ServicioTipoInformeParametros = value; }
        }

        [DataTableColumnAssignation("TINTIPINF")]
        [DataMember]
        public string TipoReport
        {
            get { return _TipoReport; }
            set { _TipoReport = value; }
        }
        [DataTableColumnAssignation("TINFORMAT")]
        [DataMember]
        public int Formato
        {
            get { return _Formato; }
            set { _Formato = value; }
        }

        [DataMember]
        [DataTableColumnAssignation("TINPLANTI")]
        public string Plantilla
        {
            get { return _Plantilla; }
            set { _Plantilla = value; }
        }
        #endregion
    }

}
