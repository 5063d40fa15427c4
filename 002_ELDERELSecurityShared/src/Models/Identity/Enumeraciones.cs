/*
 * Enumerations for identity client and token settings: token format, application type,
 * authorization flows, scope names, signing key source, subject identifier type, expiration and
 * reuse policy. Each declares the same XmlRoot namespace for XML serialization.
 */
using System.Xml.Serialization;

namespace ELDEREL.Security.Shared.Models.Identity
{
    [XmlRoot(Namespace = "http://tempuri.org/Enumeraciones.xsd")]
    public enum AccessTokenType
    {
        JWT,
        Reference
    }
    [XmlRoot(Namespace = "http://tempuri.org/Enumeraciones.xsd")]
    public enum ApplicationTypes
    {
        Web,
        Native
    }
    [XmlRoot(Namespace = "http://tempuri.org/Enumeraciones.xsd")]
    public enum Flows
    {
        Code,
        Implicit,
        ClientCredentials,
        ResourceOwner,
        Assertion
    }
    [XmlRoot(Namespace = "http://tempuri.org/Enumeraciones.xsd")]
    public enum ScopesTypes
    {
        openid,
        principal,
        profile,
        email,
        address,
        phone,
        offline_access,
        company,
        finance,
        gen,
        git,
        global,
        inmuebles,
        masters,
        expedientes,
        api_masters,
        soa
    }

    [XmlRoot(Namespace = "http://tempuri.org/Enumeraciones.xsd")]
    public enum SigningKeyTypes
    {
        Default,
        ClientSecret
    }
    [XmlRoot(Namespace = "http://tempuri.org/Enumeraciones.xsd")]
    public enum SubjectTypes
    {
        Global,
        PPID
    }
    [XmlRoot(Namespace = "http://tempuri.org/Enumeraciones.xsd")]
    public enum TokenExpiration
    {
        Sliding,
        Absolute
    }
    [XmlRoot(Namespace = "http://tempuri.org/Enumeraciones.xsd")]
    public enum TokenUsage
    {
        ReUse,
        OneTimeOnly
    }
}
