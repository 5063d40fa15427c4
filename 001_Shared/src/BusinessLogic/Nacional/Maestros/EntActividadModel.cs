/*
 * Plain data carrier for one activity row, not derived from GenericModel. Each property marked
 * with DataTableColumnAssignation names the column it maps to, including the PRONOMBRE, EMPNOMBRE
 * and DOCDESCRI name columns of other tables. Anterior, SiguienteOK, SiguienteKO and
 * ActividadUsuario name no column and have to be set separately. DataMember marks every property
 * for data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;
using Shared.Utiles;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// With [DataContract], DataContractSerializer creates instances without running constructors
    /// or field initializers. The "", 0 and empty-list defaults below therefore hold only for
    /// instances built with new; a reference member missing from the payload comes back as null.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntActividadModel
    {
        public EntActividadModel()
        {

        }

        /// <summary>
        /// Integer codes default to 0, which cannot be told apart from a stored 0. Plazo is the
        /// only nullable member.
        /// </summary>
        private int _Codigo = 0;

        [DataMember()]
        [DataTableColumnAssignation("ACTCODIGO")]
        public int Codigo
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
        
        /// <summary>
        /// CodigoAnterior, CodigoSiguienteOK and CodigoSiguienteKO are integer codes mapped to
        /// ACTCODANT, ACTCODSIG and ACTCODSKO. Their string counterparts Anterior, SiguienteOK and
        /// SiguienteKO further down have no column mapping.
        /// </summary>
        private int _CodigoAnterior = 0;
        
        [DataMember()]
        [DataTableColumnAssignation("ACTCODANT")]
        public int CodigoAnterior
        {
            get
            {
                return _CodigoAnterior;
            }
            set
            {
                _CodigoAnterior = value;
            }
        }
        
        private int _CodigoSiguienteOK = 0;
        
        [DataMember()]
        [DataTableColumnAssignation("ACTCODSIG")]
        public int CodigoSiguienteOK
        {
            get
            {
                return _CodigoSiguienteOK;
            }
            set
            {
                _CodigoSiguienteOK = value;
            }
        }
        
        private int _CodigoSiguienteKO = 0;
        
        [DataMember()]
        [DataTableColumnAssignation("ACTCODSKO")]
        public int CodigoSiguienteKO
        {
            get
            {
                return _CodigoSiguienteKO;
            }
            set
            {
                _CodigoSiguienteKO = value;
            }
        }
        
        private int _CodigoEmpresa = 0;
        
        [DataMember()]
        [DataTableColumnAssignation("ACTCODEMP")]
        public int CodigoEmpresa
        {
            get
            {
                return _CodigoEmpresa;
            }
            set
            {
                _CodigoEmpresa = value;
            }
        }
        
        private int _CodigoProcedencia = 0;
        
        [DataMember()]
        [DataTableColumnAssignation("ACTCODPRO")]
        public int CodigoProcedencia
        {
            get
            {
                return _CodigoProcedencia;
            }
            set
            {
                _CodigoProcedencia = value;
            }
        }
        
        private string _Nombre = "";
        
        [DataMember()]
        [DataTableColumnAssignation("ACTNOMBRE")]
        public string Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }
        
        private string _Referencia = "";
        
        [DataMember()]
        [DataTableColumnAssignation("ACTREFERE")]
        public string Referencia
        {
            get
            {
                return _Referencia;
            }
            set
            {
                _Referencia = value;
            }
        }

        /// <summary>
        /// Procedencia and Empresa map to PRONOMBRE and EMPNOMBRE, the name columns of the tables
        /// that EntActividadRequest relates to DGTACTIVI. They only have values when the row source
        /// includes those columns.
        /// </summary>
        private string _Procedencia = "";
        [DataMember()]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get
            {
                return _Procedencia;
            }
            set
            {
                _Procedencia = value;
            }
        }

        private string _Empresa = "";
        [DataMember()]
        [DataTableColumnAssignation("EMPNOMBRE")]
        public string Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                _Empresa = value;
            }
        }

        /// <summary>
        /// Neither this property nor SiguienteOK or SiguienteKO has a DataTableColumnAssignation.
        /// Any assignment driven by that attribute passes them by, leaving "" until code sets them.
        /// </summary>
        private string _Anterior = "";

        [DataMember()]
        public string Anterior
        {
            get
            {
                return _Anterior;
            }
            set
            {
                _Anterior = value;
            }
        }
        
        private string _SiguienteOK = "";
        
        [DataMember()]
        public string SiguienteOK
        {
            get
            {
                return _SiguienteOK;
            }
            set
            {
                _SiguienteOK = value;
            }
        }
        
        private string _SiguienteKO = "";
        
        [DataMember()]
        public string SiguienteKO
        {
            get
            {
                return _SiguienteKO;
            }
            set
            {
                _SiguienteKO = value;
            }
        }
        
        private int _TipoDocumento = 0;
        
        [DataMember()]
        [DataTableColumnAssignation("ACTTIPDOC")]
        public int TipoDocumento
        {
            get
            {
                return _TipoDocumento;
            }
            set
            {
                _TipoDocumento = value;
            }
        }
        
        /// <summary>
        /// DOCDESCRI belongs to DGTDOCUMT, the table EntActividadRequest joins on ACTTIPDOC, so it
        /// pairs with TipoDocumento above.
        /// </summary>
        private string _DescripcionDocumento = "";
        
        [DataMember()]
        [DataTableColumnAssignation("DOCDESCRI")]
        public string DescripcionDocumento
        {
            get
            {
                return _DescripcionDocumento;
            }
            set
            {
                _DescripcionDocumento = value;
            }
        }

        /// <summary>
        /// Starts as an empty list so callers can Add without a null check. However, the setter
        /// accepts null and deserialization can also leave it null. It has no column mapping.
        /// </summary>
        private List<EntActividadDelegacionUsuarioModel> _ActividadUsuario = new List<EntActividadDelegacionUsuarioModel>();

        [DataMember()]
        public List<EntActividadDelegacionUsuarioModel> ActividadUsuario
        {
            get
            {
                return _ActividadUsuario;
            }
            set
            {
                _ActividadUsuario = value;
            }
        }

        /// <summary>
        /// Nullable so that a missing ACT_PLAZO value can be told apart from a Plazo of 0.
        /// </summary>
        private int? _Plazo = null;

        [DataMember()]
        [DataTableColumnAssignation("ACT_PLAZO")]
        public int? Plazo
        {
            get
            {
                return _Plazo;
            }
            set
            {
                _Plazo = value;
            }
        }

        /// <summary>
        /// Maps to ACTCONDIC; the request counterpart caps it with a length validator of 100.
        /// </summary>
        private string _Condicionante = "";

        [DataMember()]
        [DataTableColumnAssignation("ACTCONDIC")]
        public string Condicionante
        {
            get
            {
                return _Condicionante;
            }
            set
            {
                _Condicionante = value;
            }
        }
    }
}
