/*
 * Return codes for the Corpme service, plus an S/N flag enum.
 */
namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme
{
public enum CodigoRetornoCorpme {
	
	Ok = 0,
	
	RegistroNoValido = 1,
	
	EntidadNoValida = 2,
	
	XMLNoValido = 3,
	
	MensajeNoCorrecto = 4,

	RegistroDeshabilitado = 100,

	/// <summary>
	/// Explicit 99, although declared after 100.
	/// </summary>
	ErrorInterno = 99,

}

public enum Bien_InmuebleTypeInmatriculada {
	
	S,
	
	N,
}
}
