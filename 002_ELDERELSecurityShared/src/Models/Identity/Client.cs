using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

// 
// Este código fuente ha sido generado automáticamente por xsd, Version=4.0.30319.34230.
// 

namespace ELDEREL.Security.Shared.Models.Identity {
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/Client.xsd")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/Client.xsd", IsNullable=false)]
public class Client {

    private List<string> redirectUrisStringField;

    private List<ScopesTypes> scopeRestrictionsEnumField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RedirectUrisString", IsNullable=true, Order=0)]
    public List<string> RedirectUrisString {
        get {
            return this.redirectUrisStringField;
        }
        set {
            this.redirectUrisStringField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ScopeRestrictionsEnum", Order=1)]
    public List<ScopesTypes> ScopeRestrictionsEnum {
        get {
            return this.scopeRestrictionsEnumField;
        }
        set {
            this.scopeRestrictionsEnumField = value;
        }
    }

    private bool enabledField;
    
    private bool enabledFieldSpecified;
    
    private string clientIdField;
    
    private string clientSecretField;
    
    private string clientNameField;
    
    private string clientUriField;

    private string logoUriStringField;
    
    private bool requireConsentField;
    
    private bool requireConsentFieldSpecified;
    
    private bool allowRememberConsentField;
    
    private bool allowRememberConsentFieldSpecified;
    
    private Flows flowField;
    
    private bool flowFieldSpecified;
    
    private int identityTokenLifetimeField;
    
    private bool identityTokenLifetimeFieldSpecified;
    
    private int accessTokenLifetimeField;
    
    private bool accessTokenLifetimeFieldSpecified;
    
    private int refreshTokenLifetimeField;
    
    private bool refreshTokenLifetimeFieldSpecified;
    
    private int authorizationCodeLifetimeField;
    
    private bool authorizationCodeLifetimeFieldSpecified;
    
    private int absoluteRefreshTokenLifetimeField;
    
    private bool absoluteRefreshTokenLifetimeFieldSpecified;
    
    private int slidingRefreshTokenLifetimeField;
    
    private bool slidingRefreshTokenLifetimeFieldSpecified;
    
    private TokenUsage refreshTokenUsageField;
    
    private bool refreshTokenUsageFieldSpecified;
    
    private TokenExpiration refreshTokenExpirationField;
    
    private bool refreshTokenExpirationFieldSpecified;
    
    private SigningKeyTypes identityTokenSigningKeyTypeField;
    
    private bool identityTokenSigningKeyTypeFieldSpecified;
    
    private AccessTokenType accessTokenTypeField;
    
    private bool accessTokenTypeFieldSpecified;
    
    private bool requireSignedAuthorizeRequestField;
    
    private bool requireSignedAuthorizeRequestFieldSpecified;

    private SubjectTypes subjectTypeField;
    
    private bool subjectTypeFieldSpecified;
    
    private string sectorIdentifierUriStringField;
    
    private ApplicationTypes applicationTypeField;
    
    private bool applicationTypeFieldSpecified;
    private string uRLLoginUIField; //apunta donde queremos aterrizar cuando queremos logearnos mediante la url.
    private string aDGroupField; //corresponde al grupo de la app



    public Client() {
        this.Flow = Flows.Implicit;
        this.redirectUrisStringField = new List<string>();
        this.AuthorizationCodeLifetime = 300;
        this.IdentityTokenLifetime = 3600;
        this.AccessTokenLifetime = 3600; // 1 hora
        this.AbsoluteRefreshTokenLifetime = 2592000; // 30 días
        this.SlidingRefreshTokenLifetime = 259200; // 3 días
        this.RefreshTokenUsage = TokenUsage.OneTimeOnly;
        this.RefreshTokenExpiration = TokenExpiration.Absolute;
        this.IdentityTokenSigningKeyType = SigningKeyTypes.Default;
        this.AccessTokenType = ELDEREL.Security.Shared.Models.Identity.AccessTokenType.JWT;
    }

    /// <summary>
    /// URL de la página de login al que redirigiremos si se accede a nuestro CORE a través de la URL. Ej: localhost:4555/RequestPass
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string URLLoginUI {
        get {
            return this.uRLLoginUIField;
        }
        set {
            this.uRLLoginUIField = value;
        }
    }
    /// <summary>
    /// Grupo AD de la aplicación. Ej: Nevera
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ADGroup {
        get {
            return this.aDGroupField;
        }
        set {
            this.aDGroupField = value;
        }
    }
    

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EnabledSpecified {
        get {
            return this.enabledFieldSpecified;
        }
        set {
            this.enabledFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClientId {
        get {
            return this.clientIdField;
        }
        set {
            this.clientIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClientSecret {
        get {
            return this.clientSecretField;
        }
        set {
            this.clientSecretField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClientName {
        get {
            return this.clientNameField;
        }
        set {
            this.clientNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClientUri {
        get {
            return this.clientUriField;
        }
        set {
            this.clientUriField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LogoUriString {
        get {
            return this.logoUriStringField;
        }
        set {
            this.logoUriStringField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool RequireConsent {
        get {
            return this.requireConsentField;
        }
        set {
            this.requireConsentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequireConsentSpecified {
        get {
            return this.requireConsentFieldSpecified;
        }
        set {
            this.requireConsentFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AllowRememberConsent {
        get {
            return this.allowRememberConsentField;
        }
        set {
            this.allowRememberConsentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllowRememberConsentSpecified {
        get {
            return this.allowRememberConsentFieldSpecified;
        }
        set {
            this.allowRememberConsentFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Flows Flow {
        get {
            return this.flowField;
        }
        set {
            this.flowField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FlowSpecified {
        get {
            return this.flowFieldSpecified;
        }
        set {
            this.flowFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int IdentityTokenLifetime {
        get {
            return this.identityTokenLifetimeField;
        }
        set {
            this.identityTokenLifetimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IdentityTokenLifetimeSpecified {
        get {
            return this.identityTokenLifetimeFieldSpecified;
        }
        set {
            this.identityTokenLifetimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int AccessTokenLifetime {
        get {
            return this.accessTokenLifetimeField;
        }
        set {
            this.accessTokenLifetimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AccessTokenLifetimeSpecified {
        get {
            return this.accessTokenLifetimeFieldSpecified;
        }
        set {
            this.accessTokenLifetimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int RefreshTokenLifetime {
        get {
            return this.refreshTokenLifetimeField;
        }
        set {
            this.refreshTokenLifetimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefreshTokenLifetimeSpecified {
        get {
            return this.refreshTokenLifetimeFieldSpecified;
        }
        set {
            this.refreshTokenLifetimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int AuthorizationCodeLifetime {
        get {
            return this.authorizationCodeLifetimeField;
        }
        set {
            this.authorizationCodeLifetimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AuthorizationCodeLifetimeSpecified {
        get {
            return this.authorizationCodeLifetimeFieldSpecified;
        }
        set {
            this.authorizationCodeLifetimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int AbsoluteRefreshTokenLifetime {
        get {
            return this.absoluteRefreshTokenLifetimeField;
        }
        set {
            this.absoluteRefreshTokenLifetimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AbsoluteRefreshTokenLifetimeSpecified {
        get {
            return this.absoluteRefreshTokenLifetimeFieldSpecified;
        }
        set {
            this.absoluteRefreshTokenLifetimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int SlidingRefreshTokenLifetime {
        get {
            return this.slidingRefreshTokenLifetimeField;
        }
        set {
            this.slidingRefreshTokenLifetimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SlidingRefreshTokenLifetimeSpecified {
        get {
            return this.slidingRefreshTokenLifetimeFieldSpecified;
        }
        set {
            this.slidingRefreshTokenLifetimeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TokenUsage RefreshTokenUsage {
        get {
            return this.refreshTokenUsageField;
        }
        set {
            this.refreshTokenUsageField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefreshTokenUsageSpecified {
        get {
            return this.refreshTokenUsageFieldSpecified;
        }
        set {
            this.refreshTokenUsageFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TokenExpiration RefreshTokenExpiration {
        get {
            return this.refreshTokenExpirationField;
        }
        set {
            this.refreshTokenExpirationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefreshTokenExpirationSpecified {
        get {
            return this.refreshTokenExpirationFieldSpecified;
        }
        set {
            this.refreshTokenExpirationFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SigningKeyTypes IdentityTokenSigningKeyType {
        get {
            return this.identityTokenSigningKeyTypeField;
        }
        set {
            this.identityTokenSigningKeyTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IdentityTokenSigningKeyTypeSpecified {
        get {
            return this.identityTokenSigningKeyTypeFieldSpecified;
        }
        set {
            this.identityTokenSigningKeyTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AccessTokenType AccessTokenType {
        get {
            return this.accessTokenTypeField;
        }
        set {
            this.accessTokenTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AccessTokenTypeSpecified {
        get {
            return this.accessTokenTypeFieldSpecified;
        }
        set {
            this.accessTokenTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool RequireSignedAuthorizeRequest {
        get {
            return this.requireSignedAuthorizeRequestField;
        }
        set {
            this.requireSignedAuthorizeRequestField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequireSignedAuthorizeRequestSpecified {
        get {
            return this.requireSignedAuthorizeRequestFieldSpecified;
        }
        set {
            this.requireSignedAuthorizeRequestFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SubjectTypes SubjectType {
        get {
            return this.subjectTypeField;
        }
        set {
            this.subjectTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SubjectTypeSpecified {
        get {
            return this.subjectTypeFieldSpecified;
        }
        set {
            this.subjectTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SectorIdentifierUriString {
        get {
            return this.sectorIdentifierUriStringField;
        }
        set {
            this.sectorIdentifierUriStringField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ApplicationTypes ApplicationType {
        get {
            return this.applicationTypeField;
        }
        set {
            this.applicationTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ApplicationTypeSpecified {
        get {
            return this.applicationTypeFieldSpecified;
        }
        set {
            this.applicationTypeFieldSpecified = value;
        }
    }




    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Uri LogoUri {
        get {
            if (string.IsNullOrEmpty(this.LogoUriString)) {
                return null;
            }
            return new Uri(this.LogoUriString);
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public List<Uri> RedirectUris {
        get {
            List<Uri> uris = null;
            if (this.RedirectUrisString != null) {
                uris = new List<Uri>();
                foreach (string value in this.RedirectUrisString) {
                    uris.Add(new Uri(value));
                }
            }
            return uris;
        }
    }


    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Uri SectorIdentifierUri {
        get {
            if (string.IsNullOrEmpty(this.SectorIdentifierUriString)) {
                return null;
            }
            return new Uri(this.SectorIdentifierUriString);
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public List<string> ScopeRestrictions {
        get {
            List<string> scopes = null;
            if (this.scopeRestrictionsEnumField != null) {
                scopes = new List<string>();
                foreach (ScopesTypes scope in this.scopeRestrictionsEnumField) {
                    scopes.Add(scope.ToString());
                }
            }
            return scopes;
        }
    }
}

}
