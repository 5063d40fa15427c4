/*
 * Holds one SubDepartamento row as typed values: a code, a name, a description, an email and three
 * audit columns. Each property's DataTableColumnAssignation names the same column string as the
 * matching Field in EntSubDepartamentoRequest, for example SDECODIGO for Codigo. Every one of
 * these columns belongs to the single table INTSUBDEP.
 */
using Generic;
using System;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContract]
    public class EntSubDepartamentoModel
    {
        /// <summary>
        /// The defaults are 0, empty strings and DateTime.MinValue, so no property reads as null
        /// unless a setter assigns null.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _Descripcion = "";
        private string _Email = "";
        private DateTime _FechaAltaElemento = DateTime.MinValue;
        private DateTime _FechaModificacionElemento = DateTime.MinValue;
        private string _UsuarioModificacion = "";

        public EntSubDepartamentoModel() { }

        [Generic.ModeledBusiness.DataTableColumnAssignation("SDECODIGO")]
        [DataMember]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("SDENOMBRE")]
        [DataMember]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("SDEDESCRI")]
        [DataMember]
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// The column string is SDE_EMAIL, with an underscore, and it matches the request's Field
        /// name exactly.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SDE_EMAIL")]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        /// <summary>
        /// The audit dates are non-nullable DateTime, so an absent date is held as
        /// DateTime.MinValue.
        /// </summary>
        [Generic.ModeledBusiness.DataTableColumnAssignation("SDEALTABD")]
        [DataMember]
        public DateTime FechaAltaElemento
        {
            get { return _FechaAltaElemento; }
            set { _FechaAltaElemento = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("SDEMODBD")]
        [DataMember]
        public DateTime FechaModificacionElemento
        {
            get { return _FechaModificacionElemento; }
            set { _FechaModificacionElemento = value; }
        }

        [Generic.ModeledBusiness.DataTableColumnAssignation("SDEUSUARIO")]
        [DataMember]
        public string UsuarioModificacion
        {
            get { return _UsuarioModificacion; }
            set { _UsuarioModificacion = value; }
        }
    }
}
