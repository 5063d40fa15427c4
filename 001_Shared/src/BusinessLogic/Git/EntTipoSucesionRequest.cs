/*
 * Describes the TipoSucesion table to GenericModel with Id, a required Nombre capped at 100
 * characters, and FechaBaja. It also carries a list of EntTipoSucesionRegionRequest entries for
 * its regions. Unlike the region requests, its constructor declares no relations; instead it
 * enables file handling and auditing, and marks both Nombre and FechaBaja as audited fields.
 */
using Generic.Interfaces;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Git
{
    /// <summary>
    /// Entidad que representa una solicitud a la tabla TipoSucesion.
    /// </summary>
    [DataContract, Serializable]
    public class EntTipoSucesionRequest : GenericModel, IDocumentacion
    {
        private Field _Id = new Field("TipoSucesion.Id", DbType.Int32, TipoTablaBD.TipoSucesion, "Id", true, true, true, true, false, false);
        [DataMember()]
        public Field Id { get { return _Id; } set { _Id = value; } }

        private Field _Nombre = new Field("TipoSucesion.Nombre", DbType.String, TipoTablaBD.TipoSucesion, "Nombre", false, false, false, true);
        [DataMember(), RequiredFieldValidator(), StringLengthValidator(100)]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }


        private Field _FechaBaja = new Field("TipoSucesion.FechaBaja", DbType.DateTime, TipoTablaBD.TipoSucesion, "FechaBaja", false, false, false, false, false, false);
        [DataMember()]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

        /// <summary>
        /// This holds child region requests rather than a Field, so it maps to no column of this
        /// table. It starts empty, and the setter stores whatever list it is given.
        /// </summary>
        private List<EntTipoSucesionRegionRequest> _TipoSucesionRegiones = new List<EntTipoSucesionRegionRequest>();

        [DataMember()]
        public List<EntTipoSucesionRegionRequest> TipoSucesionRegiones
        {
            get { return _TipoSucesionRegiones; }
            set { _TipoSucesionRegiones = value; }
        }


        /// <summary>
        /// Constructor de la entidad, que configura las relaciones de la tabla.
        /// </summary>
        public EntTipoSucesionRequest()
            : base()
        {
            // Among these requests, HasFiles is set only here, alongside the IDocumentacion
            // interface this class implements.
            base.HasFiles = true;
            base.Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
        }

    }
}
