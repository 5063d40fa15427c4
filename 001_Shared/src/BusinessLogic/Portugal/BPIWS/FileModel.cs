using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.OleDb;
using System.ServiceModel;

namespace Shared.BusinessLogic.Portugal.BPIWS
{
    /// <summary>
    /// File upload sent to the web service. Only members marked DataMember go over the wire.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Fichero
    {
        [DataMember]
        public long PedidoID { get; set; }
        [DataMember]
        public string Observacion { get; set; }
        [DataMember]
        public int ColaboradorID { get; set; }
        /// <summary>
        /// Typed as object, so whatever is assigned here must be something the serializer can
        /// handle.
        /// </summary>
        [DataMember]
        public object FicheroSeleccionado { get; set; }
        [DataMember]
        public int SubtipoDocumentoID { get; set; }
    }

    /// <summary>
    /// Marked Serializable without DataContract, so all public properties are serialized.
    /// </summary>
    [Serializable]
    public class Colaborador
    {
        public int ID { get; set; }

        public string Nombre { get; set; }

        public string Estado { get; set; }

        public string Funcion { get; set; }

        /// <summary>
        /// Nullable because a staff member may have no IdDespacho.
        /// </summary>
        public int? IdDespacho { get; set; }
    }

    /// <summary>
    /// Record of a contact made with the client about a request. It has no serialization
    /// attributes.
    /// </summary>
    public class Contacto
    {
        /// <summary>
        /// Colaborador que realizo el contacto
        /// </summary>
        public int Colaborador { get; set; }
        /// <summary>
        /// Fecha agendamiento --> Fecha de proximo contacto
        /// </summary>
        public DateTime? DataAgendamento { get; set; }
        /// <summary>
        /// Fecha de realizacion del contacto con el cliente
        /// </summary>
        public DateTime Data { get; set; }
        /// <summary>
        /// Pedido al que pertenece
        /// </summary>
        public int PedidoID { get; set; }
        /// <summary>
        /// Numero de contacto
        /// </summary>
        public string NumeroContacto { get; set; }
        /// <summary>
        /// Aggregado
        /// </summary>
        public string Observacion { get; set; }
        /// <summary>
        /// Tipo de contacto IPC:1|OUTROS:2
        /// </summary>
        public int TipoContacto { get; set; }
        /// <summary>
        /// Tipo de interlocutor
        /// </summary>
        public int TipoInterlocutor { get; set; }
        /// <summary>
        /// No meaning or range is set by this class.
        /// </summary>
        public int TentativaContacto { get; set; }
    }

    public class Documento
    {
        /// <summary>
        ///  0 rojo, 1 verde, 2 amarillo, 3 naranja, 4 azul   
        /// </summary>
        public string Comentario { get; set; }
        /// <summary>
        /// 0 nada, 1 ip,2 ib,3 ir
        /// </summary>
        public int Tipo { get; set; }
    }

    public class DocumentosDetalle
    {
        public string Canal { get; set; }

        public DateTime Fecha { get; set; }

        public string Descripcion { get; set; }

        public long DocumentoID { get; set; }

        /// <summary>
        /// Nullable, so the value may be unset rather than true or false.
        /// </summary>
        public bool? EntregaConfirmada { get; set; }

        public bool? ExtraRecibido { get; set; }

        public int CodigoSubTipoDocumento { get; set; }

        public string DescripcionSubTipoDocumento { get; set; }

        public int CodigoTipoOrigen { get; set; }

        public string DescripcionTipoOrigen { get; set; }
    }

    /// <summary>
    /// One received-documents record for a request and an office. ListaDocumentos is not
    /// initialized and stays null until it is assigned.
    /// </summary>
    public class DocumentosRecibidos
    {
        public string Orgao { get; set; }

        public string CodOrgao { get; set; }

        public int Pedido { get; set; }

        public string Observacion { get; set; }

        public int Colaborador { get; set; }

        public List<Documento> ListaDocumentos { get; set; }

        public string NomeRecibido { get; set; }
    }

    /// <summary>
    /// One entry in the list of files attached to a process. Each code has a matching description
    /// field, such as CodSituacion with DesSituacion.
    /// </summary>
    public class FicherosProcesoLista
    {
        public string NombreFichero { get; set; }

        public long ID { get; set; }

        public string Canal { get; set; }

        public int CodSituacion { get; set; }

        public DateTime Fecha { get; set; }

        public string Extension { get; set; }

        public int Categoria { get; set; }

        public int Origen { get; set; }

        public string DesSituacion { get; set; }

        public string DesOrigen { get; set; }

        public string DesCategoria { get; set; }
    }

    /// <summary>
    /// Clase para representar las finalidades de escritura mostradas en el portal
    /// </summary>
    public class FinalidadeEscrituraLista
    {
        public long PedidoFinalidadeID { get; set; }

        /// <summary>
        /// Stored as a double, so monetary amounts are subject to binary rounding.
        /// </summary>
        public double Valor { get; set; }

        public string Finalidade { get; set; }

        /// <summary>
        /// Id de la quitacion (para ser llamado por el WS de validacion de la quitacion)
        /// </summary>
        public long QuitacaoID { get; set; }

        /// <summary>
        /// Id de la minuta (para ser llamado por el WS de validacion de la minuta)
        /// </summary>
        public long MinutaID { get; set; }

    }
}
