#pragma warning disable 1591

// Types the classes of this folder use; only what the callers use.
namespace ELDEREL.Shared.BusinessLogic.Soa.ServicesCorpme {

    /// <summary>Sending-entity kind in DatosCabecera.Tipo_Entidad (XmlEnum gives the code written).</summary>
    public enum Tipo_Entidad {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
    }

    /// <summary>Whether the IRPF withholding applies (IrpfType.Aplicar_IRPF).</summary>
    public enum IRPF_TypeAplicar {

        S,

        N,
    }

    /// <summary>
    /// State of a CORPME filing or message: awaiting CORPME's confirmation, registered, error
    /// pending correction, cancelled, entered, entered with a defect.
    /// </summary>
    public enum TipoEstadoCorpme {

        EnEsperaConfirmacion,

        Registrado,

        ErrorPendienteCorreccion,

        Cancelado,

        Inscrito,

        InscritoConDefecto,
    }

    /// <summary>Acceptance or rejection of an acknowledgement of receipt.</summary>
    public enum TipoEstadoCorpmeACK {

        Aceptado,

        Rechazado,
    }

    /// <summary>A document listed in an acknowledgement or invoice message.</summary>
    public class DatosDocumento {
    }
}

#pragma warning restore 1591
