
/*
 * Holds a CodigoRetornoCorpme value together with a description text. Both are plain get/set
 * properties with no defaults or checks.
 */
namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
    public class RespuestaTramite
    {
        private CodigoRetornoCorpme _codigoRetornoCorpme;
        private string _DescripcionRetorno;
        public CodigoRetornoCorpme codigoRetornoCorpme { get { return _codigoRetornoCorpme; } set { _codigoRetornoCorpme = value; } }
        public string DescripcionRetorno { get { return _DescripcionRetorno; } set { _DescripcionRetorno = value; } }
    }

}
