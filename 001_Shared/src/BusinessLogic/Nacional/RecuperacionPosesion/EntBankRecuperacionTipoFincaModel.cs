/*
 * Describes tipo de finca entries of table DGTRECTIF in two shapes that share the column names
 * RTFCODIGO, RTFDESCRI, RTFNATFIN and RTFINVICA. The model has column-tagged properties, and the
 * request, a GenericModel, has Field descriptors. Each shape also carries a list of its matching
 * procedencia counterparts, models in the model and requests in the request. The request
 * constructor adds nothing to RelationList, so only DGTRECTIF columns are described.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Shared.Tipos.Inmuebles;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
#region Model

    /// <summary>
    /// Modelo para los tipos de finca
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntRecuperacionTipoFincaModel
    {
        private int _Codigo = 0;
        private string _Descripcion = "";     
        /// <summary>
        /// Held as int, while the request describes RTFNATFIN with the type TipoNaturalezaFinca.
        /// </summary>
        private int _NaturalezaFinca = 0;
        private int _VICA = 0;   
        /// <summary>
        /// Starts as an empty list, so a new model never returns null here unless null is assigned
        /// through the setter. Unlike the scalar properties, it has no column attribute.
        /// </summary>
        List<EntProcedenciaRecuperacionTipoFincaModel> _ProcedenciasRecuperacionTipoFinca = new List<EntProcedenciaRecuperacionTipoFincaModel>();    
       
        /// <summary>
        /// Constructor por defecto
        /// </summary>   
        public EntRecuperacionTipoFincaModel()
        {
        }
        [DataTableColumnAssignation("RTFCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        [DataTableColumnAssignation("RTFDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }  
        [DataMember]
        public List<EntProcedenciaRecuperacionTipoFincaModel> ProcedenciasRecuperacionTipoFinca
        {
            get { return _ProcedenciasRecuperacionTipoFinca; }
            set { _ProcedenciasRecuperacionTipoFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("RTFNATFIN")]
        public int  NaturalezaFinca
        {
            get { return _NaturalezaFinca; }
            set { _NaturalezaFinca = value; }
        }
        [DataMember]
        [DataTableColumnAssignation("RTFINVICA")]
        public int VICA
        {
            get { return _VICA; }
            set { _VICA = value; }
        }
       

    }
    #endregion

    [Serializable]
    [DataContract]
    public class EntRecuperacionTipoFincaRequest : GenericModel
    {
        /// <summary>
        /// Codigo is the only field here whose four boolean arguments are all true.
        /// </summary>
        private Field _Codigo = new Field("RTFCODIGO", System.Data.DbType.Int32, TipoTablaBD.DGTRECTIF, "Código", true, true, true, true,false,false);
        private Field _Descripcion = new Field("RTFDESCRI", System.Data.DbType.String, TipoTablaBD.DGTRECTIF, "Descripción", false, false, false, true);
        /// <summary>
        /// In its trailing arguments it passes typeof(TipoNaturalezaFinca) and null, where Codigo
        /// and VICA pass false, false.
        /// </summary>
        private Field _NaturalezaFinca = new Field("RTFNATFIN", System.Data.DbType.Int32, TipoTablaBD.DGTRECTIF, "NaturalezaFinca", false, false, false, false, typeof(TipoNaturalezaFinca), null);
        private Field _VICA = new Field("RTFINVICA", System.Data.DbType.Int32, TipoTablaBD.DGTRECTIF, "VICA", false, false, false, false, false, false);
        /// <summary>
        /// A plain list of nested requests, started empty, kept outside the Field descriptors.
        /// </summary>
        private List<EntProcedenciaRecuperacionTipoFincaRequest> _ProcedenciasRecuperacionTipoFinca = new List<EntProcedenciaRecuperacionTipoFincaRequest>();
      
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public EntRecuperacionTipoFincaRequest()
        {
           

        }

        #region Propiedades
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        
        /// <summary>
        /// Descripcion is required and capped at 100 characters.
        /// </summary>
        [DataMember]
        [Generic.Validation.RequiredFieldValidator]
        [Generic.Validation.StringLengthValidator(100)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        /// <summary>
        /// NaturalezaFinca is required and numeric, whereas VICA carries no validator.
        /// </summary>
        [DataMember]
        [Generic.Validation.IsNumericValidator]
        [Generic.Validation.RequiredFieldValidator]
        public Field NaturalezaFinca
        {
            get { return _NaturalezaFinca; }
            set { _NaturalezaFinca = value; }
        }  
        [DataMember]
        public Field VICA
        {
            get { return _VICA; }
            set { _VICA = value; }
        }
        [DataMember]
        public List<EntProcedenciaRecuperacionTipoFincaRequest> ProcedenciasRecuperacionTipoFinca
        {
            get { return _ProcedenciasRecuperacionTipoFinca; }
            set { _ProcedenciasRecuperacionTipoFinca = value; }
        }
        #endregion
    }

} 
