/*
 * Holds one EntEmpresaSubDepartamento row as plain typed values. Each property carries a
 * DataTableColumnAssignation attribute whose column string matches the first argument of a Field
 * in EntEmpresaSubDepartamentoRequest, for example ESDCODIGO in both. Each property also carries
 * DataMember, which puts it in the data contract. Most columns come from table INTEMPSDE. The last
 * two properties use columns that the request declares on table DGTSERVIC.
 */
using Generic;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntEmpresaSubDepartamentoModel
    {
        /// <summary>
        /// The integer codes default to 0, so any code that was never assigned reads as 0.
        /// </summary>
        private int _Codigo = 0;
        private int _CodigoEmpresaDepartamento = 0;
        private int _CodigoSubDepartamento = 0;
        private int _CodigoTipoServicio = 0;
        /// <summary>
        /// Strings start empty rather than null, so an unset text property reads as "" until a
        /// setter assigns something else.
        /// </summary>
        private string _Descripcion = "";
        /// <summary>
        /// Both audit dates start at DateTime.MinValue, so an unset date reads as that value rather
        /// than as a real date.
        /// </summary>
        private DateTime _FechaAltaElemento = DateTime.MinValue;
        private DateTime _FechaModificacionElemento = DateTime.MinValue;
        private string _UsuarioModificacion = "";
        /// <summary>
        /// These two fields back the DGTSERVIC columns, not the ESD-prefixed ones.
        /// </summary>
        private string _TipoServicio = "";
        private string _ValorServicio = "";

        public EntEmpresaSubDepartamentoModel() { }

        [Generic.ModeledBusiness.DataTableColumnAssignation("ESDCODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("ESDCODEDP")]
        [DataMember]
        public int CodigoEmpresaDepartamento
        {
            get { return _CodigoEmpresaDepartamento; }
            set { _CodigoEmpresaDepartamento = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("ESDCODSDE")]
        [DataMember]
        public int CodigoSubDepartamento
        {
            get { return _CodigoSubDepartamento; }
            set { _CodigoSubDepartamento = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("ESDTIPSER")]
        [DataMember]
        public int CodigoTipoServicio
        {
            get { return _CodigoTipoServicio; }
            set { _CodigoTipoServicio = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("ESDDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("ESDALTABD")]
        [DataMember]
        public DateTime FechaAltaElemento
        {
            get { return _FechaAltaElemento; }
            set { _FechaAltaElemento = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("ESDMODBD")]
        [DataMember]
        public DateTime FechaModificacionElemento
        {
            get { return _FechaModificacionElemento; }
            set { _FechaModificacionElemento = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("ESDUSUARIO")]
        [DataMember]
        public string UsuarioModificacion
        {
            get { return _UsuarioModificacion; }
            set { _UsuarioModificacion = value; }
        }

        /// <summary>
        /// SERNOMBRE is not an ESD column. The request declares it on table DGTSERVIC, which it
        /// reaches through its relation from ESDTIPSER to SERCODIGO.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SERNOMBRE")]
        [DataMember]
        public string TipoServicio
        {
            get { return _TipoServicio; }
            set { _TipoServicio = value; }
        }

        /// <summary>
        /// SER_VALOR also belongs to DGTSERVIC. It is held as a string because the request declares
        /// it as DbType.String.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SER_VALOR")]
        [DataMember]
        public string ValorServicio
        {
            get { return _ValorServicio; }
            set { _ValorServicio = value; }
        }
    }
}
