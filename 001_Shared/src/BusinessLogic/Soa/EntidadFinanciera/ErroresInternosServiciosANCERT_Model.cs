/*
 * Plain data holder with five get/set properties over private fields: integer id and service id,
 * and string internal code, external code and description. It has the same values as
 * ErroresInternosServiciosANCERTModel, but no attributes, defaults or checks.
 */
namespace Shared.BusinessLogic.Soa.EntidadFinanciera
{
    public class ErroresInternosServiciosANCERT_Model
    {
        private int _id;
        private string _idInternoError;
        private string _idExternoError;
        private int _idServicio;
        private string _descripcion;
        public int id { get { return _id; } set { _id = value; } }
        public string idInternoError { get { return _idInternoError; } set { _idInternoError = value; } }
        public string idExternoError { get { return _idExternoError; } set { _idExternoError = value; } }
        public int idServicio { get { return _idServicio; } set { _idServicio = value; } }
        public string descripcion { get { return _descripcion; } set { _descripcion = value; } }
    }
}
