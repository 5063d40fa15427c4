/*
 * Describes a DGTCARPET record for the generic model layer. Six Field descriptors bind the
 * properties to five DGTCARPET columns and one DGTCODIFI column, and the public constructor
 * registers the join that makes that last column reachable. Validation limits are attributes on
 * the wrapping properties. Serialization is passed to the GenericModel helpers Serialize and
 * SetSerializedValues, and two helpers cast to and from the base type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using System.Data;
using Generic.Validation;
using Shared.Tipos;
using Shared.Tipos.Codificadores;
using Generic;
using System.Security.Permissions;


namespace Shared.BusinessLogic.Nacional.Maestros
{
    [DataContract]
    public class EntCarpetaRequest : GenericModel
    {
        /// <summary>
        /// Field initializers run before this body, so _CodigoTipoCarpeta already exists when its
        /// DbFieldName is read below.
        /// </summary>
        public EntCarpetaRequest()
        {
            List<Condition> cond = new List<Condition>();
            // Both sides are built as "table.column" strings: the column named by
            // _CodigoTipoCarpeta on DGTCARPET is matched against DGTCODIFI.CODCODIGO.
            cond.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCARPET, _CodigoTipoCarpeta.DbFieldName), string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODIGO")));
            // Pins DGTCODIFI.CODCODFAM to the TipoFichero family, so only codifier rows of that
            // family can pair with a DGTCARPET row.
            cond.Add(new Condition(string.Format("{0}.{1}", TipoTablaBD.DGTCODIFI, "CODCODFAM"), TipoFamiliaCodificador.TipoFichero));

            // Declared as a left outer join, so a DGTCARPET row whose type code matches no
            // codifier row is still returned, with its DGTCODIFI columns null.
            Relation r = new Relation(TipoTablaBD.DGTCARPET, TipoTablaBD.DGTCODIFI, RelationType.LeftOuterJoin, cond);
            RelationList.Add(r);
        }

        private Field _Codigo = new Field("CARCODINT", DbType.Int32, TipoTablaBD.DGTCARPET, "Código", true, true, true, true, false, false);

        private Field _Descripcion = new Field("CARDESCRI", DbType.String, TipoTablaBD.DGTCARPET, "Descripción", false, false, false, true);

        private Field _DescripcionLisboa = new Field("CARLISNOM", DbType.String, TipoTablaBD.DGTCARPET, "Descripción Lisboa", false, false, false, true,false,false);

        private Field _CodigoTipoCarpeta = new Field("CARTIPCOD", DbType.String, TipoTablaBD.DGTCARPET, "Código Tipo Carpeta", false, false, false, false, typeof(Shared.Tipos.Codificadores.TipoFichero));

        private Field _MostrarWeb = new Field("CARMOSWEB", DbType.Int16, TipoTablaBD.DGTCARPET, "Mostrar Web", false, false, false, false, typeof(TipoSiNoDocumento));

        /// <summary>
        /// This column lives in DGTCODIFI, so it depends on the relation added in the constructor
        /// to be reachable.
        /// </summary>
        private Field _TipoCarpeta = new Field("CODDES_01", DbType.String, TipoTablaBD.DGTCODIFI, "Tipo Carpeta", false, false, false, false, false, false);

        [DataMemberAttribute]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        [DataMemberAttribute]
        [RequiredFieldValidator]
        [StringLengthValidator(255)]
        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(255)]
        [RequiredFieldValidator]
        public Field DescripcionLisboa
        {
            get { return _DescripcionLisboa; }
            set { _DescripcionLisboa = value; }
        }


        [DataMemberAttribute]
        [StringLengthValidator(4)]
        public Field CodigoTipoCarpeta
        {
            get { return _CodigoTipoCarpeta; }
            set { _CodigoTipoCarpeta = value; }
        }

        [DataMemberAttribute]
        [StringLengthValidator(60)]
        public Field TipoCarpeta
        {
            get { return _TipoCarpeta; }
            set { _TipoCarpeta = value; }
        }

        [DataMemberAttribute]
        [IsNumericValidator]
        public Field MostrarWeb
        {
            get { return _MostrarWeb; }
            set { _MostrarWeb = value; }
        }

        /// <summary>
        /// The Demand makes callers without the serialization-formatter permission fail before
        /// anything is written; writing the Field values is left to the base Serialize helper.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this.Serialize(info, this);
        }

        /// <summary>
        /// Field initializers still run before this body, but the public constructor's body does
        /// not, so no relation is added here; the join exists only if SetSerializedValues restores
        /// it.
        /// </summary>
        protected EntCarpetaRequest(SerializationInfo info, StreamingContext context)
        {
            this.SetSerializedValues(info, this);
        }


        /// <summary>
        /// A direct cast: a GenericModel of another subtype throws InvalidCastException, and null
        /// comes back as null.
        /// </summary>
        public EntCarpetaRequest CastBaseType(GenericModel o)
        {
            return ((EntCarpetaRequest)(o));
        }

        /// <summary>
        /// An upcast that cannot fail; the same instance is returned.
        /// </summary>
        public GenericModel CastToBaseType(EntCarpetaRequest o)
        {
            return ((GenericModel)(o));
        }

    }//CLASS
}//NAMESPACE
