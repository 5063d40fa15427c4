/*
 * Long-backed option lists for property, recovery and committee forms, all exposed through data
 * contracts. DataContractSerializer writes these members by name, so renaming one alters exchanged
 * data, and serializing a value with no matching member fails. Most lists start at SinValor = 0,
 * which makes the default value a named blank; the lists that start at 1 have no member for 0.
 */
using System.Runtime.Serialization;

namespace Shared.Tipos.Inmuebles.Combo
{
    /// <summary>
    /// Starts at 1, so an unset field holds 0, which matches no member.
    /// </summary>
    [DataContract]
    public enum EstadoBancoBrivetro : long
    {
        [EnumMember]
        EnGestion = 1,
        [EnumMember]
        EnViasDeImplantacion = 2,
        [EnumMember]
        Cerrado = 3
    }

    /// <summary>
    /// Ordinals run from SinValor 0 to RechazadoGestor 6, with the supplier stages before the
    /// manager stages.
    /// </summary>
    [DataContract]
    public enum EstadoBancoBrivetroOT : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        EnviandoProveedor,
        [EnumMember]
        GestionandoProveedor,
        [EnumMember]
        FinalizadoProveedor,
        [EnumMember]
        RechazadoProveedor,
        [EnumMember]
        FinalizadoGestor,
        [EnumMember]
        RechazadoGestor
    }


    /// <summary>
    /// SinValor 0 through Pendienteaprobar 9, in declaration order.
    /// </summary>
    [DataContract]
    public enum EstadoBancoBrivetroRecuperacion : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        EVFirmada,
        [EnumMember]
        Ilocalizables,
        [EnumMember]
        Nocolaboran,
        [EnumMember]
        Rechazados,
        [EnumMember]
        RecuperacionJudicial,
        [EnumMember]
        Agendado,
        [EnumMember]
        Enprocesolocalizacion,
        [EnumMember]
        LocalizadoEnnegociacion,
        [EnumMember]
        Pendienteaprobar

    }

    /// <summary>
    /// Codes 0 to 3 are explicit, so reordering the members keeps their codes.
    /// </summary>
    [DataContract]
    public enum EstadoEdificacion : long
    {
        [EnumMember]
        SinValor = 0,
        [EnumMember]
        Terminado = 1,
        [EnumMember]
        EnConstrucción = 2,
        [EnumMember]
        Solar = 3,
    }

    /// <summary>
    /// SinValor 0 through FinalizadoSinAcuerdo 5.
    /// </summary>
    [DataContract]
    public enum EstadoFinalista : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        AlcanzadoAcuerdoDePago,
        [EnumMember]
        ViviendaDesocupada,
        [EnumMember]
        FinalizadoSinDeuda,
        [EnumMember]
        HayDesperfectos,
        [EnumMember]
        FinalizadoSinAcuerdo
    }

    /// <summary>
    /// SinValor 0, Si 1, No 2 and Pendiente 3, all explicit.
    /// </summary>
    [DataContract]
    public enum EstadoSiNoPendiente : long
    {
        [EnumMember]
        SinValor = 0,
        [EnumMember]
        Si = 1,
        [EnumMember]
        No = 2,
        [EnumMember]
        Pendiente = 3
    }

    /// <summary>
    /// Explicit codes 0 to 4, with SinInteres last at 4.
    /// </summary>
    [DataContract]
    public enum Interes : long
    {
        [EnumMember]
        SinValor = 0,
        [EnumMember]
        InteresadoComprar = 1,
        [EnumMember]
        InteresadoAlquiler = 2,
        [EnumMember]
        InteresadoSubRogacion = 3,
        [EnumMember]
        SinInteres = 4
    }

    /// <summary>
    /// Only 1 and 2 exist, so a default 0 has no member and fails serialization.
    /// </summary>
    [DataContract]
    public enum InterponeDemanda : long
    {
        [EnumMember]
        BANCOBRIVETRO = 1,
        [EnumMember]
        BRANOVIA = 2
    }

    /// <summary>
    /// Closing reasons 1 to 7, with Otros last at 7.
    /// </summary>
    [DataContract]
    public enum MotivoCierre : long
    {
        [EnumMember]
        Viviendavacia = 1,
        [EnumMember]
        Mediacion = 2,
        [EnumMember]
        DesalojoPactado = 3,
        [EnumMember]
        LanzamientoEjecutado = 4,
        [EnumMember]
        PromocionesSingulares = 5,
        [EnumMember]
        ViviendaVendida = 6,
        [EnumMember]
        Otros = 7
    }

    /// <summary>
    /// SinValor 0, Normal 1, Urgente 2.
    /// </summary>
    [DataContract]
    public enum NivelUrgencia : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        Normal,
        [EnumMember]
        Urgente
    }

    /// <summary>
    /// Desconocido is 1 and the rest follow up to Otros at 6, so no member is 0.
    /// </summary>
    [DataContract]
    public enum SituacionOcupacionalBS : long
    {
        [EnumMember]
        Desconocido = 1,
        [EnumMember]
        Vacio,
        [EnumMember]
        Ocupado,
        [EnumMember]
        AlquilerNoReconocido,
        [EnumMember]
        AlquilerConocido,
        [EnumMember]
        Otros
    }

    /// <summary>
    /// Codes 1 and 2 line up with SituacionOcupacionalBS, and SinValor 0 is added. Codes 3 to 6
    /// differ between the two enums, so casting between them maps those values onto unrelated
    /// members.
    /// </summary>
    [DataContract]
    public enum SituacionOcupacionalSH : long
    {
        [EnumMember]
        SinValor = 0,
        [EnumMember]
        Desconocida = 1,
        [EnumMember]
        Vacio,
        [EnumMember]
        OcupadoConRecursos,
        [EnumMember]
        Problematico,
        [EnumMember]
        SinRecursos,
        [EnumMember]
        SinNegociacion
    }

    /// <summary>
    /// Members 0 to 4 match SolucionPropuestaMilero by name and value; from 5 on they differ
    /// (EnEstudio here, EnGestion there), ending with DesalojoPactadomas30dias at 8.
    /// </summary>
    [DataContract]
    public enum SolucionAprobadaBancoMilero : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        DesalojoPactado,
        [EnumMember]
        DesalojoJudicial,
        [EnumMember]
        Mediacion,
        [EnumMember]
        SinPropuesta,
        [EnumMember]
        EnEstudio,
        [EnumMember]
        Devuelto,
        [EnumMember]
        CerrarTema,
        [EnumMember]
        DesalojoPactadomas30dias
    }

    /// <summary>
    /// Starts at 1 with SinPropuesta, so DesalojoJudicial is 3 here, not 2 as in the Milero enums.
    /// </summary>
    [DataContract]
    public enum SolucionPropuesta : long
    {
        [EnumMember]
        SinPropuesta = 1,
        [EnumMember]
        Alquiler,
        [EnumMember]
        DesalojoJudicial,
        [EnumMember]
        DesalojoPactado,
        [EnumMember]
        DesalojoPactadoConRealojo,
        [EnumMember]
        Otros
    }
    
    /// <summary>
    /// SinValor 0 through Otros 5.
    /// </summary>
    [DataContract]
    public enum RespuestaComite : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        Alquiler,
        [EnumMember]
        GestioSocial,
        [EnumMember]
        EnviarBuroFax,
        [EnumMember]
        EnviarMediador,
        [EnumMember]
        Otros
    }

    /// <summary>
    /// SinValor 0 and two no-negotiation outcomes, 1 and 2.
    /// </summary>
    [DataContract]
    public enum ResultadoNegociacion : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        SinNegociacionSinContacto,
        [EnumMember]
        SinNegociacionConContacto
    }

    [DataContract]
    public enum SolucionPropuestaMilero : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        DesalojoPactado,
        [EnumMember]
        DesalojoJudicial,
        [EnumMember]
        Mediacion,
        [EnumMember]
        SinPropuesta,
        [EnumMember]
        EnGestion
    }

    /// <summary>
    /// SinValor 0, No 1, SituacionFamiliarPrecaria 2.
    /// </summary>
    [DataContract]
    public enum RiesgoReputacional : long
    {
        [EnumMember]
        SinValor,
        [EnumMember]
        No,
        [EnumMember]
        SituacionFamiliarPrecaria,

    }
}
