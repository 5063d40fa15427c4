/*
 * Models a row of DGTINMOBI, the inmobiliarias table, as Field objects for name, NIF, phones, fax,
 * postal address, email, notes and contact person, plus two INE codes. The constructor adds left
 * relations to INTMUNICI and INTPROVIN keyed on those INE codes, which tie the Municipio and
 * Provincia name fields declared against those tables to this row. Validation attributes on the
 * properties set required, numeric and length rules, and Email gets a composed rule. Serialization
 * and the cast helpers follow the same pattern as EntInmobiliariaProcedenciaRequest.
 */
using System;
using System.Data;
using System.Security.Permissions;
using System.Collections.Generic;

using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;


namespace Shared.BusinessLogic.Nacional.Maestros
{

    /// <summary>	
    /// Implementa la capa de Negocio de la tabla DGTINMOBI - Tabla de Descripción de las Inmobiliarias
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContract]
    public class EntInmobiliariaRequest : global::Generic.ModeledBusiness.GenericModel
    {

        #region Variables miembro de Campos

        /// <summary>
        /// Key column INMCODINT, which EntInmobiliariaProcedenciaRequest matches from its INPCODINM
        /// column.
        /// </summary>
        private Generic.ModeledBusiness.Field _Codigo = new Generic.ModeledBusiness.Field("INMCODINT", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Código", true, true, true, true, false, false);
        /// <summary>
        /// INE municipality code, typed Int32 here although EntMunicipioModel holds the matching
        /// MUNCODINE column as a string. It passes TipoBusqueda.MunicipioINE in the last position.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoINEPoblacion = new Generic.ModeledBusiness.Field("INMINEPOB", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Código INE Población", false, false, false, false, null, Shared.Tipos.TipoBusqueda.MunicipioINE);
        /// <summary>
        /// INE province code, used by both relations in the constructor: once against INTMUNICI and
        /// once against INTPROVIN.
        /// </summary>
        private Generic.ModeledBusiness.Field _CodigoINEProvincia = new Generic.ModeledBusiness.Field("INMINEPRO", System.Data.DbType.Int32, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Código INE Provincia", false, false, false, false, null, Shared.Tipos.TipoBusqueda.ProvinciaINE);
        /// <summary>
        /// Nombre, NIF, Email and PersonaContacto use the shorter eight-argument Field constructor;
        /// the other text fields pass two extra false flags.
        /// </summary>
        private Generic.ModeledBusiness.Field _Nombre = new Generic.ModeledBusiness.Field("INMNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Nombre", false, false, false, false);
        private Generic.ModeledBusiness.Field _NIF = new Generic.ModeledBusiness.Field("INMNUMNIF", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "NIF", false, false, false, false);
        private Generic.ModeledBusiness.Field _Telefono = new Generic.ModeledBusiness.Field("INMNUMTE1", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Teléfono 1", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Telefono2 = new Generic.ModeledBusiness.Field("INMNUMTE2", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Teléfono 2", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Fax = new Generic.ModeledBusiness.Field("INMNUMFAX", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Fax", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _CodigoPostal = new Generic.ModeledBusiness.Field("INMCODPOS", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Código Postal", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Direccion = new Generic.ModeledBusiness.Field("INMDIRECI", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Dirección", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Email = new Generic.ModeledBusiness.Field("INM_EMAIL", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Email", false, false, false, false);
        private Generic.ModeledBusiness.Field _Observacion = new Generic.ModeledBusiness.Field("INMOBSERV", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Observación", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _PersonaContacto = new Generic.ModeledBusiness.Field("INMPERCON", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.DGTINMOBI, "Persona Contacto", false, false, false, false);
        /// <summary>
        /// Municipio and Provincia belong to INTMUNICI and INTPROVIN, so this row is linked to them
        /// only through the constructor's relations.
        /// </summary>
        private Generic.ModeledBusiness.Field _Municipio = new Generic.ModeledBusiness.Field("MUNNOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        private Generic.ModeledBusiness.Field _Provincia = new Generic.ModeledBusiness.Field("PRONOMBRE", System.Data.DbType.String, Shared.Tipos.TipoTablaBD.INTPROVIN, "Provincia", false, false, false, false, false, false);

        #endregion

        #region Constructor

        public EntInmobiliariaRequest()
        {
            List<Condition> ConditionList = new List<Condition>();
            // The column names are string literals and are not taken from the Field objects'
            // DbFieldName. Renaming INMINEPOB or INMINEPRO in the field declarations means
            // updating these conditions as well.
            ConditionList.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMOBI, "INMINEPOB"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTMUNICI, "MUNCODINE")));
            // A second condition on the same relation means a municipality row matches only when
            // the population code and the province code both agree. For example, INMINEPOB 5 with
            // INMINEPRO 28 matches the INTMUNICI row with MUNCODINE 5 and MUNCODPRV 28, and not a
            // row with MUNCODINE 5 in province 8.
            ConditionList.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMOBI, "INMINEPRO"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTMUNICI, "MUNCODPRV")));
            global::Generic.ModeledBusiness.Relation r1 = new Relation(Shared.Tipos.TipoTablaBD.DGTINMOBI, Shared.Tipos.TipoTablaBD.INTMUNICI,RelationType.Left, ConditionList);
            base.RelationList.Add(r1);

            List<Condition> ConditionList2 = new List<Condition>();
            // The province name comes from a separate relation whose only condition is INMINEPRO =
            // PROCODINE, so r1's conditions do not affect it.
            ConditionList2.Add(new Condition(string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.DGTINMOBI, "INMINEPRO"), string.Format("{0}.{1}", Shared.Tipos.TipoTablaBD.INTPROVIN, "PROCODINE")));
            global::Generic.ModeledBusiness.Relation r2 = new Relation(Shared.Tipos.TipoTablaBD.DGTINMOBI, Shared.Tipos.TipoTablaBD.INTPROVIN, RelationType.Left, ConditionList2);
            base.RelationList.Add(r2);
        }



        #endregion

        #region Constructor SerializationInfo

        /// <summary>
        /// Deserialization constructor: the field initializers run and SetSerializedValues
        /// overwrites them, but the two relations from the public constructor are not added here.
        /// </summary>
        protected EntInmobiliariaRequest(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            base.SetSerializedValues(info, this);
        }

        #endregion

        #region Public Properties

        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Codigo
        {
            get { return _Codigo; }
            set
            {
                    _Codigo = value;
            }
        }

        /// <summary>
        /// Neither INE code carries RequiredFieldValidator; Nombre is the only property in this
        /// class that does.
        /// </summary>
        [IsNumericValidator()]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field CodigoINEPoblacion
        {
            get { return _CodigoINEPoblacion; }
            set
            {
                    _CodigoINEPoblacion = value;
            }
        }

       [IsNumericValidator()]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field CodigoINEProvincia
        {
            get { return _CodigoINEProvincia; }
            set
            {
                    _CodigoINEProvincia = value;
            }
        }

        [RequiredFieldValidator, StringLengthValidator(100)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Nombre
        {
            get { return _Nombre; }
            set
            {
                    _Nombre = value;
            }
        }

        [StringLengthValidator(20)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field NIF
        {
            get { return _NIF; }
            set
            {
                    _NIF = value;
            }
        }

        [StringLengthValidator(50)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Telefono
        {
            get { return _Telefono; }
            set
            {
                    _Telefono = value;
            }
        }

        [StringLengthValidator(50)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Telefono2
        {
            get { return _Telefono2; }
            set
            {
                    _Telefono2 = value;
            }
        }

        [StringLengthValidator(50)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Fax
        {
            get { return _Fax; }
            set
            {
                    _Fax = value;
            }
        }

        /// <summary>
        /// The postal code is kept as a String of at most 5 characters, so a leading zero such as
        /// 08001 stays as written, where an Int32 would turn it into 8001.
        /// </summary>
        [StringLengthValidator(5)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field CodigoPostal
        {
            get { return _CodigoPostal; }
            set
            {
                    _CodigoPostal = value;
            }
        }

        [StringLengthValidator(250)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Direccion
        {
            get { return _Direccion; }
            set
            {
                    _Direccion = value;
            }
        }

        /// <summary>
        /// The first argument of each validator here runs from 1 to 5: IniBlockValidator(1),
        /// StringLengthValidator(2, 150), ComposeValidator(3, AndAlso), EmailValidator(4) and
        /// EndBlockValidator(5). The AndAlso composition sits between the length check and the
        /// email check, so keep this numbering consistent when adding or removing one of these
        /// attributes.
        /// </summary>
        [ComposeValidator(3, ValidationCompositionType.AndAlso), IniBlockValidator(1), StringLengthValidator(2, 150), EmailValidator(4), EndBlockValidator(5)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Email
        {
            get { return _Email; }
            set
            {
                    _Email = value;
            }
        }

        [StringLengthValidator(250)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Observacion
        {
            get { return _Observacion; }
            set
            {
                    _Observacion = value;
            }
        }

        [StringLengthValidator(250)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field PersonaContacto
        {
            get { return _PersonaContacto; }
            set
            {
                    _PersonaContacto = value;
            }
        }

        /// <summary>
        /// The length limits on Municipio (75) and Provincia (50) apply to names that come from the
        /// joined tables, not from DGTINMOBI itself.
        /// </summary>
        [StringLengthValidator(75)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Municipio
        {
            get { return _Municipio; }
            set
            {
                    _Municipio = value;
            }
        }

        [StringLengthValidator(50)]
        [global::System.Runtime.Serialization.DataMember]
        public Generic.ModeledBusiness.Field Provincia
        {
            get { return _Provincia; }
            set
            {
                    _Provincia = value;
            }
        }

        #endregion

        #region Serialization

		 /// <summary>
		 /// Demands serialization-formatter permission and delegates to base.Serialize, which is
		 /// the counterpart of SetSerializedValues in the protected constructor.
		 /// </summary>
		 [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            base.Serialize(info, this);
        }

        #endregion

        #region Base Cast

        /// <summary>
        /// Throws InvalidCastException when o is not an EntInmobiliariaRequest, and returns null
        /// for a null o.
        /// </summary>
        public EntInmobiliariaRequest CastBaseType(global::Generic.ModeledBusiness.GenericModel o)
        {
            return (EntInmobiliariaRequest)o;
        }

        public global::Generic.ModeledBusiness.GenericModel CastToBaseType(EntInmobiliariaRequest o)
        {
            return o;
        }

        #endregion
    }

}
