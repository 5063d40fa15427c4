/*
 * Represents a record with an id, a centre code, an account string and a validity range running
 * from VigenciaDesde to VigenciaHasta, in two forms. The first is a plain model whose typed
 * properties carry CEC-prefixed column names. The second is a request class on GenericModel that
 * wraps the same columns in Field objects, adds validator attributes and handles its own
 * serialization through SetSerializedValues and Serialize. Nothing here converts one form into the
 * other.
 */
using System;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntCentroFormalizacionCuentaModel
    {
        
        int _Codigo = 0;
        int _CodigoCentroFormalizacion = 0;
        string _Cuenta = "";
        /// <summary>
        /// Both validity dates start at DateTime.MinValue, and nothing here requires VigenciaDesde
        /// to come before VigenciaHasta.
        /// </summary>
        DateTime _VigenciaDesde = new DateTime();
        DateTime _VigenciaHasta = new DateTime();

        public EntCentroFormalizacionCuentaModel()
        {
        }
        
        /// <summary>
        /// Accessors store and return values unchanged. The column strings match the names given to
        /// the Field objects in the request class below.
        /// </summary>
        [DataTableColumnAssignation("CECCODIGO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Codigo
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }

        [DataTableColumnAssignation("CECCODCEN")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodigoCentroFormalizacion
        {
            get
            {
                return this._CodigoCentroFormalizacion;
            }
            set
            {
                this._CodigoCentroFormalizacion = value;
            }
        }
        
        [DataTableColumnAssignation("CECCUECON")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cuenta
        {
            get
            {
                return this._Cuenta;
            }
            set
            {
                this._Cuenta = value;
            }
        }
        
        [DataTableColumnAssignation("CECVIGDES")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime VigenciaDesde
        {
            get
            {
                return this._VigenciaDesde;
            }
            set
            {
                this._VigenciaDesde = value;
            }
        }

        [DataTableColumnAssignation("CECVIGHAS")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime VigenciaHasta
        {
            get
            {
                return this._VigenciaHasta;
            }
            set
            {
                this._VigenciaHasta = value;
            }
        }

    }

    [System.Runtime.Serialization.DataContractAttribute()]
    public class EntCentroFormalizacionCuentaRequest : GenericModel
    {
        
        /// <summary>
        /// Each Field gets a column name, a DbType, the table enum, a display label and four flags.
        /// Codigo is the only one with all four flags true, and VigenciaHasta is the only one whose
        /// last flag is false.
        /// </summary>
        private Field _Codigo = new Field("CECCODIGO", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTCENCUE, "Código", true, true, true, true);
        private Field _CodigoCentroFormalizacion = new Field("CECCODCEN", System.Data.DbType.Int32, Tipos.TipoTablaBD.DGTCENCUE, "Código Centro Formalización", false, false, false, true);
        private Field _Cuenta = new Field("CECCUECON", System.Data.DbType.String, Tipos.TipoTablaBD.DGTCENCUE, "Cuenta", false, false, false, true);
        private Field _VigenciaDesde = new Field("CECVIGDES", System.Data.DbType.DateTime, Tipos.TipoTablaBD.DGTCENCUE, "Vigencia Desde", false, false, false, true);
        private Field _VigenciaHasta = new Field("CECVIGHAS", System.Data.DbType.DateTime, Tipos.TipoTablaBD.DGTCENCUE, "Vigencia Hasta", false, false, false, false);
        
        public EntCentroFormalizacionCuentaRequest()
        {
        }
        
        [DataMemberAttribute()]
        public Field Codigo 
        {
            get
            {
                return this._Codigo;
            }
            set
            {
                this._Codigo = value;
            }
        }
        
        [DataMemberAttribute()]
        [IsNumericValidator()]
        public Field CodigoCentroFormalizacion 
        {
            get
            {
                return this._CodigoCentroFormalizacion;
            }
            set
            {
                this._CodigoCentroFormalizacion = value;
            }
        }
        
        /// <summary>
        /// Cuenta is the only string Field and the only one with a length validator (10); like
        /// VigenciaDesde, it also carries RequiredFieldValidator.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [StringLengthValidator(10)]
        public Field Cuenta 
        {
            get
            {
                return this._Cuenta;
            }
            set
            {
                this._Cuenta = value;
            }
        }
        
        [DataMemberAttribute()]
        [RequiredFieldValidator()]
        [DateFormatValidator()]
        public Field VigenciaDesde 
        {
            get
            {
                return this._VigenciaDesde;
            }
            set
            {
                this._VigenciaDesde = value;
            }
        }

        /// <summary>
        /// Checked only for date format, with no RequiredFieldValidator, unlike VigenciaDesde.
        /// </summary>
        [DataMemberAttribute()]
        [DateFormatValidator()]
        public Field VigenciaHasta
        {
            get
            {
                return this._VigenciaHasta;
            }
            set
            {
                this._VigenciaHasta = value;
            }
        }
        
        /// <summary>
        /// Deserialization constructor for the ISerializable pattern. The field initializers run
        /// before this body, so every Field already exists when this instance is passed to
        /// SetSerializedValues.
        /// </summary>
        protected EntCentroFormalizacionCuentaRequest(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }

        /// <summary>
        /// The permission demand restricts the call to code allowed to act as a serialization
        /// formatter. It writes the instance through Serialize, the counterpart of the protected
        /// constructor above.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            this.Serialize(info, this);
        }

        /// <summary>
        /// A direct cast: a null argument returns null, and a GenericModel of any other type throws
        /// InvalidCastException.
        /// </summary>
        public EntCentroFormalizacionCuentaRequest CastBaseType(GenericModel o)
        {
            return (EntCentroFormalizacionCuentaRequest)o;
        }

        /// <summary>
        /// Implicit upcast that returns the same reference, not a copy.
        /// </summary>
        public GenericModel CastToBaseType(EntCentroFormalizacionCuentaRequest o)
        {
            return o;
        }
    }
}
