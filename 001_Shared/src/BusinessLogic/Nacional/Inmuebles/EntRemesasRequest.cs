/*
 * Describes a remesa for the generic model layer. Fields name the DGTINMREM columns with their
 * DbTypes and labels, and a display Field reads PRONOMBRE from DGTPROCED. The constructor
 * registers one Left relation linking REMCODPRO to PROCODIGO, so the procedencia name is available
 * beside its code. Validation attributes on the properties set the required and length rules, and
 * RemesasRol holds the remesa's role entries, starting empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

using Generic.Validation;
using Generic.ModeledBusiness;

using Shared.Tipos;
using System.Linq.Expressions;

namespace Shared.BusinessLogic.Nacional.Inmuebles
{
    [Serializable]
    [DataContract]
    public class EntRemesasRequest : GenericModel    
    {
        private Field _Codigo = new Field("REMCODIGO", DbType.Int32, TipoTablaBD.DGTINMREM, "Código", true, true, true, true, false, false);
        private Field _Descripcion = new Field("REMDESCRI", DbType.String, TipoTablaBD.DGTINMREM, "Descripción", false, false, false, true);
        /// <summary>
        /// As in the promoción and sociedad requests, CodigoProcedencia takes ProcedenciaInmueble
        /// as its trailing search kind. Here it is required but, unlike those two, carries no
        /// IsNumericValidator.
        /// </summary>
        private Field _CodigoProcedencia = new Field("REMCODPRO", DbType.Int32, TipoTablaBD.DGTINMREM, "Código Procedencia", 
            false, false, false, false, null, TipoBusqueda.ProcedenciaInmueble);
        /// <summary>
        /// ClienteContable is validated to at most 4 characters.
        /// </summary>
        private Field _ClienteContable = new Field("REMCLICON", DbType.String, TipoTablaBD.DGTINMREM, "Cliente Contable", false, false, false, false, false, false);
        // Campos para mostrar
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        // Lista de roles

        private List<EntRemesasRolRequest> _RemesasRol = new List<EntRemesasRolRequest>();

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public EntRemesasRequest() 
        {
            // A single Condition pairs DGTINMREM.REMCODPRO with DGTPROCED.PROCODIGO, wrapped in a
            // Left Relation and appended to the inherited RelationList. It is the only relation
            // added here, and Procedencia uses a plain PRONOMBRE with no prefix or alias, unlike
            // the promoción request, where two related tables share that column.
            List<Condition> lstCondiciones = new List<Condition>();
            lstCondiciones.Add(new Condition($"{TipoTablaBD.DGTINMREM}.{"REMCODPRO"}", $"{TipoTablaBD.DGTPROCED}.{"PROCODIGO"}"));
            Relation Relacion = new Relation(TipoTablaBD.DGTINMREM, TipoTablaBD.DGTPROCED, RelationType.Left, lstCondiciones);
            this.RelationList.Add(Relacion);
        }

        /// <summary>
        /// Código
        /// </summary>
        [DataMember]
        public Field Codigo
        { 
            get { return _Codigo; } 
            set { _Codigo = value; } 
        }

        /// <summary>
        /// Procedencia
        /// </summary>
        [DataMember]
        public Field Procedencia
        {
            get { return _Procedencia; }
            set { _Procedencia = value; }
        }

        /// <summary>
        /// Descripción
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(30)]
        public Field Descripcion 
        {
            get { return _Descripcion; } 
            set { _Descripcion = value; } 
        }

        /// <summary>
        /// Código de Procedencia
        /// </summary>
        [RequiredFieldValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        /// <summary>
        /// Cliente Contable
        /// </summary>
        [DataMember]
        [StringLengthValidator(4)]
        public Field ClienteContable
        {
            get { return _ClienteContable; }
            set { _ClienteContable = value; }
        }

        /// <summary>
        /// RemesasRol carries no validators. Its items are EntRemesasRolRequest instances, and the
        /// list is non-null until a caller assigns one.
        /// </summary>
        [DataMember]
        public List<EntRemesasRolRequest> RemesasRol
        {
            get { return _RemesasRol; }
            set { _RemesasRol = value; }
        }
    }
}
