/*
 * Describes a Reduccion record as Field objects over the Reduccion table and holds its region
 * entries as a list of EntReduccionRegionRequest. The constructor sets HasFiles and Auditar on the
 * request and Auditar on Nombre and FechaBaja. Validation rules are declared as attributes on the
 * properties.
 */
using Generic.Interfaces;
using Generic.Validation;
using Generic.ModeledBusiness;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using static Shared.Tipos.TipoTablaBD;

namespace Shared.BusinessLogic.Git
{
    [Serializable]
    [DataContract]
    public class EntReduccionRequest : GenericModel, IDocumentacion
    {
        private Field _Id = new Field("Reduccion.Id", System.Data.DbType.Int32, TipoTablaBD.Reduccion, "Id", true, true, true, true, false, false);
        private Field _Nombre = new Field("Reduccion.Nombre", System.Data.DbType.String, TipoTablaBD.Reduccion, "Nombre", false, false, false, true);
        private Field _InsercionAutomatica = new Field("Reduccion.InsercionAutomatica", System.Data.DbType.Int32, TipoTablaBD.Reduccion, "Inserción Automática", false, false, false, false, false, false);
        private Field _FechaBaja = new Field("Reduccion.FechaBaja", System.Data.DbType.DateTime, TipoTablaBD.Reduccion, "FechaBaja", false, false, false, false, false, false);

        /// <summary>
        /// Initialized empty so child requests can be added to a new instance directly.
        /// Data-contract deserialization skips constructors and initializers, so a payload without
        /// ReduccionRegiones leaves this null.
        /// </summary>
        private List<EntReduccionRegionRequest> _ReduccionRegiones = new List<EntReduccionRegionRequest>();

        public EntReduccionRequest()
            :base()
        {
            base.HasFiles = true;
            base.Auditar = true;
            // Only Nombre and FechaBaja are flagged, and only on the Field instances present now;
            // a Field assigned later through a setter does not carry the flag.
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// Nombre must be present and at most 100 characters, per its two validator attributes.
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        /// <summary>
        /// InsercionAutomatica is an Int32 column checked with IsNumericValidator.
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field InsercionAutomatica
        {
            get { return _InsercionAutomatica; }
            set { _InsercionAutomatica = value; }
        }
        [DataMember]
        public List<EntReduccionRegionRequest> ReduccionRegiones
        {
            get { return _ReduccionRegiones; }
            set { _ReduccionRegiones = value; }
        }
    }
}
