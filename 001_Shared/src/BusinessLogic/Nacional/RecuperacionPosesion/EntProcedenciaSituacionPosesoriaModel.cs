/*
 * Holds one row linking a procedencia to a situación posesoria as a serializable data contract,
 * with each mapped property tagged with its column code. These are the PSP columns of the link row
 * plus PRONOMBRE and SIPDESCRI from other tables. Names and codes mirror
 * EntProcedenciaSituacionPosesoriaRequest. Unfilled ints read 0 and unfilled strings read as empty
 * text.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Shared.BusinessLogic.Nacional.RecuperacionPosesion
{
    [Serializable]
    [DataContract]
    public class EntProcedenciaSituacionPosesoriaModel
    {
        /// <summary>
        /// Backing field for the PSPCODIGO key, whose property comes after the other mapped ones.
        /// </summary>
        private int _Codigo = 0;//PSPCODIGO

        private int _CodigoProcedencia = 0; //PSPCODPRO
        /// <summary>
        /// The attribute order here differs from the other properties; C# gives that order no
        /// meaning.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PSPCODPRO")]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        private int _CodigoSituacionPosesoria = 0;//PSPCODSIP
        [DataTableColumnAssignation("PSPCODSIP")]
        [DataMember]
        public int CodigoSituacionPosesoria
        {
            get { return _CodigoSituacionPosesoria; }
            set { _CodigoSituacionPosesoria = value; }
        }

        private string _Procedencia = ""; //PRONOMBRE
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        private string _SituacionPosesoria = "";//SIPDESCRI
        [DataTableColumnAssignation("SIPDESCRI")]
        [DataMember]
        public string SituacionPosesoria
        {
            get { return _SituacionPosesoria; }
            set { _SituacionPosesoria = value; }
        }
        /// <summary>
        /// The request's validator limits PSPREFEXT to 15 characters; nothing in this class
        /// enforces that limit.
        /// </summary>
        private string _ReferenciaExterna = "";//PSPREFEXT
        [DataTableColumnAssignation("PSPREFEXT")]
        [DataMember]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }

        [DataTableColumnAssignation("PSPCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The only property without a column tag.
        /// </summary>
        bool _Multiseleccion = false;
        [DataMember]
        public bool MultiSeleccion
        {
            get { return _Multiseleccion; }
            set { _Multiseleccion = value; }
        }
        
        
    }
}
