/*
 * Describes the Parametro table's columns as Field objects on a GenericModel subclass. Each column
 * is a private Field exposed through a get/set property that the data contract serializer picks up
 * as a data member. Validation rules sit as attributes on the properties rather than in code. The
 * class adds no constructor, no joins and no audit settings of its own.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

using Generic;
using Generic.ModeledBusiness;

using ELDEREL.Shared.Tipos;
using ELDEREL.Shared.Tipos.Skynet;
using Generic.Validation;

namespace Shared.BusinessLogic.Skynet.Global
{
    [Serializable]
    [DataContract]
    public class EntParametroRequest : GenericModel
    {

        /// <summary>
        /// Built with the same trailing arguments (true, true, true, true, false, false) as the Id
        /// Fields of the other request classes.
        /// </summary>
        Field _Id = new Field("Parametro.Id", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.Parametro, "Id", true, true, true, true, false, false);
        /// <summary>
        /// Campo: Parametro.Id
        /// </summary>
        [DataMember]
        public Field Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        Field _Nombre = new Field("Parametro.Nombre", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Parametro, "Nombre", false, false, false, true, false, true);
        /// <summary>
        /// Campo: Parametro.Nombre
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember]
        [RequiredFieldValidator]
        public Field Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        /// <summary>
        /// Passes typeof(TipoParametroDato) where other Fields pass a flag or null, which ties this
        /// column to that type.
        /// </summary>
        Field _TipoDato = new Field("Parametro.TipoDato", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.Parametro, "Tipo Dato", false, false, false, true, typeof(TipoParametroDato), null);
        /// <summary>
        /// Campo: Parametro.TipoDato
        /// </summary>
        [DataMember]
        public Field TipoDato
        {
            get { return _TipoDato; }
            set { _TipoDato = value; }
        }

        /// <summary>
        /// Uses the shorter Field constructor without the last two arguments. It carries a 250
        /// length validator but, unlike Nombre, no RequiredFieldValidator.
        /// </summary>
        Field _Propiedad = new Field("Parametro.Propiedad", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.Parametro, "Propiedad", false, false, false, false);
        /// <summary>
        /// Campo: Parametro.Propiedad
        /// </summary>
        [StringLengthValidator(250)]
        [DataMember]
        public Field Propiedad
        {
            get { return _Propiedad; }
            set { _Propiedad = value; }
        }

    }
}
