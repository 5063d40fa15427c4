/*
 * Groups eight public header fields in a value type: Tipo_Entidad and Codigo_Entidad values, two
 * ServiceCorpme types, an int and three strings.
 */
#pragma warning disable 1591

namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme {

    public struct DatosCabecera {
        
        public Tipo_Entidad Tipo_Entidad;
        
        public ServiceCorpme.CorpmeeDocTipo_Mensaje Tipo_Mensaje;
        
        public Codigo_Entidad Codigo_Entidad;
        
        public string Id_Tramite;
        
        public ServiceCorpme.CorpmeeDocTipo_Registro Tipo_Registro;
        
        public int Codigo_Registro;
        
        public string Canal;
        
        public string version;
    }
}
