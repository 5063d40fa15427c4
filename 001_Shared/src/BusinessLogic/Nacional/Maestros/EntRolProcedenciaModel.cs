using System;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    /// <summary>
    /// Clase que represente al modelo de datos de la tabla DGTRolPro
    /// </summary>
    [DataContract, Serializable]
    public class EntRolProcedenciaModel
    {
        /// <summary>
        /// The ROP* columns come from DGTRolPro itself, while Rol and Procedencia are read from
        /// GRUNOMBRE and PRONOMBRE, which that table's prefix does not match.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoRol = 0;
        private int _CodigoProcedencia = 0;
        private string _Rol = "";
        private string _Procedencia = "";
        /// <summary>
        /// Constructor
        /// </summary>
        public EntRolProcedenciaModel()
        {
        }

        /// <summary>
        /// Código 
        /// </summary>
        [DataTableColumnAssignationAttribute("ROPCODIGO")]
        [DataMember]
        public int Codigo 
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Código Rol
        /// </summary>
        [DataTableColumnAssignationAttribute("ROPCODROL")]
        [DataMember]
        public int CodigoRol
        {
            get { return _CodigoRol; }
            set { _CodigoRol = value; }
        }

        /// <summary>
        /// Código Procedencia
        /// </summary>
        [DataTableColumnAssignationAttribute("ROPCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
      
        /// <summary>
        /// Propiedad Rol del Usuario
        /// </summary>
        [DataTableColumnAssignationAttribute("GRUNOMBRE")]
        [DataMember]
        public string Rol
        {
            get { return _Rol; }
            set { _Rol = value; }
        }
        
        /// <summary>
        /// Nombre de la Procedencia
        /// </summary>
        [DataTableColumnAssignationAttribute("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
     
    }
}
