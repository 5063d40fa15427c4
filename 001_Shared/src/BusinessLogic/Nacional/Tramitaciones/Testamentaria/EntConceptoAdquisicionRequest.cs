/*
 * Describes the acquisition-concept table TESCONADQ for the generic model layer. Each property is
 * a Field naming its column, DbType, table and display label, and validator attributes on the
 * properties state the input rules. The name is required and at most 100 characters, the usufruct
 * flag must be numeric, and the code has no validator. Child per-community requests travel in a
 * list, as in EntConceptoAdquisicionModel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    /// <summary>
    /// Entidad Concepto Adquisicion
    /// </summary>
    [Serializable]
    [DataContract]
    public class EntConceptoAdquisicionRequest : GenericModel
    {
        private Field _Codigo = new Field("CADCODIGO", DbType.Int32, TipoTablaBD.TESCONADQ, "Código", true, true, true, true, false, false);
        private Field _ConceptoAdquisicion = new Field("CADNOMBRE", DbType.String, TipoTablaBD.TESCONADQ, "Concepto Adquisición", false, false, false, true);
        /// <summary>
        /// This is the only field here that passes typeof(TipoSiNo), which ties the value to that
        /// type. Its DbType is Int16 while the model property is int, and int holds every Int16
        /// value.
        /// </summary>
        private Field _EsUsufructo = new Field("CADESUSUF", DbType.Int16, TipoTablaBD.TESCONADQ, "Es Usufructo", false, false, false, true, typeof(TipoSiNo), null);
        private List<EntConceptoAdquisicionComunidadAutonomaRequest> _ConceptoAdquisicionCCAA = new List<EntConceptoAdquisicionComunidadAutonomaRequest>();


        /// <summary>
        /// Codigo
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        /// <summary>
        /// ConceptoAdquisicion
        /// </summary>
        [DataMember]
        [RequiredFieldValidator()]
        [StringLengthValidator(100)]
        public Field ConceptoAdquisicion
        {
            get { return _ConceptoAdquisicion; }
            set { _ConceptoAdquisicion = value; }
        }

        /// <summary>
        /// EsUsufructo
        /// </summary>
        [DataMember]
        [IsNumericValidator()]
        public Field EsUsufructo
        {
            get { return _EsUsufructo; }
            set { _EsUsufructo = value; }
        }

        /// <summary>
        /// ConceptoAdquisicionCCAA
        /// </summary>
        [DataMember]
        public List<EntConceptoAdquisicionComunidadAutonomaRequest> ConceptoAdquisicionCCAA
        {
            get { return _ConceptoAdquisicionCCAA; }
            set { _ConceptoAdquisicionCCAA = value; }
        }

        /// <summary>
        /// Adds no relations, unlike EntDocumentacionRequest, so this entity describes only
        /// TESCONADQ columns.
        /// </summary>
        public EntConceptoAdquisicionRequest()
        {
        }
    }
}
