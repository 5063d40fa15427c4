/*
 * Describes the DGTBSTEXP table as GenericModel Field objects, each pairing a column name with its
 * DbType, table and a Spanish caption, and puts validation attributes on the properties. Its
 * column names match the DataTableColumnAssignation values in EntTipoExpedienteBrivetroModel.
 * Documentos holds child EntTipoExpedienteDocumentoRequest objects, and each child registers its
 * own join to the documents table.
 */
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    [Serializable]
    [DataContract]
    public class EntTipoExpedienteBrivetroRequest : GenericModel
    {

        private Field _Codigo = new Field("TPECODIGO", DbType.Int32, TipoTablaBD.DGTBSTEXP, "Código", true, true, true, true, false, false);
        private Field _Nombre = new Field("TPENOMBRE", DbType.String, TipoTablaBD.DGTBSTEXP, "Nombre", false, false, false, true, false, false);
        /// <summary>
        /// Descripcion is built with the shorter Field constructor, passing four flags instead of
        /// six, so the remaining settings come from whatever that overload supplies.
        /// </summary>
        private Field _Descripcion = new Field("TPEDESCRI", DbType.String, TipoTablaBD.DGTBSTEXP, "Descripción", false, false, false, false);
        private Field _CodigoTipo = new Field("TPECODVAL", DbType.String, TipoTablaBD.DGTBSTEXP, "Código Tipo", false, false, false, false, false, false);
        private List<EntTipoExpedienteDocumentoRequest> _Documentos = new List<EntTipoExpedienteDocumentoRequest>();


        public EntTipoExpedienteBrivetroRequest()
        {
        }

        [DataMember]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// Nombre is the only property here with a required-field validator, and Codigo has no
        /// validator at all; Nombre's length limit of 50 is the same as Descripcion's.
        /// </summary>
        [RequiredFieldValidator]
        [StringLengthValidator(50)]
        [DataMember]
        public Field Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                _Nombre = value;
            }
        }

        [DataMember]
        [StringLengthValidator(50)]
        public Field Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                _Descripcion = value;
            }
        }

        /// <summary>
        /// CodigoTipo is limited to 2 characters, far shorter than the other text columns.
        /// </summary>
        [StringLengthValidator(2)]
        [DataMember]
        public Field CodigoTipo
        {
            get
            {
                return _CodigoTipo;
            }
            set
            {
                _CodigoTipo = value;
            }
        }

        /// <summary>
        /// Starts as an empty list rather than null; the setter replaces the list reference instead
        /// of copying it.
        /// </summary>
        [DataMember]
        public List<EntTipoExpedienteDocumentoRequest> Documentos
        {
            get
            {
                return _Documentos;
            }
            set
            {
                _Documentos = value;
            }
        }
    }
}
