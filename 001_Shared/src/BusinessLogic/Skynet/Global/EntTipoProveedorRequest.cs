/*
 * Field-based request for TipoProveedor: Id, a required Nombre capped by
 * StringLengthValidator(100), and FechaBaja, all on the TipoProveedor table with no relations. The
 * constructor marks the request as having files and as audited, and audits Nombre and FechaBaja
 * individually.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;
using Generic.Validation;
using System.Data;
using Generic.Interfaces;


namespace Shared.BusinessLogic.Skynet.Global
{
    [DataContract]
    [Serializable]
    public class EntTipoProveedorRequest : GenericModel, IDocumentacion
    {
        public EntTipoProveedorRequest()
            :base()
        {
            HasFiles = true;
            Auditar = true;
            this.Nombre.Auditar = true;
            this.FechaBaja.Auditar = true;
        }

        /// <summary>
        /// Id is built with all four flags true, Nombre with only the fourth true, and FechaBaja
        /// with none.
        /// </summary>
        private Field _Id = new Field("TipoProveedor.Id", DbType.Int32, TipoTablaBD.TipoProveedor, "Id", true,true,true,true); 
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        
        private Field _Nombre = new Field("TipoProveedor.Nombre", DbType.String, TipoTablaBD.TipoProveedor, "Nombre", false, false, false, true); 
        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(100)]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private Field _FechaBaja = new Field("TipoProveedor.FechaBaja", DbType.DateTime, TipoTablaBD.TipoProveedor, "FechaBaja", false, false, false, false); 
        [DataMember]
        public Field FechaBaja
        {
            get { return _FechaBaja; }
            set { _FechaBaja = value; }
        }
        
    }
}
