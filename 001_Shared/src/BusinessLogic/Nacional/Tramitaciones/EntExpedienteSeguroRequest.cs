/*
 * Maps the DGTSEGPRO table for the GenericModel layer and, unlike the other request classes here,
 * also reaches a second table. The Seguro Field belongs to DGTSEGURO, and the constructor
 * registers an Outer relation from DGTSEGPRO to DGTSEGURO on SGPCODSEG against SEGCODIGO. Every
 * other Field belongs to DGTSEGPRO. The properties expose the Fields for DataContract
 * serialization and carry validator attributes, with column names that line up with the ones
 * EntExpedienteSeguroModel assigns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Generic.Validation;
using Shared.Tipos;

namespace Shared.BusinessLogic.Nacional.Tramitaciones
{
    [Serializable]
    [DataContract]
    public class EntExpedienteSeguroRequest : GenericModel
    {
        private Field _Delegacion = new Field("SGPDELEGA", DbType.String, TipoTablaBD.DGTSEGPRO, "Delegación", false, true, false, true);
        private Field _Codigo = new Field("SGPCODIGO", DbType.Int32, TipoTablaBD.DGTSEGPRO, "Código", false, true, true, true);
        private Field _CodigoSeguro = new Field("SGPCODSEG", DbType.Int32, TipoTablaBD.DGTSEGPRO, "Código Seguro", false, false, false, true);
        private Field _Contratado = new Field("SGPSI_NO", DbType.Int32, TipoTablaBD.DGTSEGPRO, "Contratado", false, false, false, true);
        private Field _CodigoExpediente = new Field("SGPCODEXP", DbType.Int32, TipoTablaBD.DGTSEGPRO, "Código Expediente", false, false, false, true);
        private Field _CodigoProtocolo = new Field("SGPCODPRO", DbType.Int32, TipoTablaBD.DGTSEGPRO, "Código Protocolo", false, false, false, false);
        private Field _Observaciones = new Field("SGPOBSERV", DbType.String, TipoTablaBD.DGTSEGPRO, "Observaciones", false, false, false, false);
        /// <summary>
        /// Seguro is tied to TipoTablaBD.DGTSEGURO rather than DGTSEGPRO, so it is linked to this
        /// model's table only through the relation built in the constructor.
        /// </summary>
        private Field _Seguro = new Field("SEGNOMBRE", DbType.String, TipoTablaBD.DGTSEGURO, "Seguro", false, false, false, false);

        /// <summary>
        /// Field initializers run before this body, so all Fields exist when the relation is
        /// registered, and each new instance adds its own single Relation to the inherited
        /// RelationList.
        /// </summary>
        public EntExpedienteSeguroRequest()
        {
            // Each side of the condition is a "{0}.{1}" string of table and column, so SGPCODSEG
            // is qualified by DGTSEGPRO and SEGCODIGO by DGTSEGURO.
            List<Condition> conditions = new List<Condition>();
            conditions.Add(new Condition(string.Format("{0}.{1}",TipoTablaBD.DGTSEGPRO,"SGPCODSEG"), string.Format("{0}.{1}", TipoTablaBD.DGTSEGURO, "SEGCODIGO")));

            // DGTSEGPRO is passed first and DGTSEGURO second, matching the order of the two sides
            // of the condition above.
            Relation r = new Relation(TipoTablaBD.DGTSEGPRO,TipoTablaBD.DGTSEGURO, RelationType.Outer,conditions);
            base.RelationList.Add(r);
        }

        [StringLengthValidator(3)]
        [RequiredFieldValidator]
        [IsBranchProperty()]
        [DataMember()]
        public Field Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }

        /// <summary>
        /// Codigo carries only DataMember, with no validator attributes, although its Field sets
        /// the second, third and fourth flags.
        /// </summary>
        [DataMember()]
        public Field Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                _Codigo = value;
            }
        }

        [IsNumericValidator]
        [DataMember()]
        [RequiredFieldValidator]
        public Field CodigoSeguro
        {
            get
            {
                return _CodigoSeguro;
            }
            set
            {
                _CodigoSeguro = value;
            }
        }

        /// <summary>
        /// Contratado is required and numeric, like CodigoSeguro and CodigoExpediente, and these
        /// three are the only required properties besides Delegacion.
        /// </summary>
        [DataMember()]
        [RequiredFieldValidator]
        [IsNumericValidator]
        public Field Contratado
        {
            get
            {
                return _Contratado;
            }
            set
            {
                _Contratado = value;
            }
        }
        
        [RequiredFieldValidator]
        [IsNumericValidator]
        [DataMember()]
        public Field CodigoExpediente
        {
            get
            {
                return _CodigoExpediente;
            }
            set
            {
                _CodigoExpediente = value;
            }
        }

        [IsNumericValidator]
        [DataMember()]
        public Field CodigoProtocolo
        {
            get
            {
                return _CodigoProtocolo;
            }
            set
            {
                _CodigoProtocolo = value;
            }
        }

        /// <summary>
        /// Observaciones here takes StringLengthValidator(250), much smaller than the 5000 given to
        /// the Observaciones of EntExpedientePropuestaRequest.
        /// </summary>
        [StringLengthValidator(250)]
        [DataMember()]
        public Field Observaciones
        {
            get
            {
                return _Observaciones;
            }
            set
            {
                _Observaciones = value;
            }
        }

        /// <summary>
        /// Seguro takes StringLengthValidator(50) and is not required.
        /// </summary>
        [StringLengthValidator(50)]
        [DataMember()]
        public Field Seguro
        {
            get
            {
                return _Seguro;
            }
            set
            {
                _Seguro = value;
            }
        }
    }
}
