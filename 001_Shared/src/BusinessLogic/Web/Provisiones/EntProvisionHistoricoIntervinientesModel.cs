/*
 * Plain typed counterpart of the participant request. Each property holds an int or decimal value
 * and names, through DataTableColumnAssignation, the same PRI column that the request's Fields
 * use. Values default to 0.
 */
using System.Runtime.Serialization;
using Generic.ModeledBusiness;
using Shared.Tipos;

namespace Shared.BusinessLogic.Web.Provisiones
{
    [DataContract]
    public class EntProvisionHistoricoIntervinientesModel
    {
        [DataMember]
        [DataTableColumnAssignation("PRICODINT")]
        public int Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        int _Codigo = 0;

        [DataMember]
        [DataTableColumnAssignation("PRICODOPE")]
        public int CodigoOperacion
        {
            get { return _CodigoOperacion; }
            set { _CodigoOperacion = value; }
        }

        int _CodigoOperacion = 0;

        /// <summary>
        /// Participacion is decimal, matching the Decimal DbType of PRIVALPAR in the request model,
        /// so fractional shares are kept exactly.
        /// </summary>
        [DataMember]
        [DataTableColumnAssignation("PRIVALPAR")]
        public decimal Participacion
        {
            get { return _Participacion; }
            set { _Participacion = value; }
        }

        decimal _Participacion = 0;

        [DataMember]
        [DataTableColumnAssignation("PRICODIMT")]
        public int CodigoTipoImpositivo
        {
            get { return _CodigoTipoImpositivo; }
            set { _CodigoTipoImpositivo = value; }
        }

        int _CodigoTipoImpositivo = 0;


    }
}
