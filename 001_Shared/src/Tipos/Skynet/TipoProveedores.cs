/*
 * Holds one provider name as a constant; this class has no base type.
 */
namespace Shared.Tipos.Skynet
{
  public class TipoProveedores
  {    
    public const string REGISTRADORES = "Registradores";
  }
}
