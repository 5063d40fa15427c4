/*
 * Carries one entity row as plain values. Each property is tied by DataTableColumnAssignation to a
 * column name, and DataContract, DataMember and Serializable let the object be serialized for
 * service calls or binary transfer. It has no behavior of its own.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using Generic;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract()]
    [Serializable()]
    public class EntEntidadModel
    {
        /// <summary>
        /// Backing fields start at 0 or an empty string, so a property reads as zero or empty
        /// rather than null until it is assigned.
        /// </summary>
        private int _Codigo = 0;
        private string _Clave = "";
        private string _Grupo = "";
        private string _Nombre = "";
        private int _CodigoProcedencia = 0;
        private string _Procedencia = "";

        public EntEntidadModel()
        {
        }

        [DataTableColumnAssignation("ENTCODINT")]
        [DataMember()]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataTableColumnAssignation("ENTCLAVE")]
        [DataMember()]
        public string Clave
        {
            get { return _Clave; }
            set { _Clave = value; }
        }

        [DataTableColumnAssignation("ENTGRUPO")]
        [DataMember()]
        public string Grupo
        {
            get { return _Grupo; }
            set { _Grupo = value; }
        }

        [DataTableColumnAssignation("ENTNOMBRE")]
        [DataMember()]
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataTableColumnAssignation("ENTCODPRO")]
        [DataMember()]
        public int CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Unlike the ENT-prefixed columns above, this column carries the PRO prefix, so the source
        /// row must include it alongside the entity columns.
        /// </summary>
        [DataTableColumnAssignation("PRONOMBRE")]
        [DataMember()]
        public string Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }        
    }
}
