/*
 * Holds a TarifaZonaNotaria header as plain values: ids for Acto, ZonaNotaria, ImpuestoAplicable
 * and UnidadOperativa, their display strings, a validity range and the child tariff lines. Scalar
 * properties are tagged with DataTableColumnAssignation for column mapping. LineasTarifa has no
 * such tag and holds EntTarifaLineaZonaNotariaModel items. The validity dates are also exposed
 * through IVigenciaModel by explicit implementations that read the same backing fields.
 */
using System;
using System.Collections.Generic;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Generic.Interfaces; 

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Summary description for EntTarifaZonaNotariaModel
    /// </summary>
    /// 

    [Serializable]
    [DataContract]
    public class EntTarifaZonaNotariaModel : IVigenciaModel, IDocumentacion
    {
        private int _Id = 0;
        private int _IdActo = 0;
        private int _IdZonaNotaria = 0;
        private int _IdImpuestoAplicable = 0;
        /// <summary>
        /// Both validity bounds default to DateTime.MinValue, so an unset VigenciaHasta equals an
        /// unset VigenciaDesde.
        /// </summary>
        private DateTime _VigenciaDesde = DateTime.MinValue;
        private DateTime _VigenciaHasta = DateTime.MinValue;
        /// <summary>
        /// Name strings default to empty rather than null.
        /// </summary>
        private string _Acto = "";
        private string _ZonaNotaria = "";
        private string _ImpuestoAplicable = "";
        /// <summary>
        /// ImpuestoAplicableTipo is a double, unlike the decimal amounts in the tariff lines.
        /// </summary>
        private double _ImpuestoAplicableTipo = 0;
        /// <summary>
        /// IdUnidadOperativa is the only nullable id and starts as null, while the other ids start
        /// at 0.
        /// </summary>
        private int? _IdUnidadOperativa = null;
        private string _UnidadOperativa = "";
        /// <summary>
        /// LineasTarifa starts as an empty list, but its setter accepts any list, including null.
        /// </summary>
        private List<EntTarifaLineaZonaNotariaModel> _LineasTarifa = new List<EntTarifaLineaZonaNotariaModel>();
        

        public EntTarifaZonaNotariaModel()
        {

        }



        [DataTableColumnAssignation("Id")]
        [DataMember]
        public int Id { get { return _Id;} set { _Id = value;} } 
        
        [DataTableColumnAssignation("IdActo")]
        [DataMember]
        public int IdActo { get { return _IdActo;} set { _IdActo = value;} } 
        
        [DataTableColumnAssignation("IdZonaNotaria")]
        [DataMember]
        public int IdZonaNotaria { get { return _IdZonaNotaria;} set { _IdZonaNotaria = value;} } 
        
        [DataTableColumnAssignation("IdImpuestoAplicable")]
        [DataMember]
        public int IdImpuestoAplicable { get { return _IdImpuestoAplicable;} set { _IdImpuestoAplicable = value;} } 
        
        [DataTableColumnAssignation("VigenciaDesde")]
        [DataMember]
        public DateTime VigenciaDesde { get { return _VigenciaDesde;} set { _VigenciaDesde = value;} } 
        
        [DataTableColumnAssignation("VigenciaHasta")]
        [DataMember]
        public DateTime VigenciaHasta { get { return _VigenciaHasta;} set { _VigenciaHasta = value;} } 
        
        [DataTableColumnAssignation("Acto")]
        [DataMember]
        public string Acto { get { return _Acto;} set { _Acto = value;} } 
        
        [DataTableColumnAssignation("ZonaNotaria")]
        [DataMember]
        public string ZonaNotaria { get { return _ZonaNotaria;} set { _ZonaNotaria = value;} } 
        
        [DataTableColumnAssignation("ImpuestoAplicable")]
        [DataMember]
        public string ImpuestoAplicable { get { return _ImpuestoAplicable;} set { _ImpuestoAplicable = value;} } 
        
        /// <summary>
        /// This property reads from the column TipoImpuestoAplicable, the one case here where the
        /// column name differs from the property name.
        /// </summary>
        [DataTableColumnAssignation("TipoImpuestoAplicable")]
        [DataMember]
        public double ImpuestoAplicableTipo { get { return _ImpuestoAplicableTipo;} set { _ImpuestoAplicableTipo = value;} }

        /// <summary>
        /// LineasTarifa has no DataTableColumnAssignation, so it is tied to no column and keeps its
        /// empty list unless assigned.
        /// </summary>
        [DataMember]
        public List<EntTarifaLineaZonaNotariaModel> LineasTarifa { get { return _LineasTarifa; } set { _LineasTarifa = value; } }
              
        
        [DataTableColumnAssignation("IdUnidadOperativa")]
        [DataMember]
        public int? IdUnidadOperativa { get { return _IdUnidadOperativa;} set { _IdUnidadOperativa = value;} } 
        
        [DataTableColumnAssignation("UnidadOperativa")]
        [DataMember]
        public string UnidadOperativa { get { return _UnidadOperativa;} set { _UnidadOperativa = value;} }

        /// <summary>
        /// As an explicit implementation, this is visible only through IVigenciaModel and is
        /// read-only there. It returns the same field as VigenciaDesde, so setting VigenciaDesde
        /// also changes it.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaDesde
        {
            get { return _VigenciaDesde; }
        }

        /// <summary>
        /// In the same way, this mirrors the VigenciaHasta backing field.
        /// </summary>
        DateTime IVigenciaModel.FechaVigenciaHasta
        {
            get { return _VigenciaHasta; }
        }
    }
}
