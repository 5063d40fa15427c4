/*
 * Field-descriptor counterpart of EntMunicipioSinonimoModel for the MunicipioSinonimo table.
 * Unlike the ordinance request it registers no joins, so its queries involve only that table. The
 * validators require IdMunicipio, which must be numeric, and Nombre, which is capped at 100
 * characters. FechaBaja is optional and only format-checked.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Security;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntMunicipioSinonimoRequest : GenericModel
    {
        
        private Field _Id = new Field("MunicipioSinonimo.Id", DbType.Int32, TipoTablaBD.MunicipioSinonimo,
            "Id", true, true, true, true, false, false);
        
        
        private Field _IdMunicipio = new Field("MunicipioSinonimo.IdMunicipio", DbType.Int32,
            TipoTablaBD.MunicipioSinonimo, "Código Municipio", false, false, false, true, false, false);
        
        
        private Field _Nombre = new Field("MunicipioSinonimo.Nombre", DbType.String,
            TipoTablaBD.MunicipioSinonimo, "Nombre", false, false, false, true, false, false);
        
        
        private Field _FechaBaja = new Field("MunicipioSinonimo.FechaBaja", DbType.DateTime,
            TipoTablaBD.MunicipioSinonimo, "Fecha Baja", false, false, false, false, false, false);
        
        /// <summary>
        /// Auditing is enabled for the request and for Nombre and FechaBaja only. The flags go on
        /// the Field instances created by the initializers, while Id and IdMunicipio keep their
        /// default.
        /// </summary>
        public EntMunicipioSinonimoRequest()
        {
            Auditar = true;
            Nombre.Auditar = true;
            FechaBaja.Auditar = true;
        }
        
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        [IsNumericValidator()]
        [DataMember]
        [RequiredFieldValidator()]
        public Field IdMunicipio
        {
            get { return _IdMunicipio; }
            set { _IdMunicipio = value; }
        }
        
        [StringLengthValidator((100))]
        [DataMember]
        [RequiredFieldValidator()]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        
        [DataMember]
        [DateFormatValidator()]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
    }
}
