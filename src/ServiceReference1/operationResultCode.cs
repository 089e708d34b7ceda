namespace ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum operationResultCode {
        
        LOGIN_ACCESS_GRANTED,
        
        LOGIN_ACCESS_DENIED,
        
        LOGIN_MEMBERSHIP_STOPPED,
        
        LOGIN_DEBTOR,
        
        EDI_PROVIDER_NOT_FOUND,
        
        EDI_STANDARD_NOT_FOUND,
        
        EDI_MSG_NOT_FOUND,
        
        EDI_MSG_VERS_NOT_FOUND,
        
        NO_ERROR,
        
        MISSING_OR_INVALID_PARAMETERS,
        
        NO_RECORD_FOUND,
        
        NO_EXACT_MATCH_ON_GLN,
        
        TOO_MANY_HITS,
        
        UNKNOWN_COUNTRY_CODE,
        
        RESPONSE_MAYBE_INCOMPLETE,
        
        REQUEST_TIMEOUT,
        
        NO_TRADEITEM_CATALOGUE,
        
        COMPANY_INFORMATION_WITHHELD,
        
        COMPANY_NOT_MEMBER_OF_GS1,
        
        COUNTRY_NOT_ON_THE_GEPIR_NETWORK,
        
        ITEM_INFORMATION_WITHHELD,
        
        ILLEGAL_NUMBER,
        
        REQ_QNT_EXCEEDED,
        
        GLN_NOT_ASSIGNED,
        
        PREFIX_FOR_INTERNAL_USE_ONLY,
        
        ISSN,
        
        ISBN,
        
        COUPON_PREFIX,
        
        PREFIX_NEVER_ALLOCATED,
        
        GEPIR_UNSUPPORTED_REQUEST,
        
        GEPIR_AUTH_FAILED,
        
        SERVER_ERROR,
        
        ACCESS_DENIED,
        
        SAVE_ERROR,
        
        UNKNOWN,
    }
}
