/*
 * Holds one DGTINMTAP row plus the PRONOMBRE of its procedencia as plain serializable data. Each
 * property has a DataMember and is tagged with its column name. PRONOMBRE is the alias produced by
 * EntTipoAperturaRequest's Procedencia expression.
 */
#pragma warning disable CS0067
namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    using System;
    using System.Runtime.Serialization;
    using Generic.ModeledBusiness;
    using Generic.ModeledService;

    [Serializable]
    [DataContract]
    public class EntTipoAperturaModel
    {
        private int _Codigo = 0;
        /// <summary>
        /// Holds TAPCODPRO, the code matched against DGTPROCED.PROCODIGO in the request's join.
        /// </summary>
        private int _CodigoProcedencia = 0;
        private string _Nombre = "";
        private string _ReferenciaExterna = "";
        private string _Procedencia = "";

        public EntTipoAperturaModel()
        {
        }

        [DataTableColumnAssignation("TAPCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("TAPCODPRO")]
        [DataMember]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }
        /// <summary>
        /// Stays empty unless the join to DGTPROCED returns a name.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        [DataTableColumnAssignation("TAPNOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// The request caps this value at 15 characters.
        /// </summary>
        [DataTableColumnAssignation("TAPREFEXT")]
        [DataMember]
        public string ReferenciaExterna
        {
            get { return _ReferenciaExterna; }
            set { _ReferenciaExterna = value; }
        }
    }
}
#pragma warning restore CS0067
