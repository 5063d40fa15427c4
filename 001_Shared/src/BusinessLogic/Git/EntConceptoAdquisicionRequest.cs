/*
 * Models an acquisition concept as GenericModel Field objects: its name, an EsUsufructo flag typed
 * by TipoSiNo and a FechaBaja. It also holds a list of EntConceptoAdquisicionRegionRequest
 * children for its per-region rows. The constructor only sets audit flags. Unlike the region
 * model, it leaves HasFiles at the base default and registers no relations.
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
    [Serializable]
    [DataContract]
    public class EntConceptoAdquisicionRequest : GenericModel
    {
        private Field _Id = new Field("ConceptoAdquisicion.Id", DbType.Int32, TipoTablaBD.ConceptoAdquisicion, "Id", true, true, true, true);
        private Field _Nombre = new Field("ConceptoAdquisicion.Nombre", DbType.String, TipoTablaBD.ConceptoAdquisicion, "Nombre", false, false, false, true);
        /// <summary>
        /// Stored as Int32, but given TipoSiNo as an extra type argument, and its property carries
        /// IsNumericValidator. It is the only field here built with the constructor that takes a
        /// type.
        /// </summary>
        private Field _EsUsufructo = new Field("ConceptoAdquisicion.EsUsufructo", DbType.Int32, TipoTablaBD.ConceptoAdquisicion, "Es Usufructo", false, false, false, false, typeof(TipoSiNo));
        private Field _FechaBaja = new Field("ConceptoAdquisicion.FechaBaja", DbType.DateTime, TipoTablaBD.ConceptoAdquisicion, "FechaBaja");

        /// <summary>
        /// Starts as an empty list rather than null. The setter accepts any list, including null,
        /// so after a replacement readers can no longer count on a non-null list.
        /// </summary>
        private List<EntConceptoAdquisicionRegionRequest> _ConceptoAdquisicionRegiones = new List<EntConceptoAdquisicionRegionRequest>();

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [IsNumericValidator]
        public Field EsUsufructo
        {
            get { return _EsUsufructo; }
            set { _EsUsufructo = value; }
        }

        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        [DataMember]
        public List<EntConceptoAdquisicionRegionRequest> ConceptoAdquisicionRegiones
        {
            get { return _ConceptoAdquisicionRegiones; }
            set { _ConceptoAdquisicionRegiones = value; }
        }

        public EntConceptoAdquisicionRequest() : base()
        {
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
        }
    }
}
