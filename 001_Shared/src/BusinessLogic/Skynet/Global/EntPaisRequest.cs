/*
 * Field-based request for a Pais row. Each property is a Field bound to a Pais column, and the
 * text columns carry length validators. The constructor sets HasFiles to true and turns on
 * auditing for the request and for Nombre and FechaBaja. No relations are added, so every field
 * names the Pais table alone.
 */
using System;
using Generic.ModeledBusiness;
using System.Data;
using Shared.Tipos;
using Generic.Validation;
using System.Runtime.Serialization;
using Generic.Interfaces;


namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntPaisRequest : GenericModel, IDocumentacion
    {
        /// <summary>
        /// Field initializers run before base(), so Nombre and FechaBaja are already built when
        /// their Auditar flags are set. DataContractSerializer runs neither this constructor nor
        /// the initializers when it deserializes, so none of these assignments happen on that path.
        /// </summary>
        public EntPaisRequest()
            :base()
        {
            HasFiles = true;
            Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        private Field _Id = new Field("Pais.Id", DbType.Int32, TipoTablaBD.Pais, "Id", true,true,true,true); 
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Nombre is the only required column and is capped by StringLengthValidator(100).
        /// </summary>
        private Field _Nombre = new Field("Pais.Nombre", DbType.String, TipoTablaBD.Pais, "Nombre", false, false, false, true); 
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
        
        /// <summary>
        /// None of the shorter text columns is required. The validators cap DescripcionAbreviada at
        /// 2, and CodigoINE and PrefijoTelefonico at 5.
        /// </summary>
        private Field _DescripcionAbreviada = new Field("Pais.DescripcionAbreviada", DbType.String, TipoTablaBD.Pais, "Descripcion Abreviada", false, false, false, true); 
        [DataMember]
        [StringLengthValidator(2)]
        public Field DescripcionAbreviada
        {
            get { return _DescripcionAbreviada; }
            set { _DescripcionAbreviada = value; }
        }
        
        private Field _CodigoINE = new Field("Pais.CodigoINE", DbType.String, TipoTablaBD.Pais, "Codigo INE", false, false, false, true); 
        [DataMember]
        [StringLengthValidator(5)]
        public Field CodigoINE
        {
            get { return _CodigoINE; }
            set { _CodigoINE = value; }
        }
        
        private Field _PrefijoTelefonico = new Field("Pais.PrefijoTelefonico", DbType.String, TipoTablaBD.Pais, "Prefijo Telefonico", false, false, false, true);
        [DataMember]
        [StringLengthValidator(5)]
        public Field PrefijoTelefonico
        {
            get { return _PrefijoTelefonico; }
            set { _PrefijoTelefonico = value; }
        }

        /// <summary>
        /// FechaBaja is the only Pais field whose fourth flag is false. It is also the only one
        /// besides Id without a validator attribute.
        /// </summary>
        private Field _FechaBaja = new Field("Pais.FechaBaja", DbType.DateTime, TipoTablaBD.Pais, "FechaBaja", false, false, false, false); 
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
    }
}
