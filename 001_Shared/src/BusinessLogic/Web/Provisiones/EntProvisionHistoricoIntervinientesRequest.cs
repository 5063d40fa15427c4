/*
 * Request form of one participant in a provision operation: four Fields bound to table DGTPRHINT,
 * all guarded by IsNumericValidator. Instances are held in the ProvisionHistoricoIntervinientes
 * list of an operation request. CodigoOperacion stores the operation code in PRICODOPE.
 */
using Generic.ModeledBusiness;
using Generic.Validation;
using System;
using System.Data;
using Shared.Tipos;
using System.Runtime.Serialization;

namespace Shared.BusinessLogic.Web.Provisiones
{
    [DataContract]
    public class EntProvisionHistoricoIntervinientesRequest : GenericModel
    {
        // PRICODINT
        
        [IsNumericValidator]
        [DataMember]
        public Field Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        /// <summary>
        /// The key is the only Field here built with the four extra true flags.
        /// </summary>
        Field _Codigo = new Field("PRICODINT", DbType.Int32, TipoTablaBD.DGTPRHINT, "Código", true, true, true, true); // IN UPDATE WHERE

        //PRICODOPE

        [IsNumericValidator]
        [DataMember]
        public Field CodigoOperacion
        {
            get { return _CodigoOperacion; }
            set { _CodigoOperacion = value; }
        }

        Field _CodigoOperacion = new Field("PRICODOPE", DbType.Int32, TipoTablaBD.DGTPRHINT, "Código Operación");

        //PRIVALPAR

        [IsNumericValidator]
        [DataMember]
        public Field Participacion
        {
            get { return _Participacion; }
            set { _Participacion = value; }
        }

        /// <summary>
        /// The same IsNumericValidator attribute is applied to this Decimal column as to the Int32
        /// codes.
        /// </summary>
        Field _Participacion = new Field("PRIVALPAR", DbType.Decimal, TipoTablaBD.DGTPRHINT, "Participación");

        //PRICODIMT

        [IsNumericValidator]
        [DataMember]
        public Field CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }

        Field _CodigoTipoImpositivo = new Field("PRICODIMT", DbType.Int32, TipoTablaBD.DGTPRHINT, "Código Tipo Impositivo");
    }
}
