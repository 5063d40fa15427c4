/*
 * Describes a TESESTCIV record as a GenericModel. Field properties bind to its columns, validation
 * attributes set the input rules, and per-region entries are carried as
 * EntTipoEstadoCivilCCAARequest children. Unlike the CCAA request, the constructor registers no
 * relations, since every Field here reads from TESESTCIV.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Nacional.Tramitaciones.Testamentaria
{
    [Serializable]
    [DataContract]
    public class EntTipoEstadoCivilRequest : GenericModel
    {
        /// <summary>
        /// Campo Codigo
        /// </summary>
        private Field _Codigo = new Field("ECVCODIGO", DbType.Int32, TipoTablaBD.TESESTCIV, "Código", true, true, true, true, false, false);
        /// <summary>
        /// Campo Estado
        /// </summary>
        private Field _Estado = new Field("ECVESTADO", DbType.String, TipoTablaBD.TESESTCIV, "Estado", false, false, false , true);
        /// <summary>
        /// Campo TieneRegimenMatrimonial
        /// </summary>
        private Field _TieneRegimenMatrimonial = new Field("ECVREGMAT", DbType.Int16, TipoTablaBD.TESESTCIV, "Tiene Régimen Matrimonial", false, false, false, false, typeof(TipoSiNo), null);
        /// <summary>
        /// Starts empty, so TipoEstadoCivilCCAA is never null unless a caller assigns null through
        /// the setter.
        /// </summary>
        private List<EntTipoEstadoCivilCCAARequest> _TipoEstadoCivilCCAA = new List<EntTipoEstadoCivilCCAARequest>();
       

        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public EntTipoEstadoCivilRequest()
        {  
        }

        /// <summary>
        /// Propiedad para asignar codigo
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        /// <summary>
        /// Propiedad para asignar Estado
        /// </summary>
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        [DataMember]
        public Field Estado
        {
            // Estado is required and limited to 100 characters, the same limit the CCAA request
            // sets for TipoEstadoCivil, which reads the same ECVESTADO column.
            get { return _Estado; }
            set { _Estado = value; }
        }
        /// <summary>
        /// Propiedad para asignar TieneRegimenMatrimonial
        /// </summary>
        [IsNumericValidator]
        [DataMember]
        public Field TieneRegimenMatrimonial
        {
            // Stored as Int16, with typeof(TipoSiNo) passed to its Field. IsNumericValidator
            // checks that the value is numeric, but there is no RequiredFieldValidator here.
            get { return _TieneRegimenMatrimonial; }
            set { _TieneRegimenMatrimonial = value; }
        }
     
        /// <summary>
        /// Propiedad para asignar TipoEstadoCivilCCAA
        /// </summary>
        [DataMember]
        public List<EntTipoEstadoCivilCCAARequest> TipoEstadoCivilCCAA
        {
            get { return _TipoEstadoCivilCCAA; }
            set { _TipoEstadoCivilCCAA = value; }
        }
    }
}
