/*
 * Declares eight Field objects on top of GenericModel, each pairing a column key with a DbType, a
 * label and flag arguments. Four are Int32, one is DateTime and three are String. Each is created
 * by a field initializer and exposed through a [DataMember] property whose setter swaps the whole
 * Field.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Runtime.Serialization;
using Shared.BusinessLogic.Comun;
using Shared.Tipos;
using System.Data;
using Generic.Connector;
using Generic.Utiles;

namespace Shared.BusinessLogic.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntAuditoriaEstadosGestionRequest : GenericModel
    {
        /// <summary>
        /// Unlike the other Int32 fields, this one passes typeof(TipoDelegacion) with a null
        /// TipoBusqueda. The next three pass null for the type, a TipoBusqueda value and one more
        /// flag.
        /// </summary>
        private Field _Delegacion = new Field("CODDEL", System.Data.DbType.Int32, "", "Código Delegación", false, false, false, false, typeof(TipoDelegacion), null);
        private Field _CodigoProcedencia = new Field("CODPROC", System.Data.DbType.Int32, "", "Código Procedencia", false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble, false);
        private Field _CodigoGrupoServicioProcedencia = new Field("CODGSP", System.Data.DbType.Int32, "", "Código Grupo Servicio Procedencia", false, false, false, false, null, TipoBusqueda.GrupoServicioProcedencia, false);
        private Field _CodigoEstado = new Field("CODEST", System.Data.DbType.Int32, "", "Código Estado", false, false, false, false, null, TipoBusqueda.EstadoGestion, false);
        /// <summary>
        /// The DateTime field uses the shortest constructor form here, with four flags and no type
        /// or TipoBusqueda argument.
        /// </summary>
        private Field _Fecha = new Field("FECHA", System.Data.DbType.DateTime, "", "Fecha", false, false, false, false);
        private Field _Servicio = new Field("SER", System.Data.DbType.String, "", "Servicio", false, false, false, false, false, false);
        private Field _Procedencia = new Field("PROC", System.Data.DbType.String, "", "Procedencia", false, false, false, false, false, false);
        private Field _Estado = new Field("EST", System.Data.DbType.String, "", "Estado", false, false, false, false, false, false);

        /// <summary>
        /// Field initializers run before the base constructor, so all eight Field objects already
        /// exist when GenericModel's constructor executes.
        /// </summary>
        public EntAuditoriaEstadosGestionRequest() : base() { }

        [DataMember]
        public Field Delegacion { get => _Delegacion; set => _Delegacion = value; }

        [DataMember]
        public Field CodigoProcedencia { get => _CodigoProcedencia; set => _CodigoProcedencia = value; }

        [DataMember]
        public Field CodigoGrupoServicioProcedencia { get => _CodigoGrupoServicioProcedencia; set => _CodigoGrupoServicioProcedencia = value; }

        [DataMember]
        public Field CodigoEstado { get => _CodigoEstado; set => _CodigoEstado = value; }
        
        
        [DataMember]
        public Field Fecha { get => _Fecha; set => _Fecha = value; }

        [DataMember]
        public Field Servicio { get => _Servicio; set => _Servicio = value; }

        [DataMember]
        public Field Procedencia { get => _Procedencia; set => _Procedencia = value; }

        [DataMember]
        public Field Estado { get => _Estado; set => _Estado = value; }
    }
}
