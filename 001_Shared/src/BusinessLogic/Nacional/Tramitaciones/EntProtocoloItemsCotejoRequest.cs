using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.BusinessLogic.Nacional.Tramitaciones;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    /// <summary>
    /// Implementa la entidad de negocio EntProtocoloItemsCotejoRequest.<br></br>
    /// Campos para el acceso a la tabla DGTPROICP de la de base de datos
    /// </summary>
    [Serializable()]
    [DataContract]
    public class EntProtocoloItemsCotejoRequest : GenericModel
    {
        /// <summary>
        /// Every field except Cotejo maps to a column of DGTPROICP. Cotejo is read from DGTITECOT
        /// through the relation added in the constructor.
        /// </summary>
        private Field _Delegacion = new Field("PCODELEGA", DbType.String, "DGTPROICP", "Delegación", false, true, false, true);
        /// <summary>
        /// This is the only field whose first boolean argument is true. Its key columns are Int32,
        /// while the defect entity uses Decimal for its keys.
        /// </summary>
        private Field _Codigo = new Field("PCOCODIGO", DbType.Int32, "DGTPROICP", "Código", true, true, true, true);
        private Field _CodigoExpediente = new Field("PCOCODEXP", DbType.Int32, "DGTPROICP", "Código Expediente", false, false, false, true);
        private Field _CodigoProtocolo = new Field("PCOCODPRO", DbType.Int32, "DGTPROICP", "Código Protocolo", false, false, false, true);
        /// <summary>
        /// This is the join column. The constructor matches PCOCODITC against DGTITECOT.ITCCODIGO
        /// to fill Cotejo.
        /// </summary>
        private Field _CodigoCotejo = new Field("PCOCODITC", DbType.Int32, "DGTPROICP", "Código Cotejo", false, false, false, false);
        /// <summary>
        /// Revisado, Correcto, ASubsanar and Subsanado are Int16 columns used as flags. Their
        /// properties are validated only as numeric, so any Int16 value passes.
        /// </summary>
        private Field _Revisado = new Field("PCOREVISI", DbType.Int16, "DGTPROICP", "Revisado", false, false, false, false);
        private Field _Correcto = new Field("PCOCORRE", DbType.Int16, "DGTPROICP", "Correcto", false, false, false, false);
        private Field _CodigoError = new Field("PCOCODEIC", DbType.Int32, "DGTPROICP", "Codigo error", false, false, false, false);
        private Field _ASubsanar = new Field("PCOASUBSA", DbType.Int16, "DGTPROICP", "ASubsanar", false, false, false, false);
        private Field _Subsanado = new Field("PCOSUBADO", DbType.Int16, "DGTPROICP", "Subsanado", false, false, false, false);
        private Field _Descripcion = new Field("PCODESCRI", DbType.String, "DGTPROICP", "Descripción", false, false, false, false);
        private Field _FechaUltimaModificacion = new Field("PCOFECUMO", DbType.DateTime, "DGTPROICP", "Fecha última modificación", false, false, false, false);
        private Field _UsuarioUltimaModificacion = new Field("PCOUSUUMO", DbType.Int32, "DGTPROICP", "Usuario última modificación", false, false, false, false);        
        private Field _InformacionAdicional = new Field("PCOINFADI", DbType.String, "DGTPROICP", "Información Adicional", false, false, false, false);
        private Field _CodigoSeccion = new Field("PCOIDSECC", DbType.Int32, "DGTPROICP", "Codigo Sección", false, false, false, false);
        /// <summary>
        /// This field belongs to DGTITECOT, not DGTPROICP. It is filled only when the relation from
        /// the constructor is part of the query.
        /// </summary>
        private Field _Cotejo = new Field("ITCDESCRI", DbType.String, TipoTablaBD.DGTITECOT, "Cotejo", false, false, false, false);


        /// <summary>
        /// Prepara el estado inicial del objeto
        /// </summary>
        public EntProtocoloItemsCotejoRequest()
        {
            // Definimos la relación entre las tablas DGTPROICP y DGTITECOT
            List<Condition> lRelationCondition = new List<Condition>();
            // The join condition compares DGTPROICP.PCOCODITC with DGTITECOT.ITCCODIGO. Renaming
            // either column requires changing this string as well as the field declarations.
            lRelationCondition.Add(new Condition(
                string.Format("{0}.{1}", "DGTPROICP", "PCOCODITC"),
                string.Format("{0}.{1}", TipoTablaBD.DGTITECOT, "ITCCODIGO")));

            // This is a left join, so checklist rows whose PCOCODITC has no match in DGTITECOT are
            // still returned, with Cotejo left empty. An inner join would drop those rows.
            Relation lRelation = new Relation("DGTPROICP", TipoTablaBD.DGTITECOT, RelationType.LeftJoin, lRelationCondition);
            // The relation is added in the parameterless constructor, so every instance built that
            // way carries the join into its queries.
            RelationList.Add(lRelation);


               

        }
        /// <summary>
        /// Prepara el estado del objeto recuperado desde la serialización
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public EntProtocoloItemsCotejoRequest(SerializationInfo info, StreamingContext context) : base()
        {
            // This constructor chains to base() and then calls SetSerializedValues. It does not
            // add the DGTITECOT relation, so an instance built here has no join in its
            // RelationList.
            SetSerializedValues(info, this);
        }

        /// <summary>
        /// Obtiene o establece la Delegacion de la que procede la entidad
        /// </summary>
        [DataMember]
        [IsBranchProperty]
        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        public Field Delegacion
        {
            get { return _Delegacion; }
            set { _Delegacion = value; }
        }
        /// <summary>
        /// Obtiene o establece el Codigo de la Entidad
        /// </summary>
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }


        /// <summary>
        /// Obtiene o establece el Codigo del Expediente
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoExpediente
        {
            get { return _CodigoExpediente; }
            set { _CodigoExpediente = value; }
        }

        /// <summary>
        /// Obtiene o establece el Codigo de Protocolo
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoProtocolo
        {
            get { return _CodigoProtocolo; }
            set { _CodigoProtocolo = value; }
        }

        /// <summary>
        /// Obtiene o establece el Codigo del Cotejo
        /// </summary>
        [DataMember]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field CodigoCotejo
        {
            get { return _CodigoCotejo; }
            set { _CodigoCotejo = value; }
        }



        /// <summary>
        /// Obtiene o establece el Revisado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Revisado
        {
            get { return _Revisado; }
            set { _Revisado = value; }
        }



        /// <summary>
        /// Obtiene o establece el Correcto
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Correcto
        {
            get { return _Correcto; }
            set { _Correcto = value; }
        }



        /// <summary>
        /// Obtiene o establece el Codigo de Error
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoError
        {
            get { return _CodigoError; }
            set { _CodigoError = value; }
        }



        /// <summary>
        /// Obtiene o establece el A Subsanado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field ASubsanar
        {
            get { return _ASubsanar; }
            set { _ASubsanar = value; }
        }



        /// <summary>
        /// Obtiene o establece el Subsanado
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field Subsanado
        {
            get { return _Subsanado; }
            set { _Subsanado = value; }
        }



        /// <summary>
        /// Obtiene o establece la Descripcion
        /// </summary>
        [DataMember]
        [StringLengthValidator(512)]


        public Field Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }



        /// <summary>
        /// Obtiene o establece la Fecha de Última Modificación
        /// </summary>
        [DataMember]
        [DateFormatValidator]
        public Field FechaUltimaModificacion
        {
            get { return _FechaUltimaModificacion; }
            set { _FechaUltimaModificacion = value; }
        }

        /// <summary>
        /// Obtiene o establece el Usuario de Última Modificación
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field UsuarioUltimaModificacion
        {
            get { return _UsuarioUltimaModificacion; }
            set { _UsuarioUltimaModificacion = value; }
        }
               
       
        /// <summary>
        /// Obtiene o establece la información Adicional
        /// </summary>
        [DataMember]
        [StringLengthValidator(512)]
        public Field InformacionAdicional
        {
            get { return _InformacionAdicional; }
            set { _InformacionAdicional = value; }
        }

        /// <summary>
        /// Obtiene o establece el codigo de Sección
        /// </summary>
        [DataMember]
        [IsNumericValidator]
        public Field CodigoSeccion
        {
            get { return _CodigoSeccion; }
            set { _CodigoSeccion = value; }
        }

        /// <summary>
        /// Obtiene o establece el Cotejo
        /// </summary>
        [DataMember]
        [StringLengthValidator(512)]
        public Field Cotejo
        {
            get { return _Cotejo; }
            set { _Cotejo = value; }
        }
            

    }


}
