using System.Xml.Serialization;

namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesANCERT.PlataformaIntegracionCGN
{
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ancert.notariado.org/XML")]
public enum PERSONA_EXTENDIDATypeTipoPersona {
	
	[System.Xml.Serialization.XmlEnumAttribute("1")]
	Item1,
	
	[System.Xml.Serialization.XmlEnumAttribute("2")]
	Item2,
}

public enum TIPO_MENSAJEType {
	
	Peticion = 1,
	
	Respuesta = 2,
}
}
