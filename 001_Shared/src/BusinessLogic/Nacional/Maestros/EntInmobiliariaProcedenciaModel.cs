/*
 * Ties one integer code to another through CodigoInmobiliaria and CodigoProcedencia, and carries a
 * display name for each. It uses the same data-contract pattern of private fields behind
 * properties, with 0 or empty-string defaults.
 */
using System.Runtime.Serialization;
using Shared.Tipos;
using Generic.ModeledBusiness;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntInmobiliariaProcedenciaModel 
    {
        #region Atributos internos
        int _Codigo = 0;
        int _CodigoInmobiliaria = 0;
        int _CodigoProcedencia = 0;
        string _Procedencia = "";
        string _Inmobiliaria = "";
        #endregion
        public EntInmobiliariaProcedenciaModel()
            : base()
        {
        }

        #region Propiedades

        [DataMember]
        [DataTableColumnAssignation("INPCODINT")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INPCODINM")]
        public int CodigoInmobiliaria
        {
            get { return _CodigoInmobiliaria; }
            set { _CodigoInmobiliaria = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INPCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// The column strings PRONOMBRE and INMNOMBRE are the same ones EntInmobiliariaModel
        /// assigns to Provincia and Nombre. Renaming either string in one class will not change it
        /// in the other.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRONOMBRE")]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("INMNOMBRE")]
        public string Inmobiliaria
        {
            get { return _Inmobiliaria; }
            set { _Inmobiliaria = value; }
        }
        #endregion



    }
}
