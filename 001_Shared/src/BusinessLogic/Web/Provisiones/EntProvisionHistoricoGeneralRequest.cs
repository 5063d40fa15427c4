/*
 * Carries the general header of a provision history record as a request model. Each property is a
 * Field bound to a DGTPRHGEN column, holding its column name, DbType and display label. Validator
 * attributes cap string lengths or require numeric or date formats. The header owns a list of
 * operation requests, and each of those owns a list of participant requests, so one object graph
 * carries a provision with its operations and their participants. Every member is a DataMember, so
 * the whole tree travels through data-contract serialization.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Collections.Generic;
using System.Data;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Web.Provisiones
{
    [DataContract]
    public class EntProvisionHistoricoGeneralRequest : GenericModel
    {
        // PRGCODINT

        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// Only the key field is built with the four trailing true flags; every other Field in this
        /// class uses the four-argument constructor.
        /// </summary>
        Field _Codigo = new Field("PRGCODINT", DbType.Int32, TipoTablaBD.DGTPRHGEN, "Código", true, true, true, true); // IN UPDATE WHERE

        //PRGNOMTIT

        [StringLengthValidator(100)]
        [DataMember]
        public Field NombreTitular
        {
            get { return _NombreTitular; }
            set { _NombreTitular = value; }
        }

        Field _NombreTitular = new Field("PRGNOMTIT", DbType.String, TipoTablaBD.DGTPRHGEN, "Nombre Titular");

        //PRGNIFTIT

        [DataMember]
        [StringLengthValidator(10)]
        public Field NIFTitular
        {
            get { return _NIFTitular; }
            set { _NIFTitular = value; }
        }

        Field _NIFTitular = new Field("PRGNIFTIT", DbType.String, TipoTablaBD.DGTPRHGEN, "NIF Titular");

        //PRGCODPRO

        [IsNumericValidator]
        [DataMember]
        public Field CodigoProcedencia
        {
            get { return _CodigoProcedencia; }
            set { _CodigoProcedencia = value; }
        }

        Field _CodigoProcedencia = new Field("PRGCODPRO", DbType.Int32, TipoTablaBD.DGTPRHGEN, "Código Procedencia");

        //PRGCODOFI

        [StringLengthValidator(4)]
        [DataMember]
        public Field CodigoOficina
        {
            get { return _CodigoOficina; }
            set { _CodigoOficina = value; }
        }

        Field _CodigoOficina = new Field("PRGCODOFI", DbType.String, TipoTablaBD.DGTPRHGEN, "Código Oficina");

        //PRGTXTLEG

        [StringLengthValidator(500)]
        [DataMember]
        public Field TextoLegal
        {
            get { return _TextoLegal; }
            set { _TextoLegal = value; }
        }

        Field _TextoLegal = new Field("PRGTXTLEG", DbType.String, TipoTablaBD.DGTPRHGEN, "Texto Legal");

        //PRGDOCGEN

        [DataMember]
        [StringLengthValidator(500)]
        public Field DocumentacionGeneral
        {
            get { return _DocumentacionGeneral; }
            set { _DocumentacionGeneral = value; }
        }

        Field _DocumentacionGeneral = new Field("PRGDOCGEN", DbType.String, TipoTablaBD.DGTPRHGEN, "Documentación General");

        //PRGFECGEN

        [DataMember]
        [DateFormatValidator]
        public Field FechaGeneracion
        {
            get { return _FechaGeneracion; }
            set { _FechaGeneracion = value; }
        }

        Field _FechaGeneracion = new Field("PRGFECGEN", DbType.DateTime, TipoTablaBD.DGTPRHGEN, "Fecha Generación");

        //PRGFECESC

        [DateFormatValidator]
        [DataMember]
        public Field FechaPrevistaFirma
        {
            get { return _FechaPrevistaFirma; }
            set { _FechaPrevistaFirma = value; }
        }

        Field _FechaPrevistaFirma = new Field("PRGFECESC", DbType.DateTime, TipoTablaBD.DGTPRHGEN, "Fecha Prevista Firma");

        [DataMember]
        public List<EntProvisionHistoricoOperacionesRequest> ProvisionHistoricoOperaciones
        {
            get { return _ProvisionHistoricoOperaciones; }
            set { _ProvisionHistoricoOperaciones = value; }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so a header with no operations serializes and
        /// can be iterated without a null check; the setter can still replace it with any list,
        /// including null.
        /// </summary>
        List<EntProvisionHistoricoOperacionesRequest> _ProvisionHistoricoOperaciones = new List<EntProvisionHistoricoOperacionesRequest>();
    }
}
