/*
 * Models the link between a formalization centre and an office for the generic model layer.
 * DGTCENOFI is the base table holding the link's own codes. Inner relations added in the
 * constructor bring in the centre, office, procedencia and municipality names. Each relation
 * compares columns read from the Field instances or spelled as table-qualified strings. The class
 * does its own ISerializable round trip through the base helpers, and it adds cast helpers to and
 * from GenericModel.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Data;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Maestros
{   
    [Serializable()]
	[DataContract()]
	public class EntCentroFormalizacionOficinaRequest : GenericModel
	{
        /// <summary>
        /// This overload takes six booleans, and their meaning is set by Field. Codigo is the only
        /// field whose first flag is true.
        /// </summary>
        private Field _Codigo = new Field("CEOCODIGO", DbType.Int32, TipoTablaBD.DGTCENOFI, "Código", true,true, true, true,false,false);
        /// <summary>
        /// This overload takes a null argument and a TipoBusqueda value, which attaches a search
        /// type to the field. CodigoProcedencia uses the same form with TipoBusqueda.Procedencia.
        /// </summary>
        private Field _CodigoCentro = new Field("CEOCODCEN", DbType.Int32, TipoTablaBD.DGTCENOFI, "Código Centro", false,false,false, true, null, TipoBusqueda.CentroFormalizacion);
        private Field _CodigoOficina = new Field("CEOCODOFI", DbType.String, TipoTablaBD.DGTCENOFI, "Código Oficina", false, false, false, true);
        private Field _CodigoProcedencia = new Field("CEOCODPRO", DbType.Int32, TipoTablaBD.DGTCENOFI, "Código Procedencia", false, false, false, true, null, TipoBusqueda.Procedencia);
        /// <summary>
        /// The name, address, contact and description fields below belong to DGTCENFOR, INTMUNICI,
        /// DGTOFICIN or DGTPROCED. Only the relations built in the constructor can fill them.
        /// </summary>
        private Field _Centro = new Field("CENNOMBRE", DbType.String, TipoTablaBD.DGTCENFOR, "Centro", false, false, false, false,false,false);
        private Field _Direccion = new Field("CENDIRECI", DbType.String, TipoTablaBD.DGTCENFOR, "Dirección", false, false,false,false,false,false);
        private Field _Telefono = new Field("CENTELEF1", DbType.String, TipoTablaBD.DGTCENFOR, "Teléfono", false, false,false, false,false,false);
        private Field _Municipio = new Field("MUNNOMBRE", DbType.String, TipoTablaBD.INTMUNICI, "Municipio", false, false, false, false, false, false);
        private Field _Email = new Field("CENCORELE", DbType.String, TipoTablaBD.DGTCENFOR, "E-mail", false, false,false, false,false,false);
        private Field _Oficina = new Field("OFINOMBRE", DbType.String, TipoTablaBD.DGTOFICIN, "Oficina", false, false, false, false, false, false);
        private Field _Procedencia = new Field("PRONOMBRE", DbType.String, TipoTablaBD.DGTPROCED, "Procedencia", false, false, false, false, false, false);
        

        /// <summary>
        /// Field initializers run before this body, so _CodigoCentro, _CodigoOficina and
        /// _CodigoProcedencia already exist when their DbFieldName values are read below.
        /// </summary>
        public EntCentroFormalizacionOficinaRequest()
            : base()
        {
            // Define relations
            List<Condition> conditions;
            Relation tmpRelation;

            conditions = new List<Condition>();
            // For example, a link row with CEOCODPRO 3 joins the DGTPROCED row whose PROCODIGO is
            // 3. The relation is Inner, so the link and procedencia rows must match.
            conditions.Add(new Condition(_CodigoProcedencia.DbFieldName, "PROCODIGO"));
            tmpRelation = new Relation(TipoTablaBD.DGTCENOFI, TipoTablaBD.DGTPROCED, RelationType.Inner, conditions);
            this.RelationList.Add(tmpRelation);

            conditions = new List<Condition>();
            // The centre is matched on its code and its procedencia together. A centre code alone
            // would not pick out one DGTCENFOR row here.
            conditions.Add(new Condition(_CodigoCentro.DbFieldName, "CENCODIGO"));
            conditions.Add(new Condition(_CodigoProcedencia.DbFieldName, "CENCODPRO"));
            tmpRelation = new Relation(TipoTablaBD.DGTCENOFI, TipoTablaBD.DGTCENFOR, RelationType.Inner, conditions);
            this.RelationList.Add(tmpRelation);

            
            conditions = new List<Condition>();

            // Both sides are table-qualified because neither column belongs to DGTCENOFI. The
            // municipality is matched on the pair of INE town and province codes stored on the
            // centre.
            conditions.Add(

               new Condition( string.Format("{0}.{1}", (object)TipoTablaBD.INTMUNICI, (object)"MUNCODINE")
                             ,
                              string.Format("{0}.{1}", (object)TipoTablaBD.DGTCENFOR, (object)"CENINEPOB")
                            )
                     );
            conditions.Add(
              new Condition( string.Format("{0}.{1}", (object)TipoTablaBD.INTMUNICI, (object)"MUNCODPRV")
                             ,
                             string.Format("{0}.{1}", (object)TipoTablaBD.DGTCENFOR, (object)"CENINEPRO")
                           )
                    );
          

            // This relation starts from DGTCENFOR, not from the base table. It can only reach
            // INTMUNICI through the centre relation added above.
            tmpRelation = new Relation(TipoTablaBD.DGTCENFOR, TipoTablaBD.INTMUNICI, RelationType.Inner, conditions);
            this.RelationList.Add(tmpRelation);

            conditions = new List<Condition>();
            // Like the centre, the office is matched on its code and the link's procedencia
            // together.
            conditions.Add(new Condition(_CodigoOficina.DbFieldName, "OFICODIGO"));
            conditions.Add(new Condition(_CodigoProcedencia.DbFieldName, "OFICODPRO"));
            tmpRelation = new Relation(TipoTablaBD.DGTCENOFI, TipoTablaBD.DGTOFICIN, RelationType.Inner, conditions);
            this.RelationList.Add(tmpRelation);
        }

        /// <summary>
        /// Serialization constructor. It restores values through SetSerializedValues after the base
        /// constructor runs.
        /// </summary>
        protected EntCentroFormalizacionOficinaRequest(SerializationInfo info, StreamingContext context) : base()
		{
			// Deserialize
			base.SetSerializedValues(info, this);
		}
		
        [DataMember()]
        public Field Codigo
        {
            get { return this._Codigo; }
            set { this._Codigo = value; }
        }

        /// <summary>
        /// The centre code, procedencia code and office code are the three properties marked
        /// required. All of them feed the join conditions above.
        /// </summary>
        [DataMember(), IsNumericValidator(), RequiredFieldValidator()]
        public Field CodigoCentro
        {
            get { return this._CodigoCentro; }
            set { this._CodigoCentro = value; }
        }

        [DataMember()]
        [StringLengthValidator(50)]
        public Field Centro
        {
            get { return this._Centro; }
            set { this._Centro = value; }
        }

        [DataMember()]
        [StringLengthValidator(250)]
        public Field Direccion
        {
            get { return this._Direccion; }
            set { this._Direccion = value; }
        }

        [DataMember()]
        [StringLengthValidator(15)]
        public Field Telefono
        {
            get { return this._Telefono; }
            set { this._Telefono = value; }
        }

        [DataMember()]
        [StringLengthValidator(75)]
        public Field Municipio
        {
            get { return this._Municipio; }
            set { this._Municipio = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Email
        {
            get { return this._Email; }
            set { this._Email = value; }
        }

        [DataMember(), IsNumericValidator(), RequiredFieldValidator()]
        public Field CodigoProcedencia
        {
            get { return this._CodigoProcedencia; }
            set { this._CodigoProcedencia = value; }
        }

        [DataMember()]
        [StringLengthValidator(100)]
        public Field Procedencia
        {
            get { return this._Procedencia; }
            set { this._Procedencia = value; }
        }

        /// <summary>
        /// The office code is a string with a four-character limit, while the centre code is
        /// numeric.
        /// </summary>
        [DataMember(), RequiredFieldValidator(),StringLengthValidator(4)]
        public Field CodigoOficina
        {
            get { return this._CodigoOficina; }
            set { this._CodigoOficina = value; }
        }

        [DataMember(),StringLengthValidator(100)]
        public Field Oficina
        {
            get { return this._Oficina; }
            set { this._Oficina = value; }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialize(info, this);
		}
		
		/// <summary>
		/// Downcast with a direct cast. A null argument returns null, and any other GenericModel
		/// subtype throws InvalidCastException.
		/// </summary>
		public EntCentroFormalizacionOficinaRequest CastBaseType(GenericModel o)
		{
			return (EntCentroFormalizacionOficinaRequest)o;
		}
		
		public GenericModel CastToBaseType(EntCentroFormalizacionOficinaRequest o)
		{
			return (GenericModel)o;
		}
		
	}
}
