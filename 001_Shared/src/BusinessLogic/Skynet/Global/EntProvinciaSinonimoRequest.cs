/*
 * Describes the ProvinciaSinonimo table as a GenericModel with four Fields, each exposed through a
 * data-member property whose attributes carry its validation. The constructor only sets audit
 * flags, on the object and on Nombre and FechaBaja. It adds no Relation, since every Field belongs
 * to ProvinciaSinonimo, and it leaves HasFiles at whatever GenericModel gives it.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using Generic;
using Generic.ModeledBusiness;
using Generic.Validation;


using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntProvinciaSinonimoRequest : GenericModel
    {
        Field _Id = new Field("ProvinciaSinonimo.Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ProvinciaSinonimo, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Campo: ProvinciaSinonimo.Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Validated as numeric and required through attributes. Its Field is an Int32 column with
        /// no search type attached, unlike the person and type ids in the other request classes.
        /// </summary>
        Field _IdProvincia = new Field("ProvinciaSinonimo.IdProvincia", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.ProvinciaSinonimo, "Código Provincia", false, false, false, true, false, false);
        /// <summary>
        /// Campo: ProvinciaSinonimo.IdProvincia
        /// </summary>
        [IsNumericValidator]
        [RequiredFieldValidator]
        [DataMember]
        public Field IdProvincia
        {
            get { return _IdProvincia; }
            set { _IdProvincia = value; }
        }

        Field _Nombre = new Field("ProvinciaSinonimo.Nombre", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.ProvinciaSinonimo, "Nombre", false, false, false, true, false, false);
        /// <summary>
        /// Campo: ProvinciaSinonimo.Nombre
        /// </summary>
        [StringLengthValidator(100)]
        [DataMember]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// The only Field here with DateFormatValidator. It is optional, as it has no
        /// RequiredFieldValidator.
        /// </summary>
        Field _FechaBaja = new Field("ProvinciaSinonimo.FechaBaja", System.Data.DbType.DateTime, Shared.Tipos.TipoTablaBD.ProvinciaSinonimo, "Fecha Baja", false, false, false, false, false, false);
        /// <summary>
        /// Campo: ProvinciaSinonimo.FechaBaja
        /// </summary>
        [DateFormatValidator]
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }

        public EntProvinciaSinonimoRequest()
        {
            /*********** Atributos de Objeto ***********/
            
            this.Auditar = true;
            /*******************************************/
            
            /*********** Atributos de Propiedad ***********/
            
            this.Nombre.Auditar = true;
            // Id and IdProvincia are not flagged for auditing; only Nombre and FechaBaja are.
            this.FechaBaja.Auditar = true;

            /*******************************************/
        }
    }
}
