/*
 * Holds one record of the DGTBSTEXP table as plain values for data-contract serialization, with
 * its document rows in Documentos. Each scalar property has a DataTableColumnAssignation that
 * names the same column as the matching Field in EntTipoExpedienteBrivetroRequest. The two classes
 * therefore describe one table from two sides: this one as typed values, and the request as Field
 * objects with validators.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Clientes.Brivetro
{
    [Serializable]
    [DataContract]

    public class EntTipoExpedienteBrivetroModel
    {
        /// <summary>
        /// The backing fields start at 0 or the empty string, so a new instance returns no null
        /// from its int or string properties unless a setter assigns null.
        /// </summary>
        private int _Codigo = 0;
        private string _Nombre = "";
        private string _Descripcion = "";
        private string _CodigoTipo = "";
        /// <summary>
        /// Starts as an empty list, so callers can add documents without a null check; the setter
        /// replaces the list reference outright.
        /// </summary>
        private List<EntTipoExpedienteDocumentoModel> _Documentos = new List<EntTipoExpedienteDocumentoModel>();

        
        public EntTipoExpedienteBrivetroModel()
        {
        }

        [DataMember]
        [DataTableColumnAssignation("TPECODIGO")]
        public int Codigo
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

        [DataMember]
        [DataTableColumnAssignation("TPENOMBRE")]
        public string Nombre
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
        [DataTableColumnAssignation("TPEDESCRI")]
        public string Descripcion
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

        [DataTableColumnAssignation("TPECODVAL")]
        [DataMember]
        public string CodigoTipo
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

        [DataMember]
        public List<EntTipoExpedienteDocumentoModel> Documentos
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
