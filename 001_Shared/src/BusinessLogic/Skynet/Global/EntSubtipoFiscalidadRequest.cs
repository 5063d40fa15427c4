/*
 * Describes a SubtipoFiscalidad row as a GenericModel request. Each column is a Field that carries
 * its column path, DbType, table and display label, and the properties add validation attributes.
 * The constructor turns on the Auditar flag for the request itself and for the Nombre and
 * FechaBaja fields only.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    /// <summary>
    /// Summary description for EntSubtipoFiscalidadRequest
    /// </summary>
    /// 
    [Serializable]
    [DataContract]
    public class EntSubtipoFiscalidadRequest : GenericModel
    {

        /// <summary>
        /// Id is the only Field here built with its first three flags set to true, and FechaBaja is
        /// the only one whose fourth flag is false.
        /// </summary>
        private Field _Id = new Field("SubtipoFiscalidad.Id", DbType.Int32, TipoTablaBD.SubtipoFiscalidad, "Id", true, true, true, true, false, false);
        private Field _IdTipoFiscalidad = new Field("SubtipoFiscalidad.IdTipoFiscalidad", DbType.Int32, TipoTablaBD.SubtipoFiscalidad, "Código Tipo Fiscalidad", false, false, false, true, false, false);
        private Field _Nombre = new Field("SubtipoFiscalidad.Nombre", DbType.String, TipoTablaBD.SubtipoFiscalidad, "Nombre", false, false, false, true, false, false);
        private Field _FechaBaja = new Field("SubtipoFiscalidad.FechaBaja", DbType.DateTime, TipoTablaBD.SubtipoFiscalidad, "Fecha Baja", false, false, false, false, false, false);

        public EntSubtipoFiscalidadRequest()
            : base()
        {
            // The other Field objects, Id and IdTipoFiscalidad, keep whatever Auditar value the
            // Field constructor gave them.
            this.Auditar = true; 
            
             Nombre.Auditar = true; 
             FechaBaja.Auditar = true; 
            

        }
                
        /// <summary>
        /// Id and FechaBaja carry no validator attributes, so no date format rule is declared for
        /// FechaBaja in this class.
        /// </summary>
        [DataMember]
        public Field Id { get { return _Id; } set { _Id = value; } }


        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field IdTipoFiscalidad { get { return _IdTipoFiscalidad; } set { _IdTipoFiscalidad = value; } }


        /// <summary>
        /// The argument 100 is passed to StringLengthValidator as the length bound for Nombre.
        /// </summary>
        [DataMember]
        [StringLengthValidator(100)]
        [RequiredFieldValidator]
        public Field Nombre { get { return _Nombre; } set { _Nombre = value; } }


        [DataMember]
        public Field FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }

    }
}
