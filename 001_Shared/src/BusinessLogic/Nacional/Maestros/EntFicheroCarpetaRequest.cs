/*
 * Describes one folder record of table DGTCARPET as a serializable request model. Each property
 * exposes a Field that pairs a column constant with a DbType, the table and a display label, and
 * carries validator attributes. The type supports DataContract serialization through its
 * DataMember properties and ISerializable serialization through the special constructor and
 * GetObjectData.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{
    [Serializable]
    [DataContractAttribute]
    public class EntFicheroCarpetaRequest : GenericModel
    {
        private Field _Codigo = new Field(DataBasePropierties.CARCODINT, System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTCARPET, "Código", true, true, true, true);
        private Field _Nombre = new Field(DataBasePropierties.CARDESCRI, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCARPET, "Nombre", false, false, false, true);
        private Field _NombreLisboa = new Field(DataBasePropierties.CARLISNOM, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCARPET, "Nombre Lisboa", false, false, false, true);
        private Field _TipoCarpeta = new Field(DataBasePropierties.CARTIPCOD, System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTCARPET, "Tipo Código");

        public EntFicheroCarpetaRequest()
        {
        }
        /// <summary>
        /// Deserialization constructor. Field initializers have already created all four Field
        /// objects before SetSerializedValues(info, this) runs, so it works on existing instances.
        /// </summary>
        protected EntFicheroCarpetaRequest(SerializationInfo info, StreamingContext context)
        {
            SetSerializedValues(info, this);
        }
        #region Propertys

        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMember]
        [StringLengthValidator(255)]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        [DataMember]
        [RequiredFieldValidator]
        [StringLengthValidator(255)]
        public Field NombreLisboa
        {
            get { return _NombreLisboa; }
            set { _NombreLisboa = value; }
        }

        [DataMember]
        [StringLengthValidator(4)]
        public Field TipoCarpeta
        {
            get { return _TipoCarpeta; }
            set { _TipoCarpeta = value; }
        }

        #endregion

        #region Metodos publicos

        /// <summary>
        /// Callers up the stack must hold the serialization-formatter permission before
        /// Serialize(info, this) writes the values into info.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            Serialize(info, this);
        }

        /// <summary>
        /// Plain downcast. It throws InvalidCastException when o is another GenericModel subtype
        /// and returns null for null.
        /// </summary>
        public EntFicheroCarpetaRequest CastBaseType(GenericModel o)
        {
            return (EntFicheroCarpetaRequest)o;
        }

        /// <summary>
        /// Upcast that always succeeds and returns the same reference.
        /// </summary>
        public GenericModel CastToBaseType(EntFicheroCarpetaRequest o)
        {
            return o;
        }
        #endregion

    }
}
